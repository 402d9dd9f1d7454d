namespace Valteren.JsonRpc;

/// <summary>Pooled bytes a result hands over and the writer releases.</summary>
public class OwnedByteMemory
{
}
