namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_inspect. 004's committed contract gives no members for it.</summary>
public class TxPoolInspection
{
}
