using Valteren.Core.Crypto;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Int256;

namespace Valteren.Optimism.Rpc;

/// <summary>A deposit transaction (type 0x7E) as JSON-RPC returns it: the common fields and the deposit's own.</summary>
public class DepositTransactionForRpc : TransactionForRpc
{
    public Hash256? SourceHash { get; set; }
    public UInt256? Mint { get; set; }
    public bool? IsSystemTx { get; set; }
    public ulong? DepositReceiptVersion { get; set; }
}
