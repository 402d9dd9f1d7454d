using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Int256;

namespace Valteren.Evm;

public static class TransactionExtensions
{
    /// <summary>Gas per blob (EIP-4844).</summary>
    private const ulong GasPerBlob = 1 << 17;

    /// <summary>
    /// What the transaction paid per gas in the block of <paramref name="header"/>: its gas price, or for EIP-1559 transactions
    /// the base fee plus the priority fee, capped at the max fee; for blob transactions also the blob gas it used (the blob gas
    /// price is left out: the release spec carries no blob fee parameters).
    /// </summary>
    public static TxGasInfo GetGasInfo(this Transaction tx, IReleaseSpec spec, BlockHeader header)
    {
        UInt256 effectiveGasPrice = tx.GasPrice;
        if (tx.Supports1559)
        {
            UInt256 offered = header.BaseFeePerGas + tx.MaxPriorityFeePerGas;
            effectiveGasPrice = offered < tx.MaxFeePerGas ? offered : tx.MaxFeePerGas;
        }
        return tx.SupportsBlobs
            ? new TxGasInfo(effectiveGasPrice, blobGasUsed: (ulong)(tx.BlobVersionedHashes?.Length ?? 0) * GasPerBlob)
            : new TxGasInfo(effectiveGasPrice);
    }
}
