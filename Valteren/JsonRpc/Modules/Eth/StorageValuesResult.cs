namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>The storage values found, by account.</summary>
public class StorageValuesResult
{
}
