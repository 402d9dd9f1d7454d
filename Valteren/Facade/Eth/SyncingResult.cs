namespace Valteren.Facade.Eth;

/// <summary>The reply of eth_syncing. 004's committed contract gives no members for it.</summary>
public class SyncingResult
{
}
