using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.JsonRpc.Data;

/// <summary>The reply of eth_fillTransaction: the transaction with its missing fields filled in.</summary>
public class FillTransactionResult
{
    public required TransactionForRpc Tx { get; init; }
}
