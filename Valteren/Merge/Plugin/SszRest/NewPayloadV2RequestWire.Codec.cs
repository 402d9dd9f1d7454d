/*
 * Converts a one-field SSZ container wrapping a version-2 execution payload to and from bytes, and
 * computes its hash tree root. The fixed part is one 4-byte offset holding 4, followed by the
 * payload's encoding. Lists of containers use an offset table followed by bodies laid end to end,
 * and they are built from the single-container methods.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct NewPayloadV2RequestWire : ISszCodec<NewPayloadV2RequestWire>
{
    /// <summary>
    /// This is the lone variable-size field, so its bytes occupy everything after the 4-byte
    /// offset.
    /// </summary>
    public SszExecutionPayloadV2 ExecutionPayload { get; set; }

    public static int GetLength(NewPayloadV2RequestWire container)
    {
        // The offset plus the payload length. A 600-byte payload makes a 604-byte container.
        return 4 + SszExecutionPayloadV2.GetLength(container.ExecutionPayload);
    }

    public static int GetLength(ReadOnlySpan<NewPayloadV2RequestWire> container)
    {
        // Counts one 4-byte offset per element plus each body. Three 604-byte containers give 12 +
        // 1812 = 1824.
        int result = (container.Length * 4);
        foreach (NewPayloadV2RequestWire obj in container)
        {
            result += GetLength(obj);
        }
        return result;
    }

    public static byte[] Encode(NewPayloadV2RequestWire container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, NewPayloadV2RequestWire container)
    {
        // The offset points just past the 4-byte fixed part, since no other field lives there.
        int startOffset = 4;
        SszCodecHelpers.EncodeSszOffset(data[..4], startOffset);
        // With a null payload only the offset is written.
        if (container.ExecutionPayload is not null)
        {
            SszExecutionPayloadV2.Encode(data[startOffset..], container.ExecutionPayload);
        }
    }

    public static byte[] Encode(ReadOnlySpan<NewPayloadV2RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<NewPayloadV2RequestWire> items)
    {
        // The first body starts after the table. With three 604-byte containers the offsets are
        // 12, 616 and 1220.
        int currentOffset = items.Length * 4;
        int offsetIdx = 0;
        foreach (NewPayloadV2RequestWire obj in items)
        {
            SszCodecHelpers.EncodeSszOffset(data[offsetIdx..(offsetIdx + 4)], currentOffset);
            offsetIdx += 4;
            int dataLength = GetLength(obj);
            Encode(data.Slice(currentOffset, dataLength), obj);
            currentOffset += dataLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV2RequestWire container)
    {
        // The 4-byte offset must exist and is validated before it is used to slice the payload
        // through to the end of the data.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(NewPayloadV2RequestWire));
        container = new NewPayloadV2RequestWire();
        int startOffsetExecutionPayload = SszCodecHelpers.DecodeSszOffset(data[..4]);
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(NewPayloadV2RequestWire), [startOffsetExecutionPayload]);
        SszExecutionPayloadV2.Decode(data[startOffsetExecutionPayload..], out SszExecutionPayloadV2 executionPayload);
        container.ExecutionPayload = executionPayload;
    }

    public static void Decode(ReadOnlySequence<byte> data, out NewPayloadV2RequestWire container)
    {
        // A single segment is decoded in place. Otherwise the bytes are copied into a pooled array
        // and only its first length bytes are decoded, and the array is returned in finally.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            int length = (int)data.Length;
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

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV2RequestWire[] container)
    {
        // Empty input yields an empty array. Otherwise the first offset marks where the table
        // stops, and it is passed in to obtain the count.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "NewPayloadV2RequestWire[]");
        int offset = SszCodecHelpers.DecodeSszOffset(data[..4]);
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "NewPayloadV2RequestWire[]");
        NewPayloadV2RequestWire[] items = new NewPayloadV2RequestWire[count];
        container = items;
        int currentOffset = offset;
        int offsetOffset = 4;
        int index = 0;
        // Each element but the last ends at the next table offset, which is checked before
        // slicing. The final element takes the remaining bytes.
        for (; index < count - 1; index++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetOffset, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "NewPayloadV2RequestWire[]");
            Decode(data[currentOffset..nextOffset], out items[index]);
            currentOffset = nextOffset;
            offsetOffset += 4;
        }
        Decode(data[currentOffset..], out items[index]);
    }

    public static void Merkleize(NewPayloadV2RequestWire container, out UInt256 root)
    {
        // A one-slot workspace holds the payload root as the container's only leaf.
        Span<UInt256> workspace = stackalloc UInt256[1];
        Merkleizer merkleizer = new(workspace);
        SszExecutionPayloadV2.Merkleize(container.ExecutionPayload, out var executionPayloadMerkle);
        merkleizer.Feed(executionPayloadMerkle);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NewPayloadV2RequestWire> container, out UInt256 root)
    {
        int count = container.Length;
        // Only the first count entries of the pooled array hold roots, because Rent may return a
        // longer array. They are combined with 0 as the limit.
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

    public static void MerkleizeList(ReadOnlySpan<NewPayloadV2RequestWire> container, ulong limit, out UInt256 root)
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
        // The count is mixed in only after the limit-bounded combine and the array's return.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<NewPayloadV2RequestWire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] elements = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out elements[i]);
            }
            // The roots are combined progressively instead of under a caller limit, and the count
            // is then mixed in.
            Merkle.MerkleizeProgressive(out root, elements.AsSpan(..count), 1UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(elements);
        }
        Merkle.MixIn(ref root, count);
    }
}
