namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>The storage values found, by account. 004's committed contract gives no members for it.</summary>
public class StorageValuesResult
{
}
