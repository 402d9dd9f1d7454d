/*
 * Serializes the V5 forkchoice-update request to and from SSZ and computes its hash tree root. Its
 * layout matches ForkchoiceUpdatedRequestWire, except that the single optional payload attribute
 * is a PayloadAttributesV5Wire. The 104-byte fixed part holds 96 bytes of forkchoice state and two
 * 4-byte offsets, and the two one-element lists follow in field order. GetLength feeds Encode,
 * Decode validates offsets and limits before it decodes each part, and the array overloads and
 * list merkleizers apply the single-container methods item by item.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Numerics;
using System.Text.Json.Serialization;
using System.IO;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// A default instance has both lists null. Encoding writes nothing for a null list, and merkleizing
/// treats it as an empty list.
/// </summary>
[SszContainer]
public struct ForkchoiceUpdatedV5RequestWire : ISszCodec<ForkchoiceUpdatedV5RequestWire>
{
    /// <summary>
    /// Stored in bytes 0..96; its size is fixed, so it needs no offset.
    /// </summary>
    public ForkchoiceStateWire ForkchoiceState { get; set; }

    /// <summary>
    /// Holds at most one V5 payload attribute, and its offset is stored at bytes 96..100. When it
    /// is null, its region is empty.
    /// </summary>
    [SszList(1)]
    public PayloadAttributesV5Wire[]? PayloadAttributes { get; set; }

    /// <summary>
    /// Holds at most one element, and its offset is stored at bytes 100..104. Its bytes run from
    /// that offset to the end of the encoding.
    /// </summary>
    [SszList(1)]
    public SszCustodyColumns[]? CustodyColumns { get; set; }

    /// <summary>
    /// Throws on an oversized list before adding sizes. The result is the 104 fixed bytes plus each
    /// non-null list's encoded length, so two null lists give 104.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedV5RequestWire container)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(CustodyColumns));
        return 104 + (container.PayloadAttributes is null ? 0 : PayloadAttributesV5Wire.GetLength(container.PayloadAttributes)) + (container.CustodyColumns is null ? 0 : SszCustodyColumns.GetLength(container.CustodyColumns));
    }

    /// <summary>
    /// Returns the size of an SSZ list of variable-size containers: 4 offset bytes per item plus
    /// the items. Three 104-byte items give 12 + 312 = 324.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> container)
    {
        int length = container.Length * 4;
        foreach (var item in container)
            length += GetLength(item);
        return length;
    }

    public static byte[] Encode(ForkchoiceUpdatedV5RequestWire container)
    {
        // The buffer is sized by GetLength so that it matches the layout exactly. Encode(Span)
        // relies on this because the custody columns take the rest of the span.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container), pinned: false);
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// data must be exactly GetLength(container) bytes, because the custody-columns slice extends
    /// to data.Length.
    /// </summary>
    public static void Encode(Span<byte> data, ForkchoiceUpdatedV5RequestWire container)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(CustodyColumns));
        // The payload attributes begin at the end of the fixed part. The custody columns start
        // after the payload attributes' length, or also at 104 when the payload attributes are
        // null.
        int payloadAttributesOffset = 104;
        int custodyColumnsOffset = payloadAttributesOffset + (container.PayloadAttributes is null ? 0 : PayloadAttributesV5Wire.GetLength(container.PayloadAttributes));
        // The fixed part is written before the variable parts, matching the positions that Decode
        // reads back.
        ForkchoiceStateWire.Encode(data[..96], container.ForkchoiceState);
        SszCodecHelpers.EncodeSszOffset(data[96..100], payloadAttributesOffset);
        SszCodecHelpers.EncodeSszOffset(data[100..104], custodyColumnsOffset);
        // Each non-null list is written into exactly the region its offset describes; a null list
        // leaves a zero-length region.
        if (container.PayloadAttributes is not null)
            PayloadAttributesV5Wire.Encode(data.Slice(payloadAttributesOffset, custodyColumnsOffset - payloadAttributesOffset), container.PayloadAttributes);
        if (container.CustodyColumns is not null)
            SszCustodyColumns.Encode(data.Slice(custodyColumnsOffset, data.Length - custodyColumnsOffset), container.CustodyColumns);
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items), pinned: false);
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// Interleaves the offset table and the bodies: offsets advance by 4 while bodies advance by
    /// each item's length. With items of 104 and 120 bytes, the offsets are 8 and 112 and the
    /// buffer ends at 232.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> items)
    {
        int currentOffset = items.Length * 4;
        int offsetPosition = 0;
        foreach (var item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), currentOffset);
            offsetPosition += 4;
            int itemLength = GetLength(item);
            Encode(data.Slice(currentOffset, itemLength), item);
            currentOffset += itemLength;
        }
    }

    /// <summary>
    /// data is treated as exactly one container. The custody columns are decoded from their offset
    /// to the end of data.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV5RequestWire container)
    {
        // Rejects input shorter than the fixed part before the state and offsets are sliced out.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 104, nameof(ForkchoiceUpdatedV5RequestWire));
        container = default;

        ForkchoiceStateWire forkchoiceState;
        ForkchoiceStateWire.Decode(data.Slice(0, 96), out forkchoiceState);
        container.ForkchoiceState = forkchoiceState;

        int offsetPayloadAttributes = SszCodecHelpers.DecodeSszOffset(data.Slice(96, 4));
        int offsetCustodyColumns = SszCodecHelpers.DecodeSszOffset(data.Slice(100, 4));
        // The slices below need offsetPayloadAttributes <= offsetCustodyColumns <= data.Length.
        // The offsets are validated here, before any slicing uses them.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 104, nameof(ForkchoiceUpdatedV5RequestWire), offsetPayloadAttributes, offsetCustodyColumns);
        {
            var payloadAttributesData = data.Slice(offsetPayloadAttributes, offsetCustodyColumns - offsetPayloadAttributes);
            // Derives the count from the payload-attributes region's first offset divided by 4,
            // because that offset equals the size of the list's own offset table. An offset of 4
            // is one item and passes; 8 is two items and throws before decoding. A region shorter
            // than 4 bytes skips the check.
            if (payloadAttributesData.Length >= 4)
            {
                int payloadAttributesCount = SszCodecHelpers.DecodeSszOffset(payloadAttributesData.Slice(0, 4)) / 4;
                if (payloadAttributesCount > 1)
                    throw new InvalidDataException($"ForkchoiceUpdatedV5RequestWire.PayloadAttributes: list count {payloadAttributesCount} exceeds SSZ limit 1");
            }
        }
        PayloadAttributesV5Wire.Decode(data.Slice(offsetPayloadAttributes, offsetCustodyColumns - offsetPayloadAttributes), out PayloadAttributesV5Wire[]? payloadAttributes);
        container.PayloadAttributes = payloadAttributes;
        // The decoded array is checked against the limit again, as a second guard after the
        // offset-based count.
        if (container.PayloadAttributes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(PayloadAttributes));
        }
        {
            // Treats each custody-columns element as 16 bytes, so the count is the region length
            // divided by 16. A 16-byte region passes, while a 32-byte region throws before
            // decoding.
            int custodyColumnsCount = data.Slice(offsetCustodyColumns, data.Length - offsetCustodyColumns).Length / 16;
            if (custodyColumnsCount > 1)
                throw new InvalidDataException($"ForkchoiceUpdatedV5RequestWire.CustodyColumns: list count {custodyColumnsCount} exceeds SSZ limit 1");
        }
        SszCustodyColumns.Decode(data.Slice(offsetCustodyColumns, data.Length - offsetCustodyColumns), out SszCustodyColumns[]? custodyColumns);
        container.CustodyColumns = custodyColumns;
        if (container.CustodyColumns is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(CustodyColumns));
        }
    }

    /// <summary>
    /// A single-segment sequence is decoded in place. Otherwise its bytes are gathered into a
    /// contiguous pooled buffer first.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedV5RequestWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        // Only the first length bytes of the rented array are used, because Rent may return more.
        int length = (int)data.Length;
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buffer.AsSpan(0, length));
            Decode(buffer.AsSpan(0, length), out container);
        }
        finally
        {
            // The finally block returns the buffer even if decoding throws.
            ArrayPool<byte>.Shared.Return(buffer);
        }
    }

    /// <summary>
    /// Decodes an offset-table list of containers, and empty input yields an empty array.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedV5RequestWire[] container)
    {
        if (data.IsEmpty)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, $"{nameof(ForkchoiceUpdatedV5RequestWire)}[]");
        // The first offset both marks where the item bodies start and fixes how many offsets
        // precede them, which gives count.
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, $"{nameof(ForkchoiceUpdatedV5RequestWire)}[]");
        var list = new ForkchoiceUpdatedV5RequestWire[count];
        container = list;

        // Item i spans from its offset to the offset stored at (i + 1) * 4, and each next offset
        // is validated against the current one before it is sliced. The last item takes the
        // remaining bytes.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice((i * 4) + 4, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, offset, nextOffset, $"{nameof(ForkchoiceUpdatedV5RequestWire)}[]");
            Decode(data.Slice(offset, nextOffset - offset), out list[i]);
            offset = nextOffset;
        }
        Decode(data.Slice(offset), out list[count - 1]);
    }

    /// <summary>
    /// Builds the root from three chunks in field order: the state root, the payload-attributes
    /// list root and the custody-columns list root.
    /// </summary>
    public static void Merkleize(ForkchoiceUpdatedV5RequestWire container, out UInt256 root)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedV5RequestWire), nameof(CustodyColumns));
        Span<UInt256> chunks = stackalloc UInt256[3];
        var merkleizer = new Merkleizer(chunks);
        ForkchoiceStateWire.Merkleize(container.ForkchoiceState, out UInt256 forkchoiceStateRoot);
        merkleizer.Feed(forkchoiceStateRoot);
        UInt256 payloadAttributesRoot;
        // A null list is merkleized as an empty list with limit 1, so a null list and an empty
        // array hash identically.
        if (container.PayloadAttributes is null) PayloadAttributesV5Wire.MerkleizeList(ReadOnlySpan<PayloadAttributesV5Wire>.Empty, 1, out payloadAttributesRoot);
        else PayloadAttributesV5Wire.MerkleizeList(container.PayloadAttributes, 1, out payloadAttributesRoot);
        merkleizer.Feed(payloadAttributesRoot);
        UInt256 custodyColumnsRoot;
        if (container.CustodyColumns is null) SszCustodyColumns.MerkleizeList(ReadOnlySpan<SszCustodyColumns>.Empty, 1, out custodyColumnsRoot);
        else SszCustodyColumns.MerkleizeList(container.CustodyColumns, 1, out custodyColumnsRoot);
        merkleizer.Feed(custodyColumnsRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Merkleizes the element roots as a fixed vector, with no length mixed in.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> container, out UInt256 root)
    {
        int elementCount = container.Length;
        // Pooled storage may exceed elementCount, so only the first elementCount roots are written
        // and hashed.
        var chunks = System.Buffers.ArrayPool<UInt256>.Shared.Rent(elementCount);
        try
        {
            for (int i = 0; i < elementCount; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.Merkleize(out root, chunks.AsSpan(0, elementCount));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(chunks);
        }
    }

    /// <summary>
    /// Merkleizes the element roots under limit, and then mixes the element count into root.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> container, ulong limit, out UInt256 root)
    {
        int elementCount = container.Length;
        var chunks = System.Buffers.ArrayPool<UInt256>.Shared.Rent(elementCount);
        try
        {
            for (int i = 0; i < elementCount; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.Merkleize(out root, chunks.AsSpan(0, elementCount), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(chunks);
        }
        // The count mix-in runs after the pooled array is returned, because it needs only root.
        Merkle.MixIn(ref root, elementCount);
    }

    /// <summary>
    /// Same as MerkleizeList, but the roots are merkleized progressively with no limit before the
    /// count is mixed in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedV5RequestWire> container, out UInt256 root)
    {
        int elementCount = container.Length;
        var chunks = System.Buffers.ArrayPool<UInt256>.Shared.Rent(elementCount);
        try
        {
            for (int i = 0; i < elementCount; i++)
            {
                Merkleize(container[i], out chunks[i]);
            }
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, elementCount));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(chunks);
        }
        Merkle.MixIn(ref root, elementCount);
    }
}
