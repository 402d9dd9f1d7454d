using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Blockchain;

/// <summary>
/// The blocks the node has processed. The first block inserted starts the chain; every later one must extend a known
/// block and becomes the head, its ancestors the main chain (a block off the head's branch makes that branch main).
/// The fork choice may set the head back to any block of the tree.
/// </summary>
public sealed class BlockTree : IBlockFinder
{
    private readonly Dictionary<Hash256, Block> _blocks = [];
    private readonly List<Block> _mainChain = [];
    private readonly Lock _lock = new();
    private ulong _first;

    public Hash256? GenesisHash => FindBlockHash(0L);

    public Block? Head
    {
        get
        {
            using Lock.Scope scope = _lock.EnterScope();
            return _mainChain.Count == 0 ? null : _mainChain[^1];
        }
    }

    public void Insert(Block block)
    {
        ArgumentNullException.ThrowIfNull(block.Hash);
        using Lock.Scope scope = _lock.EnterScope();
        if (_mainChain.Count == 0)
        {
            _first = block.Number;
        }
        else if (block.Number <= _first || block.ParentHash is null || !_blocks.TryGetValue(block.ParentHash, out Block? parent) || parent.Number + 1 != block.Number)
        {
            throw new InvalidOperationException($"Block {block.Number} ({block.Hash}) does not extend a known block.");
        }

        _blocks[block.Hash] = block;
        SetHead(block);
    }

    /// <summary>Makes a block of the tree the head: its ancestors replace the main chain from where they leave it.</summary>
    public void SetHead(Block block)
    {
        using Lock.Scope scope = _lock.EnterScope();
        List<Block> branch = [block];
        for (Block current = block; current.Number > _first && !IsMain(_blocks[current.ParentHash!]);)
            branch.Add(current = _blocks[current.ParentHash!]);
        int from = (int)(branch[^1].Number - _first);
        _mainChain.RemoveRange(from, _mainChain.Count - from);
        for (int i = branch.Count - 1; i >= 0; i--) _mainChain.Add(branch[i]);
    }

    public Block? FindBlock(Hash256 blockHash, BlockTreeLookupOptions options = BlockTreeLookupOptions.None)
    {
        using Lock.Scope scope = _lock.EnterScope();
        return _blocks.TryGetValue(blockHash, out Block? block) && (!options.HasFlag(BlockTreeLookupOptions.RequireCanonical) || IsMain(block))
            ? block
            : null;
    }

    public Block? FindBlock(long blockNumber, BlockTreeLookupOptions options)
    {
        using Lock.Scope scope = _lock.EnterScope();
        return Main(blockNumber);
    }

    public Hash256? FindBlockHash(long blockNumber)
    {
        using Lock.Scope scope = _lock.EnterScope();
        return Main(blockNumber)?.Hash;
    }

    public bool IsMainChain(BlockHeader header)
    {
        using Lock.Scope scope = _lock.EnterScope();
        return header.Hash is not null && Main((long)header.Number)?.Hash == header.Hash;
    }

    private bool IsMain(Block block) => Main((long)block.Number) == block;

    private Block? Main(long number) =>
        _mainChain.Count == 0 || number < (long)_first || number - (long)_first >= _mainChain.Count ? null : _mainChain[(int)(number - (long)_first)];
}
