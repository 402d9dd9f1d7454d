/*
 * Serializes, deserializes and hashes a payload response with five SSZ fields: an execution
 * payload, a 256-bit block value, a blobs bundle, a list of at most 256 execution requests, and an
 * override flag. The fixed part is 45 bytes; it holds the block value and flag inline and 4-byte
 * offsets for the three variable fields, whose bodies follow in field order. GetLength and Encode
 * must compute the same offsets, and Decode slices each variable field between consecutive
 * offsets. Merkleize feeds the five field values in declaration order, and the array and list
 * overloads reuse the single-item methods.
 */
using System;
using System.Buffers;
using System.IO;
using System.Runtime.InteropServices;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[global::Valteren.Serialization.Ssz.SszContainer(false)]
[StructLayout(LayoutKind.Auto)]
public struct GetPayloadResponseV6Wire
: global::Valteren.Serialization.Ssz.ISszCodec<GetPayloadResponseV6Wire>

{
    // Fields
    public SszExecutionPayloadV4 ExecutionPayload { get; set; }
    /// <summary>
    /// Stored inline as 32 bytes at positions 4 to 35 of the fixed part.
    /// </summary>
    public UInt256 BlockValue { get; set; }
    public BlobsBundleV2Wire BlobsBundle { get; set; }
    /// <summary>
    /// The limit of 256 is checked in GetLength, Encode, Decode and Merkleize.
    /// </summary>
    [global::Valteren.Serialization.Ssz.SszList(256UL)]
    public SszTransaction[] ExecutionRequests { get; set; }
    /// <summary>
    /// Stored inline as a single byte at position 44, the last byte of the fixed part.
    /// </summary>
    public bool ShouldOverrideBuilder { get; set; }


    /// <summary>
    /// The 45 bytes of the fixed part are 4 + 32 + 4 + 4 + 1, for the payload offset, block value,
    /// bundle offset, requests offset and flag. The variable bodies are added on top, and a null
    /// requests list counts as empty.
    /// </summary>
    public static int GetLength(GetPayloadResponseV6Wire container)
    {
        if (container.ExecutionRequests is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.AsSpan().Length, 256UL, "GetPayloadResponseV6Wire", "ExecutionRequests");
        }

        return 45
            + SszExecutionPayloadV4.GetLength(container.ExecutionPayload)
            + BlobsBundleV2Wire.GetLength(container.BlobsBundle)
            + (container.ExecutionRequests is null ? 0 : SszTransaction.GetLength(container.ExecutionRequests.AsSpan()))
;
    }

    public static int GetLength(ReadOnlySpan<GetPayloadResponseV6Wire> container)
    {
        int totalLength = container.Length * 4;

        foreach (GetPayloadResponseV6Wire item in container)
        {
            totalLength += GetLength(item);
        }
        return totalLength;
    }

    public static byte[] Encode(GetPayloadResponseV6Wire container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// Offsets are computed first because the fixed part stores them. With a 500-byte payload and a
    /// 200-byte bundle, the payload starts at 45, the bundle at 545 and the requests at 745, and
    /// that final value of offset goes into bytes 40 to 43. The requests fill the rest of data, so
    /// data must be exactly GetLength bytes.
    /// </summary>
    public static void Encode(Span<byte> data, GetPayloadResponseV6Wire container)
    {
        if (container.ExecutionRequests is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.AsSpan().Length, 256UL, "GetPayloadResponseV6Wire", "ExecutionRequests");
        }

        int offset = 45;
        int executionPayloadOffset = offset;
        offset += SszExecutionPayloadV4.GetLength(container.ExecutionPayload);
        int blobsBundleOffset = offset;
        offset += BlobsBundleV2Wire.GetLength(container.BlobsBundle);
        global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), executionPayloadOffset);
        UInt256SszBasicTypeConverter.ToSpan(data.Slice(4, 32), container.BlockValue);
        global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(36, 4), blobsBundleOffset);
        global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(40, 4), offset);
        global::Valteren.Serialization.Ssz.SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(44, 1), container.ShouldOverrideBuilder);
        if (container.ExecutionPayload is not null)
        {
            SszExecutionPayloadV4.Encode(data.Slice(executionPayloadOffset, blobsBundleOffset - executionPayloadOffset), container.ExecutionPayload);
        }

        // The bundle's region runs from its own offset to the requests offset, which was set right
        // after adding the bundle's length.
        BlobsBundleV2Wire.Encode(data.Slice(blobsBundleOffset, offset - blobsBundleOffset), container.BlobsBundle);
        if (container.ExecutionRequests is not null)
        {
            SszTransaction.Encode(data.Slice(offset, data.Length - offset), container.ExecutionRequests.AsSpan());
        }
    }

    public static byte[] Encode(ReadOnlySpan<GetPayloadResponseV6Wire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// Writes one 4-byte offset slot per response, each holding where that response's body starts,
    /// followed by the bodies in order.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<GetPayloadResponseV6Wire> items)
    {
        int offset = items.Length * 4;
        int offsetPosition = 0;
        foreach (GetPayloadResponseV6Wire item in items)
        {
            global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), offset);
            offsetPosition += 4;
            var length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }

    /// <summary>
    /// The 45 fixed bytes are read in layout order, and the helper validates all three offsets
    /// together before any of them is used to slice. Each variable field spans from its offset to
    /// the next: the payload up to the bundle offset, the bundle up to the requests offset, and the
    /// requests to the end of data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV6Wire container)
    {
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 45, "GetPayloadResponseV6Wire");
        container = new GetPayloadResponseV6Wire();
        int executionPayloadOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        container.BlockValue = UInt256SszBasicTypeConverter.FromSpan(data.Slice(4, 32));
        int blobsBundleOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(36, 4));
        int executionRequestsOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(40, 4));
        container.ShouldOverrideBuilder = global::Valteren.Serialization.Ssz.SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(44, 1));
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszDynamicOffsets(data, 45, "GetPayloadResponseV6Wire", executionPayloadOffset, blobsBundleOffset, executionRequestsOffset);
        SszExecutionPayloadV4.Decode(data.Slice(executionPayloadOffset, blobsBundleOffset - executionPayloadOffset), out SszExecutionPayloadV4 decodedExecutionPayload);
        container.ExecutionPayload = decodedExecutionPayload;
        BlobsBundleV2Wire.Decode(data.Slice(blobsBundleOffset, executionRequestsOffset - blobsBundleOffset), out BlobsBundleV2Wire decodedBlobsBundle);
        container.BlobsBundle = decodedBlobsBundle;
        // The requests list begins with an offset table of one 4-byte slot per item, so its first
        // offset divided by 4 is the item count. Peeking at it rejects more than 256 items before
        // SszTransaction.Decode allocates for them; for example, a first offset of 1028 gives 257
        // and throws. With fewer than 4 bytes left, the peek is skipped.
        if (data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset).Length >= 4)
        {
            int executionRequestsFirstOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset).Slice(0, 4));
            if (executionRequestsFirstOffset / 4 > 256)
            {
                throw new InvalidDataException($"GetPayloadResponseV6Wire.ExecutionRequests: list count {executionRequestsFirstOffset / 4} exceeds SSZ limit 256");
            }
        }
        SszTransaction.Decode(data.Slice(executionRequestsOffset, data.Length - executionRequestsOffset), out SszTransaction[] decodedExecutionRequests);
        container.ExecutionRequests = decodedExecutionRequests;
        // The limit is checked again on the decoded array itself, whatever the peek saw.
        if (container.ExecutionRequests is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.AsSpan().Length, 256UL, "GetPayloadResponseV6Wire", "ExecutionRequests");
        }

    }

    /// <summary>
    /// Segmented input is copied into a pooled buffer and sliced to the exact length, since Rent
    /// can return more. The buffer is returned in the finally block even when decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out GetPayloadResponseV6Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
        }
        else
        {
            int length = (int)data.Length;
            byte[] rented = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(rented.AsSpan(0, length));
                Decode(rented.AsSpan(0, length), out container);
            }
            finally
            {
                ArrayPool<byte>.Shared.Return(rented);
            }
        }
    }

    /// <summary>
    /// Empty input gives an empty array. Otherwise the items are delimited by consecutive offsets
    /// from the leading table, and the last item runs to the end of data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV6Wire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<GetPayloadResponseV6Wire>();
            return;
        }
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetPayloadResponseV6Wire[]");
        int offset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = global::Valteren.Serialization.SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "GetPayloadResponseV6Wire[]");
        var items = new GetPayloadResponseV6Wire[count];
        container = items;
        int itemStart = offset;
        int offsetPointer = 4;
        for (int i = 0; i < count - 1; i++)
        {
            var nextOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPointer, 4));
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, "GetPayloadResponseV6Wire[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out items[i]);
            itemStart = nextOffset;
            offsetPointer += 4;
        }
        Decode(data.Slice(itemStart), out items[count - 1]);
    }

    /// <summary>
    /// Fields are fed to the merkleizer in declaration order, and that order determines the root.
    /// The payload, bundle and requests contribute their own subtree roots, while the block value
    /// and flag go through their basic converters. A null requests list is hashed as an empty list
    /// under the same 256 limit.
    /// </summary>
    public static void Merkleize(GetPayloadResponseV6Wire container, out UInt256 root)
    {
        if (container.ExecutionRequests is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.ExecutionRequests.AsSpan().Length, 256UL, "GetPayloadResponseV6Wire", "ExecutionRequests");
        }

        Span<UInt256> fieldRoots = stackalloc UInt256[4];
        Merkleizer merkleizer = new Merkleizer(fieldRoots);
        UInt256 executionPayloadRoot;
        SszExecutionPayloadV4.Merkleize(container.ExecutionPayload, out executionPayloadRoot);
        merkleizer.Feed(executionPayloadRoot);
        UInt256SszBasicTypeConverter.Feed(ref merkleizer, container.BlockValue);
        UInt256 blobsBundleRoot;
        BlobsBundleV2Wire.Merkleize(container.BlobsBundle, out blobsBundleRoot);
        merkleizer.Feed(blobsBundleRoot);
        UInt256 executionRequestsRoot;
        if (container.ExecutionRequests is null)
        {
            SszTransaction.MerkleizeList(ReadOnlySpan<SszTransaction>.Empty, 256UL, out executionRequestsRoot);
        }
        else
        {
            SszTransaction.MerkleizeList(container.ExecutionRequests.AsSpan(), 256UL, out executionRequestsRoot);
        }
        merkleizer.Feed(executionRequestsRoot);
        global::Valteren.Serialization.Ssz.SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.ShouldOverrideBuilder);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Hashes each response into a pooled chunk array, then merkleizes only the first count
    /// entries.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<GetPayloadResponseV6Wire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.Merkleize(out root, chunks.AsSpan(0, count));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
    }

    /// <summary>
    /// Uses the same per-item hashing, pads to limit, then mixes the element count into the root.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<GetPayloadResponseV6Wire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.Merkleize(out root, chunks.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// Uses progressive merkleization, which takes no limit, followed by the same element-count
    /// mix-in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<GetPayloadResponseV6Wire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, count));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, count);
    }
}
