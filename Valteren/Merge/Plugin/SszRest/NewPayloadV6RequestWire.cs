/*
 * Encodes, decodes and hashes, in SSZ form, a container holding an execution payload, a 32-byte
 * parent beacon block root, up to 256 execution requests and up to 131072 inclusion list
 * transactions. The fixed part is 44 bytes: a payload offset, the inline root, a request list
 * offset and an inclusion list offset. The variable bytes follow in the same order: payload, then
 * requests, then inclusion list. GetLength sizes the buffer, Encode writes offsets derived from
 * those same lengths, and Decode slices each field between consecutive offsets. Arrays of
 * containers put one 4-byte offset per item ahead of the items.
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
/// Declaration order fixes both the byte layout and the hashing order; the inclusion list comes
/// last in each.
/// </summary>
[SszContainerAttribute(false)]
public struct NewPayloadV6RequestWire : ISszCodec<NewPayloadV6RequestWire>
{
    /// <summary>
    /// Only this field's offset is stored, in bytes 0 to 3; its bytes always start at 44.
    /// </summary>
    public SszExecutionPayloadV4 ExecutionPayload { get; set; }

    /// <summary>
    /// Stored inline in bytes 4 to 35; a null root is written as 32 zero bytes.
    /// </summary>
    public Hash256 ParentBeaconBlockRoot { get; set; }

    /// <summary>
    /// Its offset sits in bytes 36 to 39, and its bytes end where the inclusion list begins.
    /// </summary>
    [SszList(256)]
    public SszTransaction[] ExecutionRequests { get; set; }

    /// <summary>
    /// Its offset sits in bytes 40 to 43 and its bytes run to the end of the encoding. A null array
    /// is encoded and hashed as an empty list.
    /// </summary>
    [SszList(131072)]
    public SszTransaction[] InclusionListTransactions { get; set; }

    /// <summary>
    /// Both lists are checked against their limits before any size is computed, so
    /// Encode(container) fails before allocating. Example: 44 + a 300-byte payload + 80 bytes of
    /// requests + a null inclusion list = 424.
    /// </summary>
    public static int GetLength(NewPayloadV6RequestWire container)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV6RequestWire), nameof(ExecutionRequests));
        }
        if (container.InclusionListTransactions != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.InclusionListTransactions.Length, 131072, nameof(NewPayloadV6RequestWire), nameof(InclusionListTransactions));
        }
        return 44 + SszExecutionPayloadV4.GetLength(container.ExecutionPayload) + (container.ExecutionRequests == null ? 0 : SszTransaction.GetLength(container.ExecutionRequests.AsSpan())) + (container.InclusionListTransactions == null ? 0 : SszTransaction.GetLength(container.InclusionListTransactions.AsSpan()));
    }

    /// <summary>
    /// Each item adds its own length plus a 4-byte offset: three items of 424, 500 and 600 bytes
    /// need 12 + 1524 = 1536.
    /// </summary>
    public static int GetLength(ReadOnlySpan<NewPayloadV6RequestWire> container)
    {
        int length = container.Length * 4;
        foreach (NewPayloadV6RequestWire item in container)
        {
            length += GetLength(item);
        }

        return length;
    }

    public static byte[] Encode(NewPayloadV6RequestWire container)
    {
        // The array is uninitialized, so Encode(Span, ...) must write every byte; that is why a
        // null root is cleared explicitly.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);

        return data;
    }

    /// <summary>
    /// data must be exactly GetLength(container) long, because the inclusion list fills everything
    /// after inclusionListOffset.
    /// </summary>
    public static void Encode(Span<byte> data, NewPayloadV6RequestWire container)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV6RequestWire), nameof(ExecutionRequests));
        }
        if (container.InclusionListTransactions != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.InclusionListTransactions.Length, 131072, nameof(NewPayloadV6RequestWire), nameof(InclusionListTransactions));
        }
        int executionPayloadOffset = 44;
        int executionRequestsOffset = executionPayloadOffset;

        executionRequestsOffset += SszExecutionPayloadV4.GetLength(container.ExecutionPayload);

        // inclusionListOffset is the byte where ExecutionRequests end, which is where
        // InclusionListTransactions begin. For example, a 500-byte payload and a 100-byte request
        // list give executionRequestsOffset 544 and inclusionListOffset 644.
        int inclusionListOffset = container.ExecutionRequests == null ? 0 : SszTransaction.GetLength(container.ExecutionRequests.AsSpan());
        inclusionListOffset += executionRequestsOffset;

        // All three offsets go into the fixed part, at bytes 0, 36 and 40, ahead of any variable
        // bytes.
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

        // With a null request list, inclusionListOffset equals executionRequestsOffset, so the
        // request region is zero bytes long.
        SszCodecHelpers.EncodeSszOffset(data.Slice(40, 4), inclusionListOffset);

        if (container.ExecutionPayload != null)
        {
            SszExecutionPayloadV4.Encode(data.Slice(executionPayloadOffset, executionRequestsOffset - executionPayloadOffset), container.ExecutionPayload);
        }

        if (container.ExecutionRequests != null)
        {
            // The request list is bounded by inclusionListOffset so it cannot run into the
            // inclusion list's bytes.
            SszTransaction.Encode(data.Slice(executionRequestsOffset, inclusionListOffset - executionRequestsOffset), container.ExecutionRequests);
        }

        if (container.InclusionListTransactions != null)
        {
            // The inclusion list takes everything to the end of data, so data must be exactly
            // GetLength(container) long.
            SszTransaction.Encode(data.Slice(inclusionListOffset, data.Length - inclusionListOffset), container.InclusionListTransactions);
        }
    }

    public static byte[] Encode(ReadOnlySpan<NewPayloadV6RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);

        return data;
    }

    /// <summary>
    /// All the offsets come first, then the items back to back. With items of 424 and 500 bytes,
    /// the offsets are 8 and 432, and the items fill bytes 8 to 931.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<NewPayloadV6RequestWire> items)
    {
        int offset = items.Length * 4;
        int offsetPosition = 0;

        foreach (NewPayloadV6RequestWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), offset);
            offsetPosition += 4;

            int itemLength = GetLength(item);
            Encode(data.Slice(offset, itemLength), item);
            offset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV6RequestWire container)
    {
        // All three variable fields may be empty, so the 44-byte fixed part is the smallest valid
        // input.
        int requiredLength = 44 + 0 + 0 + 0;
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, requiredLength, nameof(NewPayloadV6RequestWire));
        container = default;
        int executionPayloadOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        container.ParentBeaconBlockRoot = Hash256SszVectorTypeConverter.FromSpan(data.Slice(4, 32));

        int executionRequestsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(36, 4));

        int inclusionListOffset= SszCodecHelpers.DecodeSszOffset(data.Slice(40, 4));

        // The three offsets must pass this check before they are used in slices. The payload runs
        // up to executionRequestsOffset, the requests run up to inclusionListOffset, and the
        // inclusion list runs to the end.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 44, nameof(NewPayloadV6RequestWire), executionPayloadOffset, executionRequestsOffset, inclusionListOffset);
        SszExecutionPayloadV4.Decode(data.Slice(executionPayloadOffset, executionRequestsOffset - executionPayloadOffset), out SszExecutionPayloadV4 executionPayload);
        container.ExecutionPayload = executionPayload;

        // A non-empty list opens with one 4-byte offset per element, so its first offset divided
        // by 4 is the count: a first offset of 8 means 2 requests. The check rejects counts over
        // 256 before the list is decoded. With fewer than 4 bytes the region is empty and the
        // check is skipped.
        if (data.Slice(executionRequestsOffset, inclusionListOffset - executionRequestsOffset).Length >= 4)
        {
            int executionRequestCount = SszCodecHelpers.DecodeSszOffset(data.Slice(executionRequestsOffset, inclusionListOffset - executionRequestsOffset).Slice(0, 4)) / 4;
            if (executionRequestCount > 256)
            {
                throw new System.IO.InvalidDataException($"NewPayloadV6RequestWire.ExecutionRequests: list count {executionRequestCount} exceeds SSZ limit 256");
            }

        }
        SszTransaction.Decode(data.Slice(executionRequestsOffset, inclusionListOffset - executionRequestsOffset), out SszTransaction[] executionRequests);
        container.ExecutionRequests = executionRequests;
        if (container.ExecutionRequests != null)
        {
            // The decoded array's length is checked against 256 as well, beyond the count read
            // from the first offset.
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV6RequestWire), nameof(ExecutionRequests));
        }

        if (data.Slice(inclusionListOffset, data.Length - inclusionListOffset).Length >= 4)
        {
            // Same estimate for the inclusion list: a first offset of 4096 means 1024
            // transactions, under the 131072 limit.
            int inclusionListCount = SszCodecHelpers.DecodeSszOffset(data.Slice(inclusionListOffset, data.Length - inclusionListOffset).Slice(0, 4)) / 4;
            if (inclusionListCount > 131072)
            {
                throw new System.IO.InvalidDataException($"NewPayloadV6RequestWire.InclusionListTransactions: list count {inclusionListCount} exceeds SSZ limit 131072");
            }

        }
        SszTransaction.Decode(data.Slice(inclusionListOffset, data.Length - inclusionListOffset), out SszTransaction[] inclusionListTransactions);
        container.InclusionListTransactions = inclusionListTransactions;
        if (container.InclusionListTransactions != null)
        {
            // As with the requests, the decoded length is checked too.
            SszCodecHelpers.ValidateSszListLimit(container.InclusionListTransactions.Length, 131072, nameof(NewPayloadV6RequestWire), nameof(InclusionListTransactions));
        }
    }

    public static void Decode(ReadOnlySequence<byte> data, out NewPayloadV6RequestWire container)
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
            // The pool may hand back a larger array, so only the first length bytes are copied and
            // decoded. The buffer is returned in finally, even if Decode throws.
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

    public static void Decode(ReadOnlySpan<byte> data, out NewPayloadV6RequestWire[] container)
    {
        if (data.Length == 0)
        {
            // Empty input decodes to an empty array instead of failing the 4-byte minimum below.
            container = Array.Empty<NewPayloadV6RequestWire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(NewPayloadV6RequestWire) + "[]");

        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset also marks the end of the offset table, which is how the item count is
        // found.
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(NewPayloadV6RequestWire) + "[]");
        NewPayloadV6RequestWire[] items = new NewPayloadV6RequestWire[itemCount];
        container = items;

        int currentStart = firstOffset;
        int offsetStart = 4;
        // Item i spans from its offset to the next one. The loop stops one short because the last
        // item has no following offset, so it runs to the end of data.
        for (int i = 0; i < itemCount - 1; i++)
        {
            int nextStart = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetStart, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentStart, nextStart, nameof(NewPayloadV6RequestWire) + "[]");
            Decode(data.Slice(currentStart, nextStart - currentStart), out items[i]);
            currentStart = nextStart;
            offsetStart += 4;
        }

        Decode(data.Slice(currentStart), out items[itemCount - 1]);
    }

    /// <summary>
    /// Feeds four roots in declaration order: the payload's root, the beacon block root, the
    /// request list's root with limit 256, and the inclusion list's root with limit 131072. A null
    /// list is hashed as an empty list with the same limit, so null and empty give the same root.
    /// </summary>
    public static void Merkleize(NewPayloadV6RequestWire container, out UInt256 root)
    {
        if (container.ExecutionRequests != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.Length, 256, nameof(NewPayloadV6RequestWire), nameof(ExecutionRequests));
        }
        if (container.InclusionListTransactions != null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.InclusionListTransactions.Length, 131072, nameof(NewPayloadV6RequestWire), nameof(InclusionListTransactions));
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
        UInt256 inclusionListRoot;
        if (container.InclusionListTransactions == null)
        {
            SszTransaction.MerkleizeList(ReadOnlySpan<SszTransaction>.Empty, 131072, out inclusionListRoot);
        }
        else
        {
            SszTransaction.MerkleizeList(container.InclusionListTransactions.AsSpan(), 131072, out inclusionListRoot);
        }

        merkleizer.Feed(inclusionListRoot);

        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<NewPayloadV6RequestWire> container, out UInt256 root)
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

            // A vector has a fixed length, so unlike the list methods no count is mixed in.
            Merkle.Merkleize(out root, values.AsSpan(0, length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(values);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<NewPayloadV6RequestWire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] values = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out values[i]);
            }

            // The limit fixes the tree's size whatever the item count. MixIn below folds the
            // actual count into the root, so lists with different counts hash differently.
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
    public static void MerkleizeProgressiveList(ReadOnlySpan<NewPayloadV6RequestWire> container, out UInt256 root)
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
