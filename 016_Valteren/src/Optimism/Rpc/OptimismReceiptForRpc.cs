using Valteren.Int256;
using Valteren.JsonRpc.Data;

namespace Valteren.Optimism.Rpc;

/// <summary>A receipt as an Optimism node returns it: the deposit's nonce and receipt version, and the L1 data fee.</summary>
public class OptimismReceiptForRpc : ReceiptForRpc
{
    public ulong? DepositNonce { get; set; }
    public ulong? DepositReceiptVersion { get; set; }
    public UInt256? L1Fee { get; set; }
    public UInt256? L1GasPrice { get; set; }
    public ulong? L1GasUsed { get; set; }
}
