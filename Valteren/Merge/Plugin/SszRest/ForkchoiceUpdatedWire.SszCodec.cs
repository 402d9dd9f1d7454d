/*
 * Implements SSZ encoding, decoding and hash-tree-root computation for the V2 and V3
 * forkchoice-update request containers, whose layouts differ only in the payload-attributes
 * element type. Each container has a 100-byte fixed part: a 96-byte forkchoice state, then a
 * 4-byte offset to a variable tail holding at most one payload-attributes entry. GetLength sizes
 * the buffer before encoding, and the byte[] Encode overloads call it themselves. The array
 * overloads wrap items in an offset table, and decoding walks that table back into the
 * single-container decoder. Merkleization combines the state root with the payload-attributes list
 * root, and the list variants mix in the item count.
 */
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;

namespace Valteren.Merge.Plugin.SszRest;

[SuppressMessage("Style", "IDE0007:Use implicit type", Justification = "Source-generated code")]
public partial struct ForkchoiceUpdatedV2RequestWire : ISszCodec<ForkchoiceUpdatedV2RequestWire>
{
    /// <summary>
    /// The size is the 100-byte fixed part plus the encoded payload-attributes tail, and null adds
    /// nothing. The list limit of 1 is checked first, so an oversized array fails here rather than
    /// after a buffer of that size is allocated.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedV2RequestWire container)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV2RequestWire), nameof(PayloadAttributes));
        // 96 bytes of forkchoice state plus one 4-byte offset; this must match fixedLength in
        // Encode and the minimum length checked in Decode.
        int length = 100;
        length += (container.PayloadAttributes is null ? 0 : PayloadAttributesV2Wire.GetLength(container.PayloadAttributes.AsSpan()));
        return length;
    }

    /// <summary>
    /// Sized like a variable-size SSZ list: one 4-byte offset per item plus each item's own length.
    /// For example, items of 100 and 150 bytes give 8 + 250 = 258.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> container)
    {
        int length = container.Length * 4;
        foreach (ForkchoiceUpdatedV2RequestWire item in container)
        {
            length += GetLength(item);
        }
        return length;
    }

    public static byte[] Encode(ForkchoiceUpdatedV2RequestWire container)
    {
        // The uninitialized array is sized by GetLength, so the fixed slots and the tail slice in
        // Encode fit it exactly.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// The span must hold at least GetLength(container) bytes. The tail slice runs to the end of
    /// data, so any extra bytes in a larger span are passed on to the payload-attributes encoder.
    /// </summary>
    public static void Encode(Span<byte> data, ForkchoiceUpdatedV2RequestWire container)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV2RequestWire), nameof(PayloadAttributes));
        // There is only one variable field, so its data always starts right after the fixed part
        // and its offset is always 100.
        int fixedLength = 100;

        // ForkchoiceState (static container): encode directly into fixed slot
        ForkchoiceStateWire.Encode(data.Slice(0, 96), container.ForkchoiceState);

        // PayloadAttributes (dynamic): write offset, encode into shrinking tail
        SszCodecHelpers.EncodeSszOffset(data.Slice(96, 4), fixedLength);
        // A null list leaves the tail unwritten, which gives a 100-byte encoding whose offset
        // points at its end.
        if (container.PayloadAttributes is not null) PayloadAttributesV2Wire.Encode(data.Slice(fixedLength, data.Length - fixedLength), container.PayloadAttributes.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// For each item, its offset goes into the table at the front and its bytes go at the running
    /// position. For items of 100 and 150 bytes, the offsets are 8 and 108, and the items fill
    /// 8..108 and 108..258. data must hold at least GetLength(items).
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> items)
    {
        int itemOffset = items.Length * 4;
        int offsetIndex = 0;
        foreach (ForkchoiceUpdatedV2RequestWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetIndex, 4), itemOffset);
            offsetIndex += 4;

            int itemLength = GetLength(item);
            Encode(data.Slice(itemOffset, itemLength), item);
            itemOffset += itemLength;
        }
    }

    /// <summary>
    /// Everything from the offset to the end of data is treated as the payload-attributes tail, so
    /// data must be exactly one container's bytes.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV2RequestWire container)
    {
        // Rejecting input shorter than the fixed part keeps the fixed-slot slices below in range.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 100, nameof(ForkchoiceUpdatedV2RequestWire));
        container = new ForkchoiceUpdatedV2RequestWire();

        // ForkchoiceState (static container): decode from fixed slot
        ForkchoiceStateWire.Decode(data.Slice(0, 96), out ForkchoiceStateWire forkchoiceState);
        container.ForkchoiceState = forkchoiceState;

        // PayloadAttributes (dynamic): fixed part contains 4-byte offset pointing to variable data
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(96, 4));
        // This runs before any slice uses offset, so the offset is checked against the fixed size
        // and the data length first.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 100, nameof(ForkchoiceUpdatedV2RequestWire), offset);

        // @codec-list-count PayloadAttributes: 1
        if (data.Slice(offset, data.Length - offset).Length >= 4)
        {
            int listCount = SszCodecHelpers.DecodeSszOffset(data.Slice(offset, data.Length - offset).Slice(0, 4)) / 4;
            if (listCount > 1) throw new InvalidDataException($"{nameof(ForkchoiceUpdatedV2RequestWire)}.{nameof(PayloadAttributes)}: list count {listCount} exceeds SSZ limit 1");
        }
        PayloadAttributesV2Wire.Decode(data.Slice(offset, data.Length - offset), out PayloadAttributesV2Wire[]? payloadAttributes);
        // The limit check that follows re-tests the decoded length, which also covers tails too
        // short for the early count check.
        container.PayloadAttributes = payloadAttributes;
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV2RequestWire), nameof(PayloadAttributes));
    }

    /// <summary>
    /// Lets decoding work on segmented buffers by reducing them to a single span.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedV2RequestWire container)
    {
        // A single segment is decoded in place without copying.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // Multi-segment: copy to contiguous buffer
        int length = (int)data.Length;
        // Rent may return a larger array, so every use is sliced to length. The array goes back to
        // the pool in finally, even when decoding throws.
        byte[] array = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(array.AsSpan(0, length));
            Decode(array.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(array);
        }
    }

    /// <summary>
    /// Empty input gives an empty array, not null. Each item spans from its offset to the next one.
    /// With offsets 8 and 108 in 258 bytes, item 0 is bytes 8..108 and item 1 is bytes 108..258.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV2RequestWire[]? container)
    {
        if (data.Length == 0) { container = []; return; }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(ForkchoiceUpdatedV2RequestWire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset also marks the end of the offset table, so it determines the count; for
        // example, 8 means two items.
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(ForkchoiceUpdatedV2RequestWire) + "[]");
        container = new ForkchoiceUpdatedV2RequestWire[itemCount];
        int i = 0;
        int prevOffset = firstOffset;
        // Position of the next unread table entry; the entry at 0..4 has already been read into
        // firstOffset.
        int prevOffsetEnd = 4;

        while (i < itemCount - 1)
        {
            int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(prevOffsetEnd, 4));
            // Each next offset is validated against the previous one before offset - prevOffset is
            // used as a slice length.
            SszCodecHelpers.ValidateSszNextOffset(data, prevOffset, offset, nameof(ForkchoiceUpdatedV2RequestWire) + "[]");
            Decode(data.Slice(prevOffset, offset - prevOffset), out container[i]);
            prevOffset = offset;
            i++;
            prevOffsetEnd += 4;
        }

        // The last item has no following offset and runs to the end of data. With one item the
        // loop never runs, and this decodes everything from firstOffset onward.
        Decode(data.Slice(prevOffset), out container[i]);
    }

    /// <summary>
    /// The root is built from the two field roots in declaration order, so reordering the Feed
    /// calls changes the root. The list limit is checked before anything is hashed.
    /// </summary>
    public static void Merkleize(ForkchoiceUpdatedV2RequestWire container, out UInt256 root)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV2RequestWire), nameof(PayloadAttributes));
        // One slot for each of the two field roots.
        Span<UInt256> buffer = stackalloc UInt256[2];
        Merkleizer merkleizer = new(buffer);

        ForkchoiceStateWire.Merkleize(container.ForkchoiceState, out UInt256 forkchoiceStateOut);
        merkleizer.Feed(forkchoiceStateOut);
        // Null is passed as an empty span, so a null list and an empty array get the same root.
        // The limit of 1 is passed as the list limit for merkleization.
        PayloadAttributesV2Wire.MerkleizeList(container.PayloadAttributes is null ? [] : container.PayloadAttributes.AsSpan(), 1, out UInt256 payloadAttributesOut);
        merkleizer.Feed(payloadAttributesOut);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Combines the per-item roots with no length mix-in. Only the first itemCount entries are
    /// passed, because the rented array may be longer.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.Merkleize(out root, roots.AsSpan(0, itemCount));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// The item roots are merkleized against limit, then the item count is mixed in after the
    /// pooled array has been returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> container, ulong limit, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.Merkleize(out root, roots.AsSpan(0, itemCount), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        // Mixing in the count makes the root depend on how many items there are, not only on their
        // roots.
        Merkle.MixIn(ref root, itemCount);
    }

    /// <summary>
    /// Like MerkleizeList, but it uses progressive merkleization with no limit before mixing in the
    /// count.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedV2RequestWire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, itemCount));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, itemCount);
    }
}

