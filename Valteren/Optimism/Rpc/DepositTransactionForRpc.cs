using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.Optimism.Rpc;

/// <summary>
/// A deposit transaction (type 0x7E) as JSON-RPC returns it. The generated serializer context names no property of
/// its own, so it carries only the common fields.
/// </summary>
public class DepositTransactionForRpc : TransactionForRpc
{
}
