namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_contentFrom. 004's committed contract gives no members for it.</summary>
public class TxPoolContentFrom
{
}
