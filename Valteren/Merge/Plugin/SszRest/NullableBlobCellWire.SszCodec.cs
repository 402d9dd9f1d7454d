/*
 * SSZ codec for an optional blob cell, held as an array of at most one SszBlobCell. The
 * single-item methods check the one-item limit, then encode, decode and hash that array directly
 * through SszBlobCell. The overloads for spans, arrays and sequences of the wrapper hand the work
 * to SszListCodec.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// An optional cell: encoded as its list of at most one item alone (no offset of its own), so
/// absent is zero bytes; its root is the list's root. A null list counts as empty.
/// </summary>
public partial struct NullableBlobCellWire : ISszCodec<NullableBlobCellWire>
{
    /// <summary>
    /// The limit check throws for two or more cells. A null array gives an empty span, so the
    /// length is that of zero cells. Otherwise it is the length of one cell.
    /// </summary>
    public static int GetLength(NullableBlobCellWire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Cell.AsSpan().Length, 1, nameof(NullableBlobCellWire), nameof(Cell));
        return SszBlobCell.GetLength(container.Cell.AsSpan());
    }

    /// <summary>
    /// Length of a list of these wrappers, each of variable size.
    /// </summary>
    public static int GetLength(ReadOnlySpan<NullableBlobCellWire> container) => SszListCodec<NullableBlobCellWire>.GetVariableLength(container);

    public static byte[] Encode(NullableBlobCellWire container) => SszListCodec<NullableBlobCellWire>.Encode(container);

    public static void Encode(Span<byte> data, NullableBlobCellWire container)
    {
        // Called only for its check, with the result discarded, so an over-long array fails before
        // any byte is written. The data span must already be sized by GetLength.
        GetLength(container);
        SszBlobCell.Encode(data, container.Cell.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<NullableBlobCellWire> items) => SszListCodec<NullableBlobCellWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<NullableBlobCellWire> items) => SszListCodec<NullableBlobCellWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out NullableBlobCellWire container)
    {
        // Reads items of one cell's fixed length each, with a limit of one item, and stores
        // whatever array comes back as Cell.
        SszListCodec<SszBlobCell>.DecodeFixed(data, SszBlobCell.GetLength(default(SszBlobCell)), out SszBlobCell[] items, 1);
        container = new NullableBlobCellWire { Cell = items };
    }

    public static void Decode(ReadOnlySequence<byte> data, out NullableBlobCellWire container) => SszListCodec<NullableBlobCellWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out NullableBlobCellWire[] container) => SszListCodec<NullableBlobCellWire>.DecodeVariable(data, out container);

    public static void Merkleize(NullableBlobCellWire container, out UInt256 root)
    {
        // Same check as in Encode, made before hashing.
        GetLength(container);
        // Hashes the cell array as a list with limit 1.
        SszBlobCell.MerkleizeList(container.Cell.AsSpan(), 1, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NullableBlobCellWire> container, out UInt256 root) => SszListCodec<NullableBlobCellWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<NullableBlobCellWire> container, ulong limit, out UInt256 root) => SszListCodec<NullableBlobCellWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<NullableBlobCellWire> container, out UInt256 root) => SszListCodec<NullableBlobCellWire>.MerkleizeProgressiveList(container, out root);
}
