/*
 * Converts a one-field SSZ container wrapping a version-1 execution payload to and from bytes, and
 * computes its hash tree root. The fixed part is a single 4-byte offset whose value is 4, and the
 * payload's own encoding follows it. The single-container Encode, Decode and Merkleize are the
 * building blocks that the list overloads call once per element.
 */
using System;
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct NewPayloadV1RequestWire : ISszCodec<NewPayloadV1RequestWire>
{
    /// <summary>
    /// This is the only field and it is variable-size, so its bytes start right after the 4-byte
    /// offset and run to the end of the container.
    /// </summary>
    public SszExecutionPayloadV1 ExecutionPayload { get; set; }

    public static int GetLength(NewPayloadV1RequestWire container)
    {
        // Adds the 4-byte offset to the payload's length. A 500-byte payload gives a 504-byte
        // container.
        return 4 + SszExecutionPayloadV1.GetLength(container.ExecutionPayload);
    }

    public static int GetLength(ReadOnlySpan<NewPayloadV1RequestWire> container)
    {
        // Counts one 4-byte table entry per element plus each element's length. Two 504-byte
        // containers give 8 + 1008 = 1016.
        int result = (container.Length * 4);
        foreach (NewPayloadV1RequestWire obj in container)
        {
            result += GetLength(obj);
        }
        return result;
    }

    public static byte[] Encode(NewPayloadV1RequestWire container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, NewPayloadV1RequestWire container)
    {
        // Nothing else sits in the fixed part, so the single offset always points just past
        // itself.
        int startOffset = 4;
        SszCodecHelpers.EncodeSszOffset(data[..4], startOffset);
        // A null payload leaves only the 4-byte offset written.
        if (container.ExecutionPayload is not null)
        {
            SszExecutionPayloadV1.Encode(data[startOffset..], container.ExecutionPayload);
        }
    }

    public static byte[] Encode(ReadOnlySpan<NewPayloadV1RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<NewPayloadV1RequestWire> items)
    {
        // Bodies follow the offset table. With two 504-byte containers the table holds 8 and 512.
        int currentOffset = items.Length * 4;
        int offsetIdx = 0;
        foreach (NewPayloadV1RequestWire obj in items)
        {
            SszCodecHelpers.EncodeSszOffset(data[offsetIdx..(offsetIdx + 4)], currentOffset);
            offsetIdx += 4;
            int dataLength = GetLength(obj);
            Encode(data.Slice(currentOffset, dataLength), obj);
            currentOffset += dataLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV1RequestWire container)
    {
        // At least the 4-byte offset must be present. The offset is validated against the data
        // before the payload is sliced from it to the end.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(NewPayloadV1RequestWire));
        container = new NewPayloadV1RequestWire();
        int startOffsetExecutionPayload = SszCodecHelpers.DecodeSszOffset(data[..4]);
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(NewPayloadV1RequestWire), [startOffsetExecutionPayload]);
        SszExecutionPayloadV1.Decode(data[startOffsetExecutionPayload..], out SszExecutionPayloadV1 executionPayload);
        container.ExecutionPayload = executionPayload;
    }

    public static void Decode(ReadOnlySequence<byte> data, out NewPayloadV1RequestWire container)
    {
        // A split sequence is copied into a rented buffer, decoded from a slice of the real
        // length, and the buffer is returned in finally even when decoding throws.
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

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV1RequestWire[] container)
    {
        // Empty input yields an empty array. Otherwise the first offset marks both the end of the
        // offset table and the start of the first body, and it is used to obtain the count.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "NewPayloadV1RequestWire[]");
        int offset = SszCodecHelpers.DecodeSszOffset(data[..4]);
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "NewPayloadV1RequestWire[]");
        NewPayloadV1RequestWire[] items = new NewPayloadV1RequestWire[count];
        container = items;
        int currentOffset = offset;
        int offsetOffset = 4;
        int index = 0;
        // Every element but the last is bounded by the next table offset, which is checked first.
        // The last element runs to the end of the data.
        for (; index < count - 1; index++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetOffset, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "NewPayloadV1RequestWire[]");
            Decode(data[currentOffset..nextOffset], out items[index]);
            currentOffset = nextOffset;
            offsetOffset += 4;
        }
        Decode(data[currentOffset..], out items[index]);
    }

    public static void Merkleize(NewPayloadV1RequestWire container, out UInt256 root)
    {
        // The payload root is the single leaf fed into a one-slot workspace.
        Span<UInt256> workspace = stackalloc UInt256[1];
        Merkleizer merkleizer = new(workspace);
        SszExecutionPayloadV1.Merkleize(container.ExecutionPayload, out var executionPayloadMerkle);
        merkleizer.Feed(executionPayloadMerkle);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NewPayloadV1RequestWire> container, out UInt256 root)
    {
        int count = container.Length;
        // Roots are written into a pooled array that may exceed count, so only the first count are
        // combined, with 0 as the limit.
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

    public static void MerkleizeList(ReadOnlySpan<NewPayloadV1RequestWire> container, ulong limit, out UInt256 root)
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
        // After the limit-bounded combine, the element count is mixed into the root.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<NewPayloadV1RequestWire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] elements = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out elements[i]);
            }
            // Uses the progressive combine instead of a caller limit, then mixes in the count.
            Merkle.MerkleizeProgressive(out root, elements.AsSpan(..count), 1UL);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(elements);
        }
        Merkle.MixIn(ref root, count);
    }
}
