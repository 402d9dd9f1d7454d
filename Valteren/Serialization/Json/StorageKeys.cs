namespace Valteren.Serialization.Json;

/// <summary>Storage slot keys as an RPC parameter. No member of it is used here.</summary>
public class StorageKeys
{
}
