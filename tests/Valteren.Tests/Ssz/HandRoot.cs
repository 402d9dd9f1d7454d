using System.Buffers.Binary;
using System.Security.Cryptography;
using Valteren.Int256;

namespace Valteren.Tests.Ssz;

/// <summary>SSZ roots worked out by hand: SHA-256 of two chunks, zero subtrees, padded chunks.</summary>
internal static class HandRoot
{
    public static byte[] H(byte[] left, byte[] right) => SHA256.HashData([.. left, .. right]);

    public static byte[] Chunk(params byte[] bytes)
    {
        byte[] chunk = new byte[32];
        bytes.CopyTo(chunk, 0);
        return chunk;
    }

    public static byte[] Num(ulong value)
    {
        byte[] chunk = new byte[32];
        BinaryPrimitives.WriteUInt64LittleEndian(chunk, value);
        return chunk;
    }

    /// <summary>Root of a zero subtree of the given depth.</summary>
    public static byte[] Z(int depth)
    {
        byte[] node = new byte[32];
        for (int i = 0; i < depth; i++) node = H(node, node);
        return node;
    }

    /// <summary>Root of a subtree of the given depth whose only non-zero leaf is the first.</summary>
    public static byte[] Left(byte[] leaf, int depth)
    {
        for (int i = 0; i < depth; i++) leaf = H(leaf, Z(i));
        return leaf;
    }

    /// <summary>Root over a power-of-two number of leaves, paired level by level.</summary>
    public static byte[] Tree(params byte[][] leaves)
    {
        while (leaves.Length > 1) leaves = Enumerable.Range(0, leaves.Length / 2).Select(i => H(leaves[2 * i], leaves[2 * i + 1])).ToArray();
        return leaves[0];
    }

    public static byte[] Of(UInt256 root) => root.ToLittleEndian();

    public static byte[] Fill(int length, byte value) => Enumerable.Repeat(value, length).ToArray();
}
