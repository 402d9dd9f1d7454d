/*
 * Encodes, decodes and Merkle-hashes one fixed-size cell of 2048 bytes. The single-cell methods
 * work on the byte vector directly. The span, array and sequence overloads hand off to the shared
 * list codec, passing the fixed element length. GetLength also checks the length, and both
 * encoding and Merkleization call it before they touch the bytes.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// One cell of an extended blob: a 2048-byte vector (64 field elements of 32 bytes), encoded as
/// those bytes alone. A null cell is written and hashed as zeros.
/// </summary>
[SszContainer(true)]
public struct SszBlobCell : ISszCodec<SszBlobCell>
{
    private const int Length = 2048;

    [SszVector(Length)]
    public byte[]? Bytes { get; set; }

    public static int GetLength(SszBlobCell container)
    {
        // A null array is not checked, because it is encoded as zeros. A non-null array is checked
        // against the fixed 2048 bytes.
        if (container.Bytes is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Bytes, Length, nameof(SszBlobCell), nameof(Bytes));
        return Length;
    }

    /// <summary>
    /// Every cell is the same size, so n cells need n × 2048 bytes with no offsets; three cells
    /// take 6144 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<SszBlobCell> container) => container.Length * Length;

    public static byte[] Encode(SszBlobCell container) => SszListCodec<SszBlobCell>.Encode(container);

    public static void Encode(Span<byte> data, SszBlobCell container)
    {
        // When there are no bytes, the first 2048 bytes of the target are cleared. Otherwise
        // GetLength checks the array first and sizes the slice it is copied into.
        if (container.Bytes is null) data[..Length].Clear();
        else container.Bytes.AsSpan().CopyTo(data[..GetLength(container)]);
    }

    public static byte[] Encode(ReadOnlySpan<SszBlobCell> items) => SszListCodec<SszBlobCell>.Encode(items);

    /// <summary>
    /// The cells are written back to back, each at the fixed element length.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszBlobCell> items) => SszListCodec<SszBlobCell>.EncodeFixed(data, items, Length);

    public static void Decode(ReadOnlySpan<byte> data, out SszBlobCell container) =>
        container = new SszBlobCell { Bytes = SszCodecHelpers.DecodeSszByteVector(data, Length, nameof(SszBlobCell), nameof(Bytes)) };

    public static void Decode(ReadOnlySequence<byte> data, out SszBlobCell container) => SszListCodec<SszBlobCell>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out SszBlobCell[] container) => SszListCodec<SszBlobCell>.DecodeFixed(data, Length, out container);

    public static void Merkleize(SszBlobCell container, out UInt256 root)
    {
        // Called only for its length check; the returned length is discarded.
        GetLength(container);
        // The element size is 1 and the vector length is 2048. AsSpan on a null array gives an
        // empty span.
        SszCodecHelpers.MerkleizeBasicVector(container.Bytes.AsSpan(), 1, Length, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<SszBlobCell> container, out UInt256 root) => SszListCodec<SszBlobCell>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<SszBlobCell> container, ulong limit, out UInt256 root) => SszListCodec<SszBlobCell>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszBlobCell> container, out UInt256 root) => SszListCodec<SszBlobCell>.MerkleizeProgressiveList(container, out root);
}
