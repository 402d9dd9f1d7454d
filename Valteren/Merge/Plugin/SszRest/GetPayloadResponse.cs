/*
 * Encodes, decodes and hash-tree-roots two SSZ containers: one holding an execution payload and a
 * 256-bit block value, the other adding a blobs bundle and a boolean flag. Each struct handles a
 * single value and a span of values. The span form writes a table of 4-byte offsets and then each
 * item's bytes, and decoding walks that table back. The byte-array Encode overloads size their
 * buffer with GetLength before encoding, so GetLength and the span Encode must agree on the
 * layout. Merkleize feeds one leaf per field in field order, and the vector and list forms combine
 * per-item roots.
 */
using System.Buffers;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Merkleization = Valteren.Serialization.Ssz.Merkleization;
using SszBasicTypeConverters = Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// SSZ envelope for V2 GetPayload responses: <c>{ ExecutionPayload, BlockValue }</c>.
/// </summary>
[SszContainer(false)]
public struct GetPayloadResponseV2Wire : ISszCodec<GetPayloadResponseV2Wire>
{
    /// <summary>
    /// Encode writes this payload's bytes only when it is non-null, but the offset in bytes 0..4 is
    /// written as 36 either way; Decode always fills it from the data.
    /// </summary>
    public SszExecutionPayloadV2? ExecutionPayload { get; set; }
    public UInt256 BlockValue { get; set; }

    // Field order in the source is { ExecutionPayload, BlockValue }, so the dynamic offset
    // (4 bytes) sits ahead of the inline UInt256 in the fixed portion. Total fixed = 36.
    public static int GetLength(GetPayloadResponseV2Wire container)
    {
        // The 4 is the payload offset and the 32 is BlockValue; for example, a payload encoding to
        // 500 bytes gives 536.
        return 4 + 32 + SszExecutionPayloadV2.GetLength(container.ExecutionPayload);
    }

    public static int GetLength(ReadOnlySpan<GetPayloadResponseV2Wire> container)
    {
        // Each item in a variable-size list costs a 4-byte offset plus its own encoding; for
        // example, items of 536 and 600 bytes give 8 + 536 + 600 = 1144.
        var length = container.Length * 4;
        foreach (var item in container)
            length += GetLength(item);
        return length;
    }

