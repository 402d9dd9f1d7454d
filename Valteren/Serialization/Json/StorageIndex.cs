namespace Valteren.Serialization.Json;

/// <summary>A storage slot index as an RPC parameter. 004's committed contract gives no members for it.</summary>
public class StorageIndex
{
}
