/*
 * Packs KZG commitments or proofs as consecutive 48-byte items and back, and gives each one a hash
 * root for merkleizing a collection of them.
 */
using System;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>A KZG commitment or proof: a 48-byte vector.</summary>
public struct SszKzgCommitment
{
    public const int Length = 48;

    [SszVector(Length)]
    public byte[]? Bytes { get; set; }
}

/// <summary>Commitments back to back, 48 bytes each; a null one is written as zeros.</summary>
public static class SszKzgCommitmentVectorTypeConverter
{
    /// <summary>
    /// data must hold 48 bytes per value; item i goes to bytes 48·i onward, so the third starts at
    /// 96.
    /// </summary>
    public static void ToSpan(Span<byte> data, ReadOnlySpan<SszKzgCommitment> values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            Span<byte> item = data.Slice(i * SszKzgCommitment.Length, SszKzgCommitment.Length);
            if (values[i].Bytes is null)
            {
                item.Clear();
            }
            else
            {
                // A non-null value of any other length fails here rather than being cut or padded.
                SszCodecHelpers.ValidateSszVectorLength<byte>(values[i].Bytes, SszKzgCommitment.Length, nameof(SszKzgCommitment), nameof(SszKzgCommitment.Bytes));
                values[i].Bytes.CopyTo(item);
            }
        }
    }

    /// <summary>
    /// Fills values.Length items, each with its own 48-byte copy, so none comes back null.
    /// </summary>
    public static void FromSpan(ReadOnlySpan<byte> data, Span<SszKzgCommitment> values)
    {
        for (int i = 0; i < values.Length; i++) values[i].Bytes = data.Slice(i * SszKzgCommitment.Length, SszKzgCommitment.Length).ToArray();
    }

    /// <summary>
    /// Hashes the 48 bytes as a byte vector, then feeds that root to the enclosing tree as one
    /// chunk.
    /// </summary>
    public static void Feed(ref Merkleizer merkleizer, SszKzgCommitment value)
    {
        SszCodecHelpers.MerkleizeBasicVector(value.Bytes.AsSpan(), 1, SszKzgCommitment.Length, out UInt256 root);
        merkleizer.Feed(root);
    }
}
