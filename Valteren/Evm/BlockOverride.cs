using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Evm;

/// <summary>Header fields a call or simulation runs with in place of the block's own.</summary>
public class BlockOverride
{
    public ulong? Number { get; set; }
    public Hash256? PrevRandao { get; set; }
    public ulong? Time { get; set; }
    public ulong? GasLimit { get; set; }
    public Address? FeeRecipient { get; set; }
    public UInt256? BaseFeePerGas { get; set; }
    public UInt256? BlobBaseFee { get; set; }
    public Withdrawal[]? Withdrawals { get; set; }
    public Hash256? BeaconRoot { get; set; }
}
