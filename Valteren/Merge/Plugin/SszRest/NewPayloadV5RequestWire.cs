/*
 * Encodes, decodes and hashes, in SSZ form, a container holding an execution payload, a 32-byte
 * parent beacon block root and a list of up to 256 execution requests. The encoding starts with a
 * 40-byte fixed part: a 4-byte offset to the payload, the root written inline, and a 4-byte offset
 * to the request list. The payload bytes and then the request bytes follow. GetLength sizes the
 * buffer, Encode writes offsets derived from those same lengths, and Decode reads the offsets back
 * to slice each field. Arrays of containers put one 4-byte offset per item ahead of the items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Buffers;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Properties are laid out on the wire and hashed in declaration order, so reordering them changes
/// both the bytes and the root.
/// </summary>
[SszContainerAttribute(false)]
public struct NewPayloadV5RequestWire : ISszCodec<NewPayloadV5RequestWire>
{
    public SszExecutionPayloadV4 ExecutionPayload { get; set; }

    /// <summary>
    /// Fixed-size field stored inline in bytes 4 to 35; a null root is written as 32 zero bytes.
    /// </summary>
    public Hash256 ParentBeaconBlockRoot { get; set; }

    /// <summary>
    /// Its offset sits in bytes 36 to 39 and its bytes run to the end of the encoding. A null array
    /// is encoded and hashed as an empty list.
    /// </summary>
    [SszList(256)]
    public SszTransaction[] ExecutionRequests { get; set; }

    /// <summary>
    /// The size is the 40 fixed bytes plus the payload's length plus the list's length, and a null
    /// list adds nothing. For example, a 500-byte payload and a 100-byte list give 640. The limit
    /// check here makes Encode(container) fail before it allocates.
    /// </summary>
    public static int GetLength(NewPayloadV5RequestWire container)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV5RequestWire), nameof(ExecutionRequests));
        }
        return 40 + SszExecutionPayloadV4.GetLength(container.ExecutionPayload) + (container.ExecutionRequests == null ? 0 : SszTransaction.GetLength(container.ExecutionRequests.AsSpan()));
    }

    /// <summary>
    /// Each item costs its own length plus one 4-byte offset, so items of 640 and 700 bytes need 8
    /// + 1340 = 1348 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<NewPayloadV5RequestWire> container)
    {
        int length = container.Length * 4;
        foreach (NewPayloadV5RequestWire item in container)
        {
            length += GetLength(item);
        }

        return length;
    }

    public static byte[] Encode(NewPayloadV5RequestWire container)
    {
        // The array is left uninitialized, so Encode(Span, ...) must write every byte, which is
        // why a null root is cleared explicitly.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);

        return data;
    }

    /// <summary>
    /// data must be exactly GetLength(container) long, because the request list fills everything
    /// after executionRequestsOffset.
    /// </summary>
    public static void Encode(Span<byte> data, NewPayloadV5RequestWire container)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV5RequestWire), nameof(ExecutionRequests));
        }
        // Variable fields start right after the 40-byte fixed part. executionRequestsOffset ends
        // where ExecutionRequests begin, e.g. 40 + 500 = 540.
        int executionPayloadOffset = 40;
        int executionRequestsOffset = executionPayloadOffset;

        executionRequestsOffset += SszExecutionPayloadV4.GetLength(container.ExecutionPayload);

        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), executionPayloadOffset);

        if (container.ParentBeaconBlockRoot == null)
        {
            data.Slice(4, 32).Clear();
        }
        else
        {
            Hash256SszVectorTypeConverter.ToSpan(data.Slice(4, 32), container.ParentBeaconBlockRoot);
        }

        SszCodecHelpers.EncodeSszOffset(data.Slice(36, 4), executionRequestsOffset);

        if (container.ExecutionPayload != null)
        {
            SszExecutionPayloadV4.Encode(data.Slice(executionPayloadOffset, executionRequestsOffset - executionPayloadOffset), container.ExecutionPayload);
        }

        if (container.ExecutionRequests != null)
        {
            // The list takes everything from executionRequestsOffset to the end of data, so any
            // extra length in data would be handed to the list.
            SszTransaction.Encode(data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset), container.ExecutionRequests);
        }
    }

    public static byte[] Encode(ReadOnlySpan<NewPayloadV5RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);

        return data;
    }

    /// <summary>
    /// All the offsets come first, then the items back to back. With items of 640 and 700 bytes,
    /// the offsets are 8 and 648, and the items fill bytes 8 to 1347.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<NewPayloadV5RequestWire> items)
    {
        int offset = items.Length * 4;
        int offsetPosition = 0;

        foreach (NewPayloadV5RequestWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), offset);
            offsetPosition += 4;

            int itemLength = GetLength(item);
            Encode(data.Slice(offset, itemLength), item);
            offset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV5RequestWire container)
    {
        // Both variable fields may be empty, so only the 40-byte fixed part is required.
        int requiredLength = 40 + 0 + 0;
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, requiredLength, nameof(NewPayloadV5RequestWire));
        container = default;
        int executionPayloadOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        container.ParentBeaconBlockRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(4, 32));

        int executionRequestsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(36, 4));

        // The slices below use executionPayloadOffset and executionRequestsOffset directly, so both
        // must pass this check first.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 40, nameof(NewPayloadV5RequestWire), executionPayloadOffset, executionRequestsOffset);
        SszExecutionPayloadV4.Decode(data.Slice(executionPayloadOffset, executionRequestsOffset - executionPayloadOffset), out SszExecutionPayloadV4 executionPayload);
        container.ExecutionPayload = executionPayload;

        // The first 4 bytes of a non-empty list are the offset of its first element. Because the
        // list opens with one 4-byte offset per element, that offset divided by 4 gives the count:
        // an offset of 12 means 3 elements. The count is checked against 256 before the list is
        // decoded. With fewer than 4 bytes the list is empty and the check is skipped.
        if (data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset).Length >= 4)
        {
            int executionRequestCount = SszCodecHelpers.DecodeSszOffset(data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset).Slice(0, 4)) / 4;
            if (executionRequestCount > 256)
            {
                throw new System.IO.InvalidDataException($"NewPayloadV5RequestWire.ExecutionRequests: list count {executionRequestCount} exceeds SSZ limit 256");
            }

        }
        SszTransaction.Decode(data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset), out SszTransaction[] executionRequests);
        container.ExecutionRequests = executionRequests;
        if (container.ExecutionRequests != null)
        {
            // The decoded array is checked against the limit as well, beyond the count read from
            // the first offset.
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV5RequestWire), nameof(ExecutionRequests));
        }
    }

    public static void Decode(ReadOnlySequence<byte> data, out NewPayloadV5RequestWire container)
    {
        // A single-segment sequence is decoded in place. Otherwise the segments are copied into
        // one pooled buffer, because Decode needs contiguous bytes.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            int length = (int)data.Length;
            byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(buffer.AsSpan(0, length));
                Decode(buffer.AsSpan(0, length), out container);
            }
            finally
            {
                ArrayPool<byte>.Shared.Return(buffer);
            }
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV5RequestWire[] container)
    {
        // Empty input decodes to an empty array rather than failing the 4-byte minimum below.
        if (data.Length == 0)
        {
            container = Array.Empty<NewPayloadV5RequestWire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(NewPayloadV5RequestWire) + "[]");

        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(NewPayloadV5RequestWire) + "[]");
        NewPayloadV5RequestWire[] items = new NewPayloadV5RequestWire[itemCount];
        container = items;

        int currentStart = firstOffset;
        int offsetStart = 4;
        // Item i spans from its own offset to the next one. The loop stops one short because the
        // last item has no following offset, so it runs to the end of data.
        for (int i = 0; i < itemCount - 1; i++)
        {
            int nextStart = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetStart, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentStart, nextStart, nameof(NewPayloadV5RequestWire) + "[]");
            Decode(data.Slice(currentStart, nextStart - currentStart), out items[i]);
            currentStart = nextStart;
            offsetStart += 4;
        }

        Decode(data.Slice(currentStart), out items[itemCount - 1]);
    }

    /// <summary>
    /// Feeds three roots in declaration order: the payload's root, the beacon block root and the
    /// request list's root with limit 256. A null list is hashed as an empty one, so null and empty
    /// give the same root.
    /// </summary>
    public static void Merkleize(NewPayloadV5RequestWire container, out UInt256 root)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV5RequestWire), nameof(ExecutionRequests));
        }
        Span<UInt256> levels = stackalloc UInt256[3];
        Merkleizer merkleizer = new Merkleizer(levels);
        UInt256 executionPayloadRoot;
        SszExecutionPayloadV4.Merkleize(container.ExecutionPayload, out executionPayloadRoot);
        merkleizer.Feed(executionPayloadRoot);
        Hash256SszVectorTypeConverter.Feed(ref merkleizer, container.ParentBeaconBlockRoot);
        UInt256 executionRequestsRoot;
        if (container.ExecutionRequests == null)
        {
            SszTransaction.MerkleizeList(ReadOnlySpan<SszTransaction>.Empty, 256, out executionRequestsRoot);
        }
        else
        {
            SszTransaction.MerkleizeList(container.ExecutionRequests.AsSpan(), 256, out executionRequestsRoot);
        }

        merkleizer.Feed(executionRequestsRoot);

        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NewPayloadV5RequestWire> container, out UInt256 root)
    {
        int length = container.Length;
        // The rented array may be longer than length, so only the first length slots are filled
        // and hashed.
        UInt256[] values = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out values[i]);
            }

            Merkle.Merkleize(out root, values.AsSpan(0, length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(values);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<NewPayloadV5RequestWire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] values = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out values[i]);
            }

            // The limit fixes the tree's size whatever the item count. MixIn then folds the actual
            // count into the root, so lists with different counts hash differently.
            Merkle.Merkleize(out root, values.AsSpan(0, length), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(values);
        }

        Merkle.MixIn(ref root, length);
    }

    /// <summary>
    /// Like MerkleizeList, but the tree grows with the item count instead of being sized by a
    /// limit; the count is still mixed in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<NewPayloadV5RequestWire> container, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] values = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out values[i]);
            }

            Merkle.MerkleizeProgressive(out root, values.AsSpan(0, length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(values);
        }

        Merkle.MixIn(ref root, length);
    }
}
