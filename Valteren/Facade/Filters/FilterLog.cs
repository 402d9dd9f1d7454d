/*
 * Holds a log matched by a filter with its block, transaction and log position and the block
 * timestamp, all fixed at construction. Removed is false unless the caller passes true. Data and
 * Topics keep the array references passed in, so later changes to those arrays show through.
 */
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Facade.Filters;

/// <summary>A log matched by a filter.</summary>
public class FilterLog(
    long logIndex,
    long transactionIndex,
    Hash256 transactionHash,
    ulong blockNumber,
    Hash256 blockHash,
    Address address,
    byte[] data,
    Hash256[] topics,
    ulong blockTimestamp,
    bool removed = false)
{
    public Address Address { get; } = address;
    public Hash256 BlockHash { get; } = blockHash;
    public ulong BlockNumber { get; } = blockNumber;
    public ulong BlockTimestamp { get; } = blockTimestamp;
    public byte[] Data { get; } = data;
    public long LogIndex { get; } = logIndex;
    public bool Removed { get; } = removed;
    public Hash256[] Topics { get; } = topics;
    public Hash256 TransactionHash { get; } = transactionHash;
    public long TransactionIndex { get; } = transactionIndex;
}
