/*
 * Encodes, decodes and merkleizes a container whose only field is a list of BlobV4EntryWire
 * entries, capped at 128. The single-container methods handle the layout directly: a 4-byte offset
 * followed by the entries. The span, sequence and array overloads hand off to SszListCodec. Encode
 * and Merkleize call GetLength first, so the list limit is checked before any bytes are written or
 * hashed.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

public partial struct GetBlobsV4ResponseWire : ISszCodec<GetBlobsV4ResponseWire>
{
    /// <summary>
    /// The fixed part holds only the entries offset, so the entries always start at byte 4.
    /// </summary>
    private const int FixedLength = 4;
    private const ulong EntriesLimit = 128;

    public static int GetLength(GetBlobsV4ResponseWire container)
    {
        // The entry count is checked against EntriesLimit before the length is summed, so a list
        // of 129 entries fails here.
        SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, EntriesLimit, nameof(GetBlobsV4ResponseWire), nameof(Entries));
        return FixedLength + BlobV4EntryWire.GetLength(container.Entries.AsSpan());
    }

    public static int GetLength(ReadOnlySpan<GetBlobsV4ResponseWire> container) => SszListCodec<GetBlobsV4ResponseWire>.GetVariableLength(container);

    public static byte[] Encode(GetBlobsV4ResponseWire container) => SszListCodec<GetBlobsV4ResponseWire>.Encode(container);

    public static void Encode(Span<byte> data, GetBlobsV4ResponseWire container)
    {
        // The returned length is discarded, because the call is made only for its limit check.
        GetLength(container);
        SszCodecHelpers.EncodeSszOffset(data, FixedLength);
        BlobV4EntryWire.Encode(data[FixedLength..], container.Entries.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<GetBlobsV4ResponseWire> items) => SszListCodec<GetBlobsV4ResponseWire>.Encode(items);

    public static void Encode(Span<byte> data, ReadOnlySpan<GetBlobsV4ResponseWire> items) => SszListCodec<GetBlobsV4ResponseWire>.EncodeVariable(data, items);

    public static void Decode(ReadOnlySpan<byte> data, out GetBlobsV4ResponseWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, nameof(GetBlobsV4ResponseWire));
        int offset = SszCodecHelpers.DecodeSszOffset(data);
        // The offset is checked against the fixed size and the data length before it is used to
        // slice.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, nameof(GetBlobsV4ResponseWire), offset);
        // The limit is passed again, so decoded input is held to the same 128-entry cap as encoded
        // input.
        SszListCodec<BlobV4EntryWire>.DecodeVariable(data[offset..], out BlobV4EntryWire[] entries, EntriesLimit);
        container = new GetBlobsV4ResponseWire { Entries = entries };
    }

    public static void Decode(ReadOnlySequence<byte> data, out GetBlobsV4ResponseWire container) => SszListCodec<GetBlobsV4ResponseWire>.Decode(data, out container);

    public static void Decode(ReadOnlySpan<byte> data, out GetBlobsV4ResponseWire[] container) => SszListCodec<GetBlobsV4ResponseWire>.DecodeVariable(data, out container);

    public static void Merkleize(GetBlobsV4ResponseWire container, out UInt256 root)
    {
        GetLength(container);
        // Passing EntriesLimit makes the tree depth depend on the limit, not on how many entries
        // are present.
        BlobV4EntryWire.MerkleizeList(container.Entries.AsSpan(), EntriesLimit, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<GetBlobsV4ResponseWire> container, out UInt256 root) => SszListCodec<GetBlobsV4ResponseWire>.MerkleizeVector(container, out root);

    public static void MerkleizeList(ReadOnlySpan<GetBlobsV4ResponseWire> container, ulong limit, out UInt256 root) => SszListCodec<GetBlobsV4ResponseWire>.MerkleizeList(container, limit, out root);

    public static void MerkleizeProgressiveList(ReadOnlySpan<GetBlobsV4ResponseWire> container, out UInt256 root) => SszListCodec<GetBlobsV4ResponseWire>.MerkleizeProgressiveList(container, out root);
}
