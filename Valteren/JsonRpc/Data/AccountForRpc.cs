namespace Valteren.JsonRpc.Data;

/// <summary>An account as JSON-RPC returns it. 004's committed contract gives no members for it.</summary>
public readonly struct AccountForRpc
{
}
