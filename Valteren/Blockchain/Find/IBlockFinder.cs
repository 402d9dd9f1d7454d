using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Blockchain.Find;

/// <summary>Finds blocks of the chain the node holds; by number means on the main chain.</summary>
public interface IBlockFinder
{
    /// <summary>The hash of block 0; null until the chain has it.</summary>
    Hash256? GenesisHash { get; }

    /// <summary>The highest block of the main chain; null for an empty chain.</summary>
    Block? Head { get; }

    Block? FindBlock(Hash256 blockHash, BlockTreeLookupOptions options = BlockTreeLookupOptions.None);

    Block? FindBlock(long blockNumber, BlockTreeLookupOptions options);

    Block? FindBlock(ulong blockNumber, BlockTreeLookupOptions options = BlockTreeLookupOptions.None) =>
        blockNumber > long.MaxValue ? null : FindBlock((long)blockNumber, options);

    Hash256? FindBlockHash(long blockNumber);

    Hash256? FindBlockHash(ulong blockNumber) => blockNumber > long.MaxValue ? null : FindBlockHash((long)blockNumber);

    BlockHeader? FindHeader(Hash256 blockHash) => FindBlock(blockHash)?.Header;

    BlockHeader? FindHeader(ulong blockNumber) => FindBlock(blockNumber)?.Header;

    bool IsMainChain(BlockHeader header);
}
