/*
 * Carries a transaction's chain id plus optional block, fee, spec and receipt context as one
 * immutable value. ChainId is required; every other value defaults to null, which stands for
 * context the caller did not supply. As a readonly struct it is copied on assignment, and its
 * get-only properties cannot change after construction.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Int256;

namespace Valteren.Facade.Eth;

/// <summary>Where a transaction sits in the chain, for <see cref="RpcTransaction.TransactionForRpc.FromTransaction"/>.</summary>
public readonly struct TransactionForRpcContext(
    ulong chainId,
    Hash256? blockHash = null,
    ulong? blockNumber = null,
    int? txIndex = null,
    ulong? blockTimestamp = null,
    UInt256? baseFee = null,
    IReleaseSpec? spec = null,
    TxReceipt? receipt = null,
    ulong? excessBlobGas = null)
{
    public ulong ChainId { get; } = chainId;
    public Hash256? BlockHash { get; } = blockHash;
    public ulong? BlockNumber { get; } = blockNumber;
    public int? TxIndex { get; } = txIndex;
    public ulong? BlockTimestamp { get; } = blockTimestamp;
    public UInt256? BaseFee { get; } = baseFee;
    public IReleaseSpec? Spec { get; } = spec;
    public TxReceipt? Receipt { get; } = receipt;
    public ulong? ExcessBlobGas { get; } = excessBlobGas;
}
