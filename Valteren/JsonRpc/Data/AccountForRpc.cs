namespace Valteren.JsonRpc.Data;

/// <summary>An account as JSON-RPC returns it.</summary>
public readonly struct AccountForRpc
{
}