    public static byte[] Encode(GetPayloadResponseV2Wire container)
    {
        // The array is not zeroed, and its length from GetLength fixes where the payload slice
        // ends in the span Encode, because that slice runs to the end of the buffer.
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer, container);
        return buffer;
    }

    public static void Encode(Span<byte> data, GetPayloadResponseV2Wire container)
    {
        // The payload is the only dynamic field, so it always starts straight after the 36-byte
        // fixed part.
        const int executionPayloadOffset = 36;
        // ExecutionPayload offset
        SszCodecHelpers.EncodeSszOffset(data[..4], executionPayloadOffset);
        // BlockValue (UInt256, inline)
        UInt256SszBasicTypeConverter.ToSpan(data.Slice(4, 32), container.BlockValue);

        // ExecutionPayload contents
        if (container.ExecutionPayload is not null)
            SszExecutionPayloadV2.Encode(data.Slice(executionPayloadOffset, data.Length - executionPayloadOffset), container.ExecutionPayload);
    }

    public static byte[] Encode(ReadOnlySpan<GetPayloadResponseV2Wire> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer, items);
        return buffer;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<GetPayloadResponseV2Wire> items)
    {
        // Offsets count from the start of the list, so the first item starts right after the
        // offset table; with two items it is at 8, and the second at 8 plus the first item's
        // length.
        var offset = items.Length * 4;
        var pos = 0;
        foreach (var item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(pos, 4), offset);
            pos += 4;
            var itemLength = GetLength(item);
            // Each item is encoded into its own slice, so offsets inside an item stay relative to
            // that item's start, as Decode expects.
            Encode(data.Slice(offset, itemLength), item);
            offset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV2Wire container)
    {
        // Input shorter than the fixed part is rejected here, before any slice, so the reads of
        // bytes 0..36 below cannot run past the data.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 36, nameof(GetPayloadResponseV2Wire));
        container = new();
        var executionPayloadOffset = SszCodecHelpers.DecodeSszOffset(data[..4]);
        container.BlockValue = UInt256SszBasicTypeConverter.FromSpan(data.Slice(4, 32));
        // The offset is checked against the 36-byte fixed part and the data before it is used to
        // slice the payload.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 36, nameof(GetPayloadResponseV2Wire), [executionPayloadOffset]);
        // As the last and only dynamic field, the payload runs from its offset to the end of the
        // data.
        SszExecutionPayloadV2.Decode(data.Slice(executionPayloadOffset, data.Length - executionPayloadOffset), out SszExecutionPayloadV2 executionPayload);
        container.ExecutionPayload = executionPayload;
    }

    public static void Decode(System.Buffers.ReadOnlySequence<byte> data, out GetPayloadResponseV2Wire container)
    {
        // A single-segment sequence is decoded in place with no copy; only fragmented input is
        // gathered into a rented buffer.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // ArrayPool buffer is reused across calls; trim to the real length to avoid trailing garbage.
        var length = (int)data.Length;
        var buf = System.Buffers.ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buf.AsSpan(0, length));
            Decode(buf.AsSpan(0, length), out container);
        }
        finally
        {
            // Returning in finally gives the rented array back even when decoding throws on bad
            // input.
            System.Buffers.ArrayPool<byte>.Shared.Return(buf);
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV2Wire[] container)
    {
        // Empty input decodes to an empty array, matching the zero bytes that the span Encode
        // writes for no items.
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, $"{nameof(GetPayloadResponseV2Wire)}[]");
        var firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // In SSZ the first offset equals the size of the offset table, for example 8 for two
        // items, and the count is taken from it.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, $"{nameof(GetPayloadResponseV2Wire)}[]");
        container = new GetPayloadResponseV2Wire[count];
        var itemStart = firstOffset;
        var pos = 4;
        // The loop stops one item short because the last item has no following offset; its end is
        // the end of the data.
        for (var i = 0; i < count - 1; i++)
        {
            var nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(pos, 4));
            // Each next offset is checked against the current item's start and the data before it
            // bounds a slice.
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, $"{nameof(GetPayloadResponseV2Wire)}[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out container[i]);
            itemStart = nextOffset;
            pos += 4;
        }
        // The final item takes all bytes after its offset.
        Decode(data.Slice(itemStart), out container[^1]);
    }

    public static void Merkleize(GetPayloadResponseV2Wire container, out UInt256 root)
    {
        // There are two leaves, one per field, fed in field order; changing the order changes the
        // root.
        Span<UInt256> descriptions = stackalloc UInt256[2];
        Merkleization.Merkleizer merkleizer = new(descriptions);
        // The payload contributes its own hash-tree root as a leaf rather than its raw bytes.
        SszExecutionPayloadV2.Merkleize(container.ExecutionPayload, out var executionPayloadRoot);
        merkleizer.Feed(executionPayloadRoot);
        UInt256SszBasicTypeConverter.Feed(ref merkleizer, container.BlockValue);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<GetPayloadResponseV2Wire> container, out UInt256 root)
    {
        int count = container.Length;
        // Rent may return a longer array, so only the first count entries are filled and passed
        // on.
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            Merkleization.Merkle.Merkleize(out root, roots.AsSpan(0, count), 0);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<GetPayloadResponseV2Wire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            Merkleization.Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
        // The item count is mixed into the root after merkleizing, so a list's root depends on its
        // length as well as on its items.
        Merkleization.Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<GetPayloadResponseV2Wire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            // The same per-item roots go through the progressive merkleization, and the count is
            // mixed in afterwards, as in MerkleizeList.
            Merkleization.Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkleization.Merkle.MixIn(ref root, count);
    }
}

