namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_contentFrom.</summary>
public class TxPoolContentFrom
{
}
