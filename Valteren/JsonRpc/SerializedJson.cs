namespace Valteren.JsonRpc;

/// <summary>A result already serialized to JSON. 004's committed contract gives no members for it.</summary>
public class SerializedJson
{
}
