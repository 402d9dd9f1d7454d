namespace Valteren.JsonRpc;

/// <summary>Pooled bytes a result hands over and the writer releases. 004's committed contract gives no members for it.</summary>
public class OwnedByteMemory
{
}
