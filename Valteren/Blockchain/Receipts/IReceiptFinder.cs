using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.JsonRpc;

namespace Valteren.Blockchain.Receipts;

public interface IReceiptFinder
{
    /// <summary>
    /// The receipts of <paramref name="block"/> in transaction order, empty when they are not kept. Receipts are kept whole
    /// per block hash, so neither <paramref name="recover"/> nor <paramref name="canonicalCommitment"/> changes the answer.
    /// </summary>
    TxReceipt[] Get(Block block, bool recover = true, bool canonicalCommitment = false);

    /// <summary>The hash of the block holding transaction <paramref name="txHash"/>, preferring the main chain's.</summary>
    Hash256? FindBlockHash(Hash256 txHash);
}

public static class ReceiptFinderExtensions
{
    public static SearchResult<Hash256> SearchForReceiptBlockHash(this IReceiptFinder finder, Hash256 txHash) =>
        finder.FindBlockHash(txHash) is { } blockHash
            ? new SearchResult<Hash256>(blockHash)
            : new SearchResult<Hash256>($"Cannot find receipt for transaction {txHash}.", ErrorCodes.ResourceUnavailable);
}