/// <summary>
/// SSZ envelope for V3 GetPayload responses: <c>{ ExecutionPayload, BlockValue,
/// BlobsBundle, ShouldOverrideBuilder }</c>.
/// </summary>
[SszContainer(false)]
public struct GetPayloadResponseV3Wire : ISszCodec<GetPayloadResponseV3Wire>
{
    public SszExecutionPayloadV3? ExecutionPayload { get; set; }
    public UInt256 BlockValue { get; set; }
    /// <summary>
    /// A second dynamic field; its bytes follow the payload's, and its offset sits at bytes 36..40
    /// of the fixed part.
    /// </summary>
    public BlobsBundleV1Wire BlobsBundle { get; set; }
    /// <summary>
    /// A single inline byte at position 40, and the last byte of the fixed part.
    /// </summary>
    public bool ShouldOverrideBuilder { get; set; }

    // Field order: ExecutionPayload (offset 4) | BlockValue (32 inline) | BlobsBundle (offset 4) | Override (1 inline) = 41 fixed.
    public static int GetLength(GetPayloadResponseV3Wire container)
    {
        const int fixedLength = 41;
        var executionPayloadLength = SszExecutionPayloadV3.GetLength(container.ExecutionPayload);
        var blobsBundleLength = BlobsBundleV1Wire.GetLength(container.BlobsBundle);
        // For example, a 500-byte payload and a 300-byte bundle give 41 + 500 + 300 = 841.
        return fixedLength + executionPayloadLength + blobsBundleLength;
    }

    public static int GetLength(ReadOnlySpan<GetPayloadResponseV3Wire> container)
    {
        // The list layout is the same as in the V2 type: one 4-byte offset per item, followed by
        // the items.
        var length = container.Length * 4;
        foreach (var item in container)
            length += GetLength(item);
        return length;
    }

