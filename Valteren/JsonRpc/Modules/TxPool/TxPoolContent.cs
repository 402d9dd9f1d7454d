namespace Valteren.JsonRpc.Modules.TxPool;

/// <summary>The reply of txpool_content.</summary>
public class TxPoolContent
{
}
