/*
 * Converts a two-field SSZ container, a payload status plus a list of at most one payload id, to
 * and from bytes, and computes its hash tree root. The fixed part is two 4-byte offsets. Every
 * encode therefore writes an 8-byte header followed by the status bytes and then the id bytes, and
 * decode reads the header back to slice those two regions. The byte-array Encode overloads
 * allocate exactly GetLength bytes, so GetLength and Encode must agree on sizes. The span
 * overloads and the vector, list and progressive roots all repeat the single-container methods
 * once per element.
 */
using System;
using System.Buffers;
using System.IO;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct ForkchoiceUpdatedResponseWireV2 : ISszCodec<ForkchoiceUpdatedResponseWireV2>
{
    /// <summary>
    /// Encoded as a variable-size region that starts at byte 8 and ends where the second header
    /// offset points.
    /// </summary>
    public PayloadStatusV2Wire PayloadStatus { get; set; }

    /// <summary>
    /// Holds zero or one entry. Null adds no bytes to the encoding and merkleizes like an empty
    /// list, and the count is checked against the limit of 1 on the encode, decode and merkleize
    /// paths.
    /// </summary>
    [SszList(1UL)]
    public SszPayloadId[] PayloadId { get; set; }

    /// <summary>
    /// Sums the 8-byte header, the status length and the id list length. For example, a 40-byte
    /// status with one 8-byte id gives 8 + 40 + 8 = 56.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedResponseWireV2 container)
    {
        if (container.PayloadId is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1UL, nameof(ForkchoiceUpdatedResponseWireV2), nameof(PayloadId));
        }
        return 8 + PayloadStatusV2Wire.GetLength(container.PayloadStatus) + (container.PayloadId is null ? 0 : SszPayloadId.GetLength(container.PayloadId.AsSpan()));
    }

    /// <summary>
    /// Sizes a list as one 4-byte offset per element plus each element's own length, which matches
    /// the table-then-bodies layout of the span Encode. Elements of 56 and 48 bytes give 8 + 56 +
    /// 48 = 112.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> container)
    {
        int result = (container.Length * 4);
        foreach (ForkchoiceUpdatedResponseWireV2 obj in container)
        {
            result += GetLength(obj);
        }
        return result;
    }

    public static byte[] Encode(ForkchoiceUpdatedResponseWireV2 container)
    {
        // The buffer is not zeroed, so its bytes mean nothing until Encode has written the header
        // and both regions into it.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, ForkchoiceUpdatedResponseWireV2 container)
    {
        if (container.PayloadId is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1UL, nameof(ForkchoiceUpdatedResponseWireV2), nameof(PayloadId));
        }
        // Offsets count from the start of this container's span. With the 40-byte status example,
        // the header holds 8 and 48, and the id list fills bytes 48 to 56.
        int payloadStatusOffset = 8;
        int payloadIdOffset = payloadStatusOffset + PayloadStatusV2Wire.GetLength(container.PayloadStatus);
        SszCodecHelpers.EncodeSszOffset(data[..4], payloadStatusOffset);
        SszCodecHelpers.EncodeSszOffset(data[4..8], payloadIdOffset);
        // The status encoder receives exactly the bytes between the two offsets, so it cannot
        // spill into the id region.
        PayloadStatusV2Wire.Encode(data.Slice(payloadStatusOffset, payloadIdOffset - payloadStatusOffset), container.PayloadStatus);
        // A null list writes nothing, which matches the zero length GetLength counted for it.
        if (container.PayloadId is not null)
        {
            SszPayloadId.Encode(data[payloadIdOffset..], container.PayloadId.AsSpan());
        }
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> items)
    {
        // Bodies begin right after the table of 4-byte offsets. For three elements the first body
        // starts at 12, and each later offset is the previous one plus the previous element's
        // length.
        int currentOffset = items.Length * 4;
        int offsetIdx = 0;
        foreach (ForkchoiceUpdatedResponseWireV2 obj in items)
        {
            SszCodecHelpers.EncodeSszOffset(data[offsetIdx..(offsetIdx + 4)], currentOffset);
            offsetIdx += 4;
            int dataLength = GetLength(obj);
            Encode(data.Slice(currentOffset, dataLength), obj);
            currentOffset += dataLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedResponseWireV2 container)
    {
        // The full 8-byte header must be present before either offset is read.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 8, nameof(ForkchoiceUpdatedResponseWireV2));
        container = new ForkchoiceUpdatedResponseWireV2();
        int startOffsetPayloadStatus = SszCodecHelpers.DecodeSszOffset(data[..4]);
        int startOffsetPayloadId = SszCodecHelpers.DecodeSszOffset(data[4..8]);
        // Both offsets are checked against the data and the 8-byte fixed part before they are used
        // to slice it.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 8, nameof(ForkchoiceUpdatedResponseWireV2), [startOffsetPayloadStatus, startOffsetPayloadId]);
        // The status runs from its offset up to the id offset, and the id list takes everything
        // from there to the end.
        PayloadStatusV2Wire.Decode(data[startOffsetPayloadStatus..startOffsetPayloadId], out PayloadStatusV2Wire payloadStatus);
        container.PayloadStatus = payloadStatus;
        // Each id is counted as 8 bytes, so the count is the remaining length divided by 8.
        // Sixteen remaining bytes give 2 and throw, eight give 1, and an empty tail gives 0.
        int payloadIdCount = data.Slice(startOffsetPayloadId, data.Length - startOffsetPayloadId).Length / 8;
        if (payloadIdCount > 1)
        {
            throw new InvalidDataException($"{nameof(ForkchoiceUpdatedResponseWireV2)}.{nameof(PayloadId)}: list count {payloadIdCount} exceeds SSZ limit 1");
        }
        SszPayloadId.Decode(data.Slice(startOffsetPayloadId, data.Length - startOffsetPayloadId), out SszPayloadId[] payloadId);
        container.PayloadId = payloadId;
        if (container.PayloadId is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1UL, nameof(ForkchoiceUpdatedResponseWireV2), nameof(PayloadId));
        }
    }

    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedResponseWireV2 container)
    {
        // A single-segment sequence is decoded straight from its span. A split one is first copied
        // into one contiguous pooled buffer.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            int length = (int)data.Length;
            // Rent may return a larger array, so the copy and the decode use only the first length
            // bytes. The buffer goes back to the pool even when decoding throws.
            byte[] bytes = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(bytes.AsSpan(..length));
                Decode(bytes.AsSpan(..length), out container);
            }
            finally
            {
                ArrayPool<byte>.Shared.Return(bytes);
            }
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedResponseWireV2[] container)
    {
        // Empty input decodes to an empty array without reading any offset.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "ForkchoiceUpdatedResponseWireV2[]");
        // The first offset marks where the offset table ends and the first body begins. It is
        // passed with the data to obtain the item count.
        int offset = SszCodecHelpers.DecodeSszOffset(data[..4]);
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "ForkchoiceUpdatedResponseWireV2[]");
        ForkchoiceUpdatedResponseWireV2[] items = new ForkchoiceUpdatedResponseWireV2[count];
        container = items;
        int currentOffset = offset;
        int offsetOffset = 4;
        int index = 0;
        // Each element except the last ends where the next table offset points, and that offset is
        // checked against the current one before slicing.
        for (; index < count - 1; index++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetOffset, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "ForkchoiceUpdatedResponseWireV2[]");
            Decode(data[currentOffset..nextOffset], out items[index]);
            currentOffset = nextOffset;
            offsetOffset += 4;
        }
        // The last element has no following offset, so it takes everything up to the end of the
        // data.
        Decode(data[currentOffset..], out items[index]);
    }

    public static void Merkleize(ForkchoiceUpdatedResponseWireV2 container, out UInt256 root)
    {
        if (container.PayloadId is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1UL, nameof(ForkchoiceUpdatedResponseWireV2), nameof(PayloadId));
        }
        // Two workspace slots, one per field. The status root is fed first and the id list root
        // second, in field order.
        Span<UInt256> workspace = stackalloc UInt256[2];
        Merkleizer merkleizer = new(workspace);
        PayloadStatusV2Wire.Merkleize(container.PayloadStatus, out var payloadStatusMerkle);
        merkleizer.Feed(payloadStatusMerkle);
        // A null list is hashed as an empty span under the same limit of 1, so it yields the same
        // root as an empty array.
        if (container.PayloadId is null)
        {
            SszPayloadId.MerkleizeList(ReadOnlySpan<SszPayloadId>.Empty, 1UL, out var payloadIdMerkle);
            merkleizer.Feed(payloadIdMerkle);
        }
        else
        {
            SszPayloadId.MerkleizeList(container.PayloadId.AsSpan(), 1UL, out var payloadIdMerkle);
            merkleizer.Feed(payloadIdMerkle);
        }
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> container, out UInt256 root)
    {
        int count = container.Length;
        // Each element's root goes into a pooled array that may be longer than count. Only the
        // first count roots are combined, with 0 passed as the limit.
        UInt256[] elements = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out elements[i]);
            }
            Merkle.Merkleize(out root, elements.AsSpan(..count), 0UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(elements);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] elements = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out elements[i]);
            }
            Merkle.Merkleize(out root, elements.AsSpan(..count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(elements);
        }
        // The element count is mixed into the root after the pooled array has been returned.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedResponseWireV2> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] elements = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out elements[i]);
            }
            // The element roots are combined with the progressive call instead of the limit-based
            // one, and the count is then mixed in as in MerkleizeList.
            Merkle.MerkleizeProgressive(out root, elements.AsSpan(..count), 1UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(elements);
        }
        Merkle.MixIn(ref root, count);
    }
}
