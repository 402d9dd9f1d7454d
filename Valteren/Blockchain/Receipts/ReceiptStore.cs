/*
 * Keeps each processed block's receipts by block hash, and for each transaction hash every block
 * that has held it, so a transaction included on several branches maps to all of them. Lookups
 * prefer the block on the main chain.
 */
using System.Collections.Concurrent;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Blockchain.Receipts;

/// <summary>The receipts of the processed blocks, by block hash, and which blocks hold each transaction.</summary>
public sealed class ReceiptStore(IBlockFinder blockFinder) : IReceiptFinder
{
    private readonly ConcurrentDictionary<Hash256, TxReceipt[]> _receipts = new();
    private readonly ConcurrentDictionary<Hash256, Hash256[]> _blocksOfTx = new();

    public void Insert(Block block, TxReceipt[] receipts)
    {
        ArgumentNullException.ThrowIfNull(block.Hash);
        // Inserting the same block hash again replaces its receipts.
        _receipts[block.Hash] = receipts;
        foreach (TxReceipt receipt in receipts)
        {
            if (receipt.TxHash is null) continue;
            // The block hash is appended only if the transaction's list lacks it, so reinserting a
            // block adds no duplicate.
            _blocksOfTx.AddOrUpdate(receipt.TxHash, static (_, hash) => [hash], static (_, known, hash) => known.Contains(hash) ? known : [.. known, hash], block.Hash);
        }
    }

    public TxReceipt[] Get(Block block, bool recover = true, bool canonicalCommitment = false) =>
        block.Hash is not null && _receipts.TryGetValue(block.Hash, out TxReceipt[]? receipts) ? receipts : [];

    public Hash256? FindBlockHash(Hash256 txHash)
    {
        if (!_blocksOfTx.TryGetValue(txHash, out Hash256[]? blocks)) return null;
        foreach (Hash256 hash in blocks)
        {
            if (blockFinder.FindBlock(hash, BlockTreeLookupOptions.RequireCanonical) is not null) return hash;
        }

        // When none of the blocks is canonical, the one added last is returned.
        return blocks[^1];
    }
}
