namespace Valteren.Serialization.Json;

/// <summary>A storage slot index as an RPC parameter. No member of it is used here.</summary>
public class StorageIndex
{
}