    public static byte[] Encode(GetPayloadResponseV3Wire container)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer, container);
        return buffer;
    }

    public static void Encode(Span<byte> data, GetPayloadResponseV3Wire container)
    {
        const int executionPayloadOffset = 41;
        // The bundle starts where the payload ends; for example, a 500-byte payload puts it at
        // 541.
        var blobsBundleOffset = executionPayloadOffset + SszExecutionPayloadV3.GetLength(container.ExecutionPayload);

        // ExecutionPayload offset
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), executionPayloadOffset);
        // BlockValue (UInt256, inline)
        UInt256SszBasicTypeConverter.ToSpan(data.Slice(4, 32), container.BlockValue);
        // BlobsBundle offset
        SszCodecHelpers.EncodeSszOffset(data.Slice(36, 4), blobsBundleOffset);
        // ShouldOverrideBuilder (bool, inline)
        SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(40, 1), container.ShouldOverrideBuilder);

        // ExecutionPayload contents
        if (container.ExecutionPayload is not null)
            SszExecutionPayloadV3.Encode(data.Slice(executionPayloadOffset, blobsBundleOffset - executionPayloadOffset), container.ExecutionPayload);

        // BlobsBundle contents
        BlobsBundleV1Wire.Encode(data.Slice(blobsBundleOffset, data.Length - blobsBundleOffset), container.BlobsBundle);
    }

    public static byte[] Encode(ReadOnlySpan<GetPayloadResponseV3Wire> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer, items);
        return buffer;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<GetPayloadResponseV3Wire> items)
    {
        var offset = items.Length * 4;
        var pos = 0;
        foreach (var item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(pos, 4), offset);
            pos += 4;
            var itemLength = GetLength(item);
            Encode(data.Slice(offset, itemLength), item);
            offset += itemLength;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV3Wire container)
    {
        // A minimum of 41 covers both offsets and both inline fields read below.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 41, nameof(GetPayloadResponseV3Wire));
        container = new();
        var executionPayloadOffset = SszCodecHelpers.DecodeSszOffset(data[..4]);
        container.BlockValue = UInt256SszBasicTypeConverter.FromSpan(data.Slice(4, 32));
        var blobsBundleOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(36, 4));
        // The flag is read from its single byte before the offsets are validated.
        container.ShouldOverrideBuilder = SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(40, 1));
        // Both offsets are checked together before slicing, and the payload slice below needs the
        // bundle offset to come after the payload offset.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 41, nameof(GetPayloadResponseV3Wire), [executionPayloadOffset, blobsBundleOffset]);
        // The payload's length is the gap between the two offsets, for example 541 - 41 = 500.
        SszExecutionPayloadV3.Decode(data.Slice(executionPayloadOffset, blobsBundleOffset - executionPayloadOffset), out SszExecutionPayloadV3 executionPayload);
        container.ExecutionPayload = executionPayload;
        // The bundle is the last dynamic field, so it runs to the end of the data.
        BlobsBundleV1Wire.Decode(data.Slice(blobsBundleOffset, data.Length - blobsBundleOffset), out BlobsBundleV1Wire blobsBundle);
        container.BlobsBundle = blobsBundle;
    }

    public static void Decode(System.Buffers.ReadOnlySequence<byte> data, out GetPayloadResponseV3Wire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // ArrayPool buffer is reused across calls; trim to the real length to avoid trailing garbage.
        var length = (int)data.Length;
        var buf = System.Buffers.ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buf.AsSpan(0, length));
            // As in the V2 type, the rented buffer is sliced to the sequence's real length before
            // decoding.
            Decode(buf.AsSpan(0, length), out container);
        }
        finally
        {
            System.Buffers.ArrayPool<byte>.Shared.Return(buf);
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadResponseV3Wire[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, $"{nameof(GetPayloadResponseV3Wire)}[]");
        var firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The count comes from the first offset, as in the V2 list decoder.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, $"{nameof(GetPayloadResponseV3Wire)}[]");
        container = new GetPayloadResponseV3Wire[count];
        var itemStart = firstOffset;
        var pos = 4;
        for (var i = 0; i < count - 1; i++)
        {
            var nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(pos, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, $"{nameof(GetPayloadResponseV3Wire)}[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out container[i]);
            itemStart = nextOffset;
            pos += 4;
        }
        // The last item's end is the end of the data because no offset follows it.
        Decode(data.Slice(itemStart), out container[^1]);
    }

    public static void Merkleize(GetPayloadResponseV3Wire container, out UInt256 root)
    {
        Span<UInt256> descriptions = stackalloc UInt256[3];
        Merkleization.Merkleizer merkleizer = new(descriptions);
        SszExecutionPayloadV3.Merkleize(container.ExecutionPayload, out var executionPayloadRoot);
        // The payload root is fed first, then BlockValue's bytes, matching the field order used by
        // Encode.
        merkleizer.Feed(executionPayloadRoot);
        UInt256SszBasicTypeConverter.Feed(ref merkleizer, container.BlockValue);
        // The bundle, like the payload, contributes a nested hash-tree root as its leaf.
        BlobsBundleV1Wire.Merkleize(container.BlobsBundle, out var blobsBundleRoot);
        merkleizer.Feed(blobsBundleRoot);
        // The flag is fed last, matching its position in the fixed part.
        SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.ShouldOverrideBuilder);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<GetPayloadResponseV3Wire> container, out UInt256 root)
    {
        int count = container.Length;
        // Only the first count entries of the rented array are filled and passed on.
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            Merkleization.Merkle.Merkleize(out root, roots.AsSpan(0, count), 0);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<GetPayloadResponseV3Wire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            Merkleization.Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
        // The count is mixed in after the rented array is returned; root already holds the
        // combined value.
        Merkleization.Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<GetPayloadResponseV3Wire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var i = 0; i < count; i++)
                Merkleize(container[i], out roots[i]);
            Merkleization.Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
        // The count is mixed into the progressive root in the same way as in MerkleizeList.
        Merkleization.Merkle.MixIn(ref root, count);
    }
}