[SuppressMessage("Style", "IDE0007:Use implicit type", Justification = "Source-generated code")]
public partial struct ForkchoiceUpdatedV3RequestWire : ISszCodec<ForkchoiceUpdatedV3RequestWire>
{
    /// <summary>
    /// Same layout and rules as the V2 request; only the payload-attributes element type,
    /// PayloadAttributesV3Wire, differs.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedV3RequestWire container)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV3RequestWire), nameof(PayloadAttributes));
        int length = 100;
        length += (container.PayloadAttributes is null ? 0 : PayloadAttributesV3Wire.GetLength(container.PayloadAttributes.AsSpan()));
        return length;
    }

    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> container)
    {
        int length = container.Length * 4;
        foreach (ForkchoiceUpdatedV3RequestWire item in container)
        {
            length += GetLength(item);
        }
        return length;
    }

    public static byte[] Encode(ForkchoiceUpdatedV3RequestWire container)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, ForkchoiceUpdatedV3RequestWire container)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV3RequestWire), nameof(PayloadAttributes));
        // The same 100-byte fixed part applies: a 96-byte state plus one offset.
        int fixedLength = 100;

        // ForkchoiceState (static container): encode directly into fixed slot
        ForkchoiceStateWire.Encode(data.Slice(0, 96), container.ForkchoiceState);

        // PayloadAttributes (dynamic): write offset, encode into shrinking tail
        SszCodecHelpers.EncodeSszOffset(data.Slice(96, 4), fixedLength);
        if (container.PayloadAttributes is not null) PayloadAttributesV3Wire.Encode(data.Slice(fixedLength, data.Length - fixedLength), container.PayloadAttributes.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> items)
    {
        int itemOffset = items.Length * 4;
        int offsetIndex = 0;
        foreach (ForkchoiceUpdatedV3RequestWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetIndex, 4), itemOffset);
            offsetIndex += 4;

            int itemLength = GetLength(item);
            Encode(data.Slice(itemOffset, itemLength), item);
            itemOffset += itemLength;
        }
    }

    /// <summary>
    /// Same checks and order as the V2 decoder: minimum length, offset validation, early count
    /// check, then the limit check after decoding.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV3RequestWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 100, nameof(ForkchoiceUpdatedV3RequestWire));
        container = new ForkchoiceUpdatedV3RequestWire();

        // ForkchoiceState (static container): decode from fixed slot
        ForkchoiceStateWire.Decode(data.Slice(0, 96), out ForkchoiceStateWire forkchoiceState);
        container.ForkchoiceState = forkchoiceState;

        // PayloadAttributes (dynamic): fixed part contains 4-byte offset pointing to variable data
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(96, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 100, nameof(ForkchoiceUpdatedV3RequestWire), offset);

        // @codec-list-count PayloadAttributes: 1
        if (data.Slice(offset, data.Length - offset).Length >= 4)
        {
            // First offset / 4 gives the entry count, and anything above 1 is rejected before the
            // V3 entries are decoded.
            int listCount = SszCodecHelpers.DecodeSszOffset(data.Slice(offset, data.Length - offset).Slice(0, 4)) / 4;
            if (listCount > 1) throw new InvalidDataException($"{nameof(ForkchoiceUpdatedV3RequestWire)}.{nameof(PayloadAttributes)}: list count {listCount} exceeds SSZ limit 1");
        }
        PayloadAttributesV3Wire.Decode(data.Slice(offset, data.Length - offset), out PayloadAttributesV3Wire[]? payloadAttributes);
        container.PayloadAttributes = payloadAttributes;
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV3RequestWire), nameof(PayloadAttributes));
    }

    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedV3RequestWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // Multi-segment: copy to contiguous buffer
        int length = (int)data.Length;
        byte[] array = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(array.AsSpan(0, length));
            Decode(array.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(array);
        }
    }

    /// <summary>
    /// Same offset-table walk as the V2 array decoder; the last item runs to the end of data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV3RequestWire[]? container)
    {
        if (data.Length == 0) { container = []; return; }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(ForkchoiceUpdatedV3RequestWire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(ForkchoiceUpdatedV3RequestWire) + "[]");
        container = new ForkchoiceUpdatedV3RequestWire[itemCount];
        int i = 0;
        int prevOffset = firstOffset;
        int prevOffsetEnd = 4;

        while (i < itemCount - 1)
        {
            int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(prevOffsetEnd, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, prevOffset, offset, nameof(ForkchoiceUpdatedV3RequestWire) + "[]");
            Decode(data.Slice(prevOffset, offset - prevOffset), out container[i]);
            prevOffset = offset;
            i++;
            prevOffsetEnd += 4;
        }

        Decode(data.Slice(prevOffset), out container[i]);
    }

    /// <summary>
    /// The V3 root combines the state root and the payload-attributes list root with limit 1, in
    /// field order.
    /// </summary>
    public static void Merkleize(ForkchoiceUpdatedV3RequestWire container, out UInt256 root)
    {
        // @codec-size-limit PayloadAttributes: 1
        if (container.PayloadAttributes is not null) SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV3RequestWire), nameof(PayloadAttributes));
        Span<UInt256> buffer = stackalloc UInt256[2];
        Merkleizer merkleizer = new(buffer);

        ForkchoiceStateWire.Merkleize(container.ForkchoiceState, out UInt256 forkchoiceStateOut);
        merkleizer.Feed(forkchoiceStateOut);
        PayloadAttributesV3Wire.MerkleizeList(container.PayloadAttributes is null ? [] : container.PayloadAttributes.AsSpan(), 1, out UInt256 payloadAttributesOut);
        merkleizer.Feed(payloadAttributesOut);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.Merkleize(out root, roots.AsSpan(0, itemCount));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// Merkleizes the item roots against limit, then mixes in the item count.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> container, ulong limit, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.Merkleize(out root, roots.AsSpan(0, itemCount), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, itemCount);
    }

    /// <summary>
    /// Progressive merkleization of the item roots, followed by the count mix-in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedV3RequestWire> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(itemCount);

        try
        {
            for (int i = 0; i < itemCount; ++i)
            {
                Merkleize(container[i], out roots[i]);
            }
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, itemCount));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, itemCount);
    }
}
