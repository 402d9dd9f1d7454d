namespace Valteren.Facade.Eth;

/// <summary>The reply of eth_syncing.</summary>
public class SyncingResult
{
}
