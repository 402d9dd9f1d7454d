using System;
using System.Collections;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using Valteren.Int256;

namespace Valteren.Serialization.Ssz.Merkleization;

/// <summary>
/// SSZ hash tree roots over 32-byte chunks (SHA-256). A chunk is a <see cref="UInt256"/> whose
/// little-endian bytes are the chunk bytes.
/// </summary>
public static class Merkle
{
    private const int MaxDepth = 64;

    /// <summary>ZeroHashes[d] is the root of a tree of depth d over zero chunks.</summary>
    private static readonly UInt256[] ZeroHashes = CreateZeroHashes();

    private static UInt256[] CreateZeroHashes()
    {
        UInt256[] zeros = new UInt256[MaxDepth + 1];
        for (int i = 1; i < zeros.Length; i++) Hash(zeros[i - 1], zeros[i - 1], out zeros[i]);
        return zeros;
    }

    internal static UInt256 ZeroHash(int depth) => ZeroHashes[depth];

    /// <summary>Depth of the smallest binary tree with at least <paramref name="width"/> leaves.</summary>
    internal static int Depth(ulong width) => width <= 1 ? 0 : 64 - BitOperations.LeadingZeroCount(width - 1);

    internal static void Hash(in UInt256 left, in UInt256 right, out UInt256 result)
    {
        Span<byte> buffer = stackalloc byte[64];
        left.ToLittleEndian(buffer[..32]);
        right.ToLittleEndian(buffer[32..]);
        SHA256.HashData(buffer, buffer[..32]);
        result = new UInt256(buffer[..32]);
    }

    /// <summary>
    /// merkleize(chunks, limit): the chunks padded with zero chunks up to the next power of two of
    /// <paramref name="limit"/>, or of the chunk count when the limit is 0.
    /// </summary>
    public static void Merkleize(out UInt256 root, ReadOnlySpan<UInt256> chunks, ulong limit = 0)
    {
        if (limit != 0 && (ulong)chunks.Length > limit)
        {
            throw new InvalidDataException($"SSZ: {chunks.Length} chunks exceed limit {limit}");
        }

        Span<UInt256> levels = stackalloc UInt256[Depth(limit == 0 ? (ulong)chunks.Length : limit) + 1];
        Merkleizer merkleizer = new(levels);
        foreach (UInt256 chunk in chunks) merkleizer.Feed(chunk);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Root of the packed bits: a bitvector when <paramref name="limit"/> is null, else the bitlist
    /// tree sized by <paramref name="limit"/> bits (the length is not mixed in).
    /// </summary>
    public static void Merkleize(out UInt256 root, BitArray bits, ulong? limit)
    {
        byte[] packed = new byte[(bits.Length + 7) / 8];
        Ssz.Encode(packed, bits);
        int count = (packed.Length + 31) / 32;
        UInt256[] chunks = new UInt256[count];
        for (int i = 0; i < count; i++) chunks[i] = new UInt256(packed.AsSpan(i * 32, Math.Min(32, packed.Length - i * 32)));
        ulong chunkLimit = ((limit ?? (ulong)bits.Length) + 255) / 256;
        Merkleize(out root, chunks, Math.Max(chunkLimit, 1));
    }

    /// <summary>
    /// merkleize_progressive (EIP-7916): the first <paramref name="numLeaves"/> chunks form the
    /// right subtree, the rest recurse on the left with four times as many leaves.
    /// </summary>
    public static void MerkleizeProgressive(out UInt256 root, ReadOnlySpan<UInt256> chunks, ulong numLeaves = 1)
    {
        if (chunks.Length == 0)
        {
            root = default;
            return;
        }

        int take = (int)Math.Min(numLeaves, (ulong)chunks.Length);
        Merkleize(out UInt256 right, chunks[..take], numLeaves);
        MerkleizeProgressive(out UInt256 left, chunks[take..], numLeaves * 4);
        Hash(left, right, out root);
    }

    /// <summary>mix_in_length: hash of the root and the length as a little-endian chunk.</summary>
    public static void MixIn(ref UInt256 root, int length) => Hash(root, new UInt256((ulong)length), out root);

    /// <summary>mix_in_active_fields (EIP-7495): hash of the root and the packed active-field bits.</summary>
    public static void MixInActiveFields(ref UInt256 root, ReadOnlySpan<byte> activeFields) =>
        Hash(root, new UInt256(activeFields), out root);
}
