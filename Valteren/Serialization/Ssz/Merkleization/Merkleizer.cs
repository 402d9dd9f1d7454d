using System;
using Valteren.Int256;

namespace Valteren.Serialization.Ssz.Merkleization;

/// <summary>
/// Streaming merkleizer over a tree of depth <c>buffer.Length - 1</c>, that is up to
/// 2^(buffer.Length - 1) chunks: three slots hold a tree of four leaves. The buffer keeps one
/// pending left node per level; chunks not fed are zero.
/// </summary>
public ref struct Merkleizer
{
    private readonly Span<UInt256> _levels;
    private readonly int _depth;
    private ulong _count;

    public Merkleizer(Span<UInt256> levels)
    {
        if (levels.Length is 0 or > 64) throw new ArgumentOutOfRangeException(nameof(levels));
        _levels = levels;
        _depth = levels.Length - 1;
        _count = 0;
    }

    public void Feed(UInt256 chunk)
    {
        if (_count >> _depth != 0) throw new InvalidOperationException($"Merkleizer: more than {1UL << _depth} chunks fed");

        int level = 0;
        for (ulong index = _count; (index & 1) == 1; index >>= 1, level++)
        {
            Merkle.Hash(_levels[level], chunk, out chunk);
        }

        _levels[level] = chunk;
        _count++;
    }

    public readonly void CalculateRoot(out UInt256 root)
    {
        if (_count == 0)
        {
            root = Merkle.ZeroHash(_depth);
            return;
        }

        if (_count == 1UL << _depth)
        {
            root = _levels[_depth];
            return;
        }

        // Climb from the leaves: where the count has a bit set a left node waits at that level,
        // elsewhere the right side is padding.
        UInt256 node = default;
        bool started = false;
        for (int level = 0; level < _depth; level++)
        {
            if ((_count >> level & 1) == 1)
            {
                Merkle.Hash(_levels[level], started ? node : Merkle.ZeroHash(level), out node);
                started = true;
            }
            else if (started)
            {
                Merkle.Hash(node, Merkle.ZeroHash(level), out node);
            }
        }

        root = node;
    }
}
