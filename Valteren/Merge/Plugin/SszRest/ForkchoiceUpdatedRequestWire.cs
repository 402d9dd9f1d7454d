/*
 * Serializes a forkchoice-update request to and from SSZ bytes and computes its hash tree root.
 * The encoding starts with a 104-byte fixed part: 96 bytes of forkchoice state, then two 4-byte
 * offsets. The payload-attributes and custody-columns lists follow, each capped at one element.
 * GetLength sizes the buffer that Encode fills. Decode reverses that layout, checking offsets and
 * list limits before it decodes each part, and Merkleize hashes the three field roots. The span
 * and array overloads wrap single containers in an SSZ offset table, and the list merkleizers call
 * Merkleize for each element.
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
/// Because this is a value type, default leaves both lists null. A null list encodes as zero bytes
/// and is merkleized as an empty list.
/// </summary>
[SszContainer]
public struct ForkchoiceUpdatedRequestWire : ISszCodec<ForkchoiceUpdatedRequestWire>
{
    /// <summary>
    /// Fixed-size field that occupies bytes 0..96 of the encoding.
    /// </summary>
    public ForkchoiceStateWire ForkchoiceState { get; set; }

    /// <summary>
    /// Holds at most one element, and its offset is stored at bytes 96..100. When it is null, no
    /// bytes are written and its offset equals the custody-columns offset.
    /// </summary>
    [SszList(1)]
    public PayloadAttributesWire[]? PayloadAttributes { get; set; }

    /// <summary>
    /// Holds at most one element, and its offset is stored at bytes 100..104. Its bytes follow the
    /// payload attributes and run to the end of the encoding.
    /// </summary>
    [SszList(1)]
    public SszCustodyColumns[]? CustodyColumns { get; set; }

    /// <summary>
    /// Both list limits are checked first, so an oversized list throws here instead of yielding a
    /// wrong size. With both lists null the result is 104, and a 200-byte payload-attributes list
    /// alone gives 304.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedRequestWire container)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(CustodyColumns));
        return 104 + (container.PayloadAttributes is null ? 0 : PayloadAttributesWire.GetLength(container.PayloadAttributes)) + (container.CustodyColumns is null ? 0 : SszCustodyColumns.GetLength(container.CustodyColumns));
    }

    /// <summary>
    /// Returns the size of a span encoded as an SSZ list of variable-size items: a 4-byte offset
    /// per item plus each item's own length. For example, two 104-byte items give 8 + 208 = 216.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedRequestWire> container)
    {
        int length = container.Length * 4;
        foreach (var item in container)
            length += GetLength(item);
        return length;
    }

    public static byte[] Encode(ForkchoiceUpdatedRequestWire container)
    {
        // The array is sized exactly by GetLength, which Encode(Span) requires because it writes
        // the custody columns up to the end of the span it is given.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container), pinned: false);
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// The span must be exactly GetLength(container) bytes long. The custody columns are sliced to
    /// the span's end, so any extra length would be handed to their encoder.
    /// </summary>
    public static void Encode(Span<byte> data, ForkchoiceUpdatedRequestWire container)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(CustodyColumns));
        // Payload attributes always start right after the fixed part, and custody columns follow
        // them. With no payload attributes, both offsets are therefore 104.
        int payloadAttributesOffset = 104;
        int custodyColumnsOffset = payloadAttributesOffset + (container.PayloadAttributes is null ? 0 : PayloadAttributesWire.GetLength(container.PayloadAttributes));
        // Writes the fixed part in field order: the state, then the two offsets.
        ForkchoiceStateWire.Encode(data[..96], container.ForkchoiceState);
        SszCodecHelpers.EncodeSszOffset(data[96..100], payloadAttributesOffset);
        SszCodecHelpers.EncodeSszOffset(data[100..104], custodyColumnsOffset);
        // Null lists are skipped, leaving zero-length regions that the offsets already account
        // for.
        if (container.PayloadAttributes is not null)
            PayloadAttributesWire.Encode(data.Slice(payloadAttributesOffset, custodyColumnsOffset - payloadAttributesOffset), container.PayloadAttributes);
        if (container.CustodyColumns is not null)
            SszCustodyColumns.Encode(data.Slice(custodyColumnsOffset, data.Length - custodyColumnsOffset), container.CustodyColumns);
    }

    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedRequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items), pinned: false);
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// For each item, its offset is written at offsetPosition and its body at currentOffset. For
    /// two 104-byte items the offsets are 8 and 112, and the bodies fill 8..112 and 112..216.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedRequestWire> items)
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
    /// Reverses Encode for one container. data must hold exactly one container, because the custody
    /// columns are read up to its end.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedRequestWire container)
    {
        // Makes sure the 104-byte fixed part exists before it is sliced.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 104, nameof(ForkchoiceUpdatedRequestWire));
        container = default;

        ForkchoiceStateWire forkchoiceState;
        ForkchoiceStateWire.Decode(data.Slice(0, 96), out forkchoiceState);
        container.ForkchoiceState = forkchoiceState;

        int offsetPayloadAttributes = SszCodecHelpers.DecodeSszOffset(data.Slice(96, 4));
        int offsetCustodyColumns = SszCodecHelpers.DecodeSszOffset(data.Slice(100, 4));
        // The slices below need offsetPayloadAttributes <= offsetCustodyColumns <= data.Length.
        // The offsets are checked here against the fixed size and the data length before any
        // slicing uses them.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 104, nameof(ForkchoiceUpdatedRequestWire), offsetPayloadAttributes, offsetCustodyColumns);
        {
            var payloadAttributesData = data.Slice(offsetPayloadAttributes, offsetCustodyColumns - offsetPayloadAttributes);
            // Checks the count before decoding. The first offset of a variable-size list points
            // past its offset table, so dividing it by 4 gives the item count; a first offset of 8
            // means two items and throws. Fewer than 4 bytes, as with an empty list, skips the
            // check.
            if (payloadAttributesData.Length >= 4)
            {
                int payloadAttributesCount = SszCodecHelpers.DecodeSszOffset(payloadAttributesData.Slice(0, 4)) / 4;
                if (payloadAttributesCount > 1)
                    throw new InvalidDataException($"ForkchoiceUpdatedRequestWire.PayloadAttributes: list count {payloadAttributesCount} exceeds SSZ limit 1");
            }
        }
        PayloadAttributesWire.Decode(data.Slice(offsetPayloadAttributes, offsetCustodyColumns - offsetPayloadAttributes), out PayloadAttributesWire[]? payloadAttributes);
        container.PayloadAttributes = payloadAttributes;
        // The limit is checked again on the decoded array, which covers any case the offset-based
        // pre-check missed.
        if (container.PayloadAttributes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(PayloadAttributes));
        }
        {
            // Counts custody columns by dividing their byte length by 16, which treats each
            // element as 16 bytes. For example, 32 bytes gives a count of 2 and throws before
            // anything is decoded.
            int custodyColumnsCount = data.Slice(offsetCustodyColumns, data.Length - offsetCustodyColumns).Length / 16;
            if (custodyColumnsCount > 1)
                throw new InvalidDataException($"ForkchoiceUpdatedRequestWire.CustodyColumns: list count {custodyColumnsCount} exceeds SSZ limit 1");
        }
        SszCustodyColumns.Decode(data.Slice(offsetCustodyColumns, data.Length - offsetCustodyColumns), out SszCustodyColumns[]? custodyColumns);
        container.CustodyColumns = custodyColumns;
        if (container.CustodyColumns is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(CustodyColumns));
        }
    }

    /// <summary>
    /// Multi-segment input is copied into a pooled buffer so that the span decoder gets contiguous
    /// bytes.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedRequestWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        // Rent can return a larger array, so only the first length bytes are copied and decoded.
        int length = (int)data.Length;
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buffer.AsSpan(0, length));
            Decode(buffer.AsSpan(0, length), out container);
        }
        finally
        {
            // The buffer is returned to the pool even when decoding throws.
            ArrayPool<byte>.Shared.Return(buffer);
        }
    }

    /// <summary>
    /// Empty input decodes to an empty array instead of throwing.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedRequestWire[] container)
    {
        if (data.IsEmpty)
        {
            container = [];
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, $"{nameof(ForkchoiceUpdatedRequestWire)}[]");
        // The first offset both locates the first item and gives the size of the offset table,
        // from which the item count is derived.
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, $"{nameof(ForkchoiceUpdatedRequestWire)}[]");
        var list = new ForkchoiceUpdatedRequestWire[count];
        container = list;

        // Each item except the last spans from its own offset to the next table entry, which for
        // item i sits at (i + 1) * 4. The last item runs to the end of data.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice((i * 4) + 4, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, offset, nextOffset, $"{nameof(ForkchoiceUpdatedRequestWire)}[]");
            Decode(data.Slice(offset, nextOffset - offset), out list[i]);
            offset = nextOffset;
        }
        Decode(data.Slice(offset), out list[count - 1]);
    }

    /// <summary>
    /// Computes the container's hash tree root by feeding the three field roots, in declaration
    /// order, into a merkleizer sized for three chunks.
    /// </summary>
    public static void Merkleize(ForkchoiceUpdatedRequestWire container, out UInt256 root)
    {
        if (container.PayloadAttributes is not null)
            SszCodecHelpers.ValidateSszListLimit(container.PayloadAttributes.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(PayloadAttributes));
        if (container.CustodyColumns is not null)
            SszCodecHelpers.ValidateSszListLimit(container.CustodyColumns.AsSpan().Length, 1, nameof(ForkchoiceUpdatedRequestWire), nameof(CustodyColumns));
        Span<UInt256> chunks = stackalloc UInt256[3];
        var merkleizer = new Merkleizer(chunks);
        ForkchoiceStateWire.Merkleize(container.ForkchoiceState, out UInt256 forkchoiceStateRoot);
        merkleizer.Feed(forkchoiceStateRoot);
        UInt256 payloadAttributesRoot;
        // A null list is hashed as an empty list with limit 1, so null and empty lists give the
        // same root.
        if (container.PayloadAttributes is null) PayloadAttributesWire.MerkleizeList(ReadOnlySpan<PayloadAttributesWire>.Empty, 1, out payloadAttributesRoot);
        else PayloadAttributesWire.MerkleizeList(container.PayloadAttributes, 1, out payloadAttributesRoot);
        merkleizer.Feed(payloadAttributesRoot);
        UInt256 custodyColumnsRoot;
        if (container.CustodyColumns is null) SszCustodyColumns.MerkleizeList(ReadOnlySpan<SszCustodyColumns>.Empty, 1, out custodyColumnsRoot);
        else SszCustodyColumns.MerkleizeList(container.CustodyColumns, 1, out custodyColumnsRoot);
        merkleizer.Feed(custodyColumnsRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Computes a vector root: the element roots are merkleized with no length mix-in.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedRequestWire> container, out UInt256 root)
    {
        int elementCount = container.Length;
        // The rented array may be longer than elementCount, so only the first elementCount slots
        // are filled and hashed.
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
    /// Computes a list root: the element roots are merkleized against limit, and then the element
    /// count is mixed into the result.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedRequestWire> container, ulong limit, out UInt256 root)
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
        // The count is mixed in after the pooled array has been returned, since this step only
        // touches root.
        Merkle.MixIn(ref root, elementCount);
    }

    /// <summary>
    /// Works like MerkleizeList but uses progressive merkleization, which takes no limit, followed
    /// by the same count mix-in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedRequestWire> container, out UInt256 root)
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
