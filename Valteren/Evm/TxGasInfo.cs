using Valteren.Int256;

namespace Valteren.Evm;

/// <summary>The prices a transaction paid in its block: the effective gas price, and for blob transactions the blob gas price and blob gas used.</summary>
public readonly struct TxGasInfo(UInt256? effectiveGasPrice, UInt256? blobGasPrice = null, ulong? blobGasUsed = null)
{
    public UInt256? EffectiveGasPrice { get; } = effectiveGasPrice;
    public UInt256? BlobGasPrice { get; } = blobGasPrice;
    public ulong? BlobGasUsed { get; } = blobGasUsed;
}
