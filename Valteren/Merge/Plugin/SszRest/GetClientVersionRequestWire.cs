/*
 * Encodes, decodes and hashes a container whose only field is one ClientVersionWire record, and
 * hands the record's own work to ClientVersionWire. The encoded form is a 4-byte offset, always 4,
 * followed by the record's bytes, so a 31-byte record becomes 35 bytes. Merkleize feeds the
 * record's root as the single leaf of this container's tree. The span overloads lay out sequences
 * of these containers as an offset table followed by each container's bytes, in the same way as
 * ClientVersionWire.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

// Engine execution-API SSZ wire shape of the get_client_version request body. The spec signature is
// `def get_client_version(self, client_version: ClientVersionV1) -> List[ClientVersionV1, 1]` — the
// body is a single ClientVersionV1 (not a List), wrapped in a one-element container: a 4-byte
// offset (= 4) followed by the inner ClientVersionV1 bytes.
[SszContainer(false)]
public partial struct GetClientVersionRequestWire : ISszCodec<GetClientVersionRequestWire>
{
    /// <summary>
    /// Held by value. A default struct has null byte arrays, which the inner codec encodes as empty
    /// lists and a zeroed Commit.
    /// </summary>
    public ClientVersionWire ClientVersion { get; set; }
    public static int GetLength(GetClientVersionRequestWire container)
    {
        // The inner GetLength also runs the field-limit checks, so an oversized field already
        // fails when the size is computed.
        return 4 + ClientVersionWire.GetLength(container.ClientVersion);
    }
    public static int GetLength(ReadOnlySpan<GetClientVersionRequestWire> container)
    {
        // Example: two containers wrapping records of 31 and 20 bytes take 8 + 35 + 24 = 67 bytes.
        var length = container.Length * 4;
        foreach (var element in container)
        {
            length += GetLength(element);
        }
        return length;
    }
    public static byte[] Encode(GetClientVersionRequestWire container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }
    public static void Encode(Span<byte> data, GetClientVersionRequestWire container)
    {
        // No limit checks run at this level; the inner Encode performs them before writing the
        // record.
        var fixedLength = 4;
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), fixedLength);
        // The record gets the rest of data, so data must be exactly GetLength bytes long for the
        // record's trailing Version slice to line up.
        ClientVersionWire.Encode(data.Slice(fixedLength, data.Length - fixedLength), container.ClientVersion);
    }
    public static byte[] Encode(ReadOnlySpan<GetClientVersionRequestWire> items)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }
    public static void Encode(Span<byte> data, ReadOnlySpan<GetClientVersionRequestWire> items)
    {
        // Each container is placed after the offset table, and its offset points at that
        // container's own leading 4-byte offset.
        var itemOffset = items.Length * 4;
        var offsetPosition = 0;
        foreach (var element in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), itemOffset);
            offsetPosition += 4;
            var elementLength = GetLength(element);
            Encode(data.Slice(itemOffset, elementLength), element);
            itemOffset += elementLength;
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionRequestWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetClientVersionRequestWire");
        container = new();
        var clientVersionOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The offset read from the input is validated against the 4-byte fixed part and the data
        // length before slicing, and the record then takes everything from it to the end.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, "GetClientVersionRequestWire", clientVersionOffset);
        ClientVersionWire.Decode(data.Slice(clientVersionOffset, data.Length - clientVersionOffset), out ClientVersionWire clientVersion);
        container.ClientVersion = clientVersion;
    }
    public static void Decode(ReadOnlySequence<byte> data, out GetClientVersionRequestWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        var length = (int)data.Length;
        var rented = System.Buffers.ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            System.Buffers.ArrayPool<byte>.Shared.Return(rented);
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out GetClientVersionRequestWire[] container)
    {
        // Zero bytes decode to zero containers, and would otherwise fail the 4-byte minimum below.
        if (data.Length == 0)
        {
            container = Array.Empty<GetClientVersionRequestWire>();
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetClientVersionRequestWire[]");
        var firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset marks the end of the offset table and so determines how many containers
        // follow.
        var itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "GetClientVersionRequestWire[]");
        var items = new GetClientVersionRequestWire[itemCount];
        container = items;
        var currentOffset = firstOffset;
        var offsetPosition = 4;
        for (var index = 0; index < itemCount - 1; index++)
        {
            var nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "GetClientVersionRequestWire[]");
            Decode(data.Slice(currentOffset, nextOffset - currentOffset), out items[index]);
            currentOffset = nextOffset;
            offsetPosition += 4;
        }
        // The last container has no following offset, so it runs to the end of data.
        Decode(data.Slice(currentOffset), out items[itemCount - 1]);
    }
    public static void Merkleize(GetClientVersionRequestWire container, out UInt256 root)
    {
        // The single field gives a single leaf, which is the record's full hash tree root rather
        // than its bytes.
        Span<UInt256> levels = stackalloc UInt256[1];
        var merkleizer = new Merkleizer(levels);
        ClientVersionWire.Merkleize(container.ClientVersion, out var clientVersionRoot);
        merkleizer.Feed(clientVersionRoot);
        merkleizer.CalculateRoot(out root);
    }
    public static void MerkleizeVector(ReadOnlySpan<GetClientVersionRequestWire> container, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            // Unlike MerkleizeList, no container count is mixed into this root.
            Merkle.Merkleize(out root, leaves.AsSpan(0, count), 0UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
    }
    /// <summary>
    /// Only the first count leaves of the rented array are used. The length is mixed in after the
    /// pooled array has been returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<GetClientVersionRequestWire> container, ulong limit, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            Merkle.Merkleize(out root, leaves.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
        Merkle.MixIn(ref root, count);
    }
    public static void MerkleizeProgressiveList(ReadOnlySpan<GetClientVersionRequestWire> container, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            // As in MerkleizeList, the count is mixed in after the pooled array has been returned.
            Merkle.MerkleizeProgressive(out root, leaves.AsSpan(0, count), 1UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
        Merkle.MixIn(ref root, count);
    }
}
