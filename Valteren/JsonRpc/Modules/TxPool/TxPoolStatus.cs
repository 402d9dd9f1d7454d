namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_status.</summary>
public class TxPoolStatus
{
}
