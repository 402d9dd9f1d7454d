/*
 * Encodes, decodes and hashes a GetBlobsV4 entry as an SSZ container: a flag, then two variable
 * lists of at most 128 items each. Encode and Merkleize first call GetLength only for its limit
 * checks, so an oversized list is caught before any byte is written or hashed. Decode reads both
 * offsets from the fixed part. It then splits the rest into the cells list and the proofs list,
 * which runs to the end. The span-list overloads hand the work to SszListCodec, which calls back
 * into the single-item members.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// One GetBlobsV4 entry: whether the blob is known, then its cells and cell proofs, each optional
/// (at most 128). Fixed part of 9 bytes: the flag and two offsets; null lists count as empty.
/// </summary>
[SszContainer(false)]
public struct BlobV4EntryWire : ISszCodec<BlobV4EntryWire>
{
    /// <summary>
    /// One flag byte plus two 4-byte offsets.
    /// </summary>
    private const int FixedLength = 9;
    private const ulong CellsLimit = 128;

    public bool Available { get; set; }
    [SszList(CellsLimit)]
    public NullableBlobCellWire[]? BlobCells { get; set; }
    [SszList(CellsLimit)]
    public NullableKzgProofWire[]? Proofs { get; set; }

    /// <summary>
    /// Both lists are checked against the 128 limit before their sizes are summed. A null array
    /// gives an empty span, so it adds nothing beyond the 9 fixed bytes.
    /// </summary>
    public static int GetLength(BlobV4EntryWire container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.BlobCells.AsSpan().Length, CellsLimit, nameof(BlobV4EntryWire), nameof(BlobCells));
        SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, CellsLimit, nameof(BlobV4EntryWire), nameof(Proofs));
        return FixedLength + NullableBlobCellWire.GetLength(container.BlobCells.AsSpan()) + NullableKzgProofWire.GetLength(container.Proofs.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<BlobV4EntryWire> container) => SszListCodec<BlobV4EntryWire>.GetVariableLength(container);

    public static byte[] Encode(BlobV4EntryWire container) => SszListCodec<BlobV4EntryWire>.Encode(container);

    public static void Encode(Span<byte> data, BlobV4EntryWire container)
    {
        // Called only for its limit checks; the length it returns is not used.
        GetLength(container);
        // Cells start right after the fixed part, so proofs start at 9 plus the encoded cells
        // length: 100 bytes of cells put the proofs at 109.
        int proofsOffset = FixedLength + NullableBlobCellWire.GetLength(container.BlobCells.AsSpan());
        BooleanSszBasicTypeConverter.ToSpan(data, container.Available);
        SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), FixedLength);
        SszCodecHelpers.EncodeSszOffset(data.Slice(5, 4), proofsOffset);
        NullableBlobCellWire.Encode(data[FixedLength..proofsOffset], container.BlobCells.AsSpan());
        // Proofs take the rest of the span, so data must be exactly GetLength(container) long.
        NullableKzgProofWire.Encode(data[proofsOffset..], container.Proofs.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<BlobV4EntryWire> items) => SszListCodec<BlobV4EntryWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<BlobV4EntryWire> items) => SszListCodec<BlobV4EntryWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out BlobV4EntryWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(BlobV4EntryWire));
        int cellsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));
        int proofsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(5, 4));
        // Both offsets are checked against the fixed part and the data length before they are used
        // to slice.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(BlobV4EntryWire), cellsOffset, proofsOffset);
        // Cells run from the first offset to the second; proofs run from the second to the end of
        // the data.
        SszListCodec<NullableBlobCellWire>.DecodeVariable(data[cellsOffset..proofsOffset], out NullableBlobCellWire[] cells, CellsLimit);
        SszListCodec<NullableKzgProofWire>.DecodeVariable(data[proofsOffset..], out NullableKzgProofWire[] proofs, CellsLimit);
        // The flag is read from byte 0 only after both lists have decoded.
        container = new BlobV4EntryWire { Available = BooleanSszBasicTypeConverter.FromSpan(data), BlobCells = cells, Proofs = proofs };
    }

    public static void Decode(ReadOnlySequence<byte> data, out BlobV4EntryWire container) => SszListCodec<BlobV4EntryWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out BlobV4EntryWire[] container) => SszListCodec<BlobV4EntryWire>.DecodeVariable(data, out container);

    public static void Merkleize(BlobV4EntryWire container, out UInt256 root)
    {
        GetLength(container);
        // Three slots, matching the three fields fed below in field order.
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new(levels);
        BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.Available);
        // Each list is reduced to its own root with limit 128, and that root is fed as a single
        // chunk.
        NullableBlobCellWire.MerkleizeList(container.BlobCells.AsSpan(), CellsLimit, out UInt256 cellsRoot);
        merkleizer.Feed(cellsRoot);
        NullableKzgProofWire.MerkleizeList(container.Proofs.AsSpan(), CellsLimit, out UInt256 proofsRoot);
        merkleizer.Feed(proofsRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<BlobV4EntryWire> container, out UInt256 root) => SszListCodec<BlobV4EntryWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<BlobV4EntryWire> container, ulong limit, out UInt256 root) => SszListCodec<BlobV4EntryWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<BlobV4EntryWire> container, out UInt256 root) => SszListCodec<BlobV4EntryWire>.MerkleizeProgressiveList(container, out root);
}
