namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_inspect.</summary>
public class TxPoolInspection
{
}
