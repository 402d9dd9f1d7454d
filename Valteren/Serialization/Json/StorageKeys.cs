namespace Valteren.Serialization.Json;

/// <summary>Storage slot keys as an RPC parameter. 004's committed contract gives no members for it.</summary>
public class StorageKeys
{
}
