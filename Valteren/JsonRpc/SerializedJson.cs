namespace Valteren.JsonRpc;

/// <summary>A result already serialized to JSON.</summary>
public class SerializedJson
{
}
