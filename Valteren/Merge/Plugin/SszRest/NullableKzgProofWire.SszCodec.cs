/*
 * SSZ codec for an optional KZG proof, held as an array of at most one SszKzgCommitment. The
 * single-item methods check the one-item limit. They then write, read and hash the items through
 * the commitment vector converter. The overloads for spans, arrays and sequences of the wrapper
 * hand the work to SszListCodec.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// An optional proof: encoded as its list of at most one item alone (no offset of its own), so
/// absent is zero bytes; its root is the list's root. A null list counts as empty.
/// </summary>
public partial struct NullableKzgProofWire : ISszCodec<NullableKzgProofWire>
{
    /// <summary>
    /// A null array counts as zero items, so the length is 0 when absent and one
    /// SszKzgCommitment.Length when present. A second item makes the limit check throw.
    /// </summary>
    public static int GetLength(NullableKzgProofWire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Proof.AsSpan().Length, 1, nameof(NullableKzgProofWire), nameof(Proof));
        // Items are fixed size and carry no offsets, so length is item size times count.
        return SszKzgCommitment.Length * container.Proof.AsSpan().Length;
    }

    public static int GetLength(ReadOnlySpan<NullableKzgProofWire> container) => SszListCodec<NullableKzgProofWire>.GetVariableLength(container);

    public static byte[] Encode(NullableKzgProofWire container) => SszListCodec<NullableKzgProofWire>.Encode(container);

    public static void Encode(Span<byte> data, NullableKzgProofWire container)
    {
        // Result discarded; this guards the limit before writing.
        GetLength(container);
        // Writes the items back to back into data, which must be at least GetLength bytes.
        SszKzgCommitmentVectorTypeConverter.ToSpan(data, container.Proof.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<NullableKzgProofWire> items) => SszListCodec<NullableKzgProofWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<NullableKzgProofWire> items) => SszListCodec<NullableKzgProofWire>.EncodeVariable(data, items);

    /// <summary>
    /// Splits data into items of SszKzgCommitment.Length with a limit of one, reading each through
    /// FromSpan. The two names label any error the helper reports.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out NullableKzgProofWire container) =>
        container = new NullableKzgProofWire { Proof = SszCodecHelpers.DecodeSszFixedList<SszKzgCommitment>(data, SszKzgCommitment.Length, 1, SszKzgCommitmentVectorTypeConverter.FromSpan, nameof(NullableKzgProofWire), nameof(Proof)) };

    public static void Decode(ReadOnlySequence<byte> data, out NullableKzgProofWire container) => SszListCodec<NullableKzgProofWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out NullableKzgProofWire[] container) => SszListCodec<NullableKzgProofWire>.DecodeVariable(data, out container);

    public static void Merkleize(NullableKzgProofWire container, out UInt256 root)
    {
        // Guards the one-item limit before hashing.
        GetLength(container);
        // Hashes the array as a composite list with limit 1, feeding each item through the
        // converter.
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.Proof.AsSpan(), 1, SszKzgCommitmentVectorTypeConverter.Feed, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NullableKzgProofWire> container, out UInt256 root) => SszListCodec<NullableKzgProofWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<NullableKzgProofWire> container, ulong limit, out UInt256 root) => SszListCodec<NullableKzgProofWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<NullableKzgProofWire> container, out UInt256 root) => SszListCodec<NullableKzgProofWire>.MerkleizeProgressiveList(container, out root);
}
