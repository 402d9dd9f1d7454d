/*
 * Serializes and hashes a one-field SSZ container whose only content is a byte list of at most
 * 1024 bytes. The container is encoded as the bare bytes with no offset head, so its length is
 * just the byte count and decoding reads the whole span as the list. Its root is the root of that
 * byte list. Arrays of these use the usual variable-size layout: an offset table followed by the
 * bodies. A null list encodes as zero bytes and hashes as an empty list.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using Valteren.Core.Extensions;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(true)]
public struct SszWitnessHeader : ISszCodec<SszWitnessHeader>
{
    [SszList(1024UL)]
    public byte[]? Bytes { get; set; }


    /// <summary>
    /// No fixed part is added (the trailing + 0), so a 32-byte header encodes to exactly 32 bytes;
    /// the limit is checked first, so an oversized list throws here.
    /// </summary>
    public static int GetLength(SszWitnessHeader container)
    {
        if (container.Bytes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024ul, "SszWitnessHeader", "Bytes");
        }
        return (container.Bytes is null ? 0 : container.Bytes.AsSpan().Length) + 0;
    }
    public static int GetLength(ReadOnlySpan<SszWitnessHeader> container)
    {
        int length = container.Length * SszCodecHelpers.SszOffsetSize;
        foreach (SszWitnessHeader item in container)
        {
            length += GetLength(item);
        }
        return length;
    }
    public static byte[] Encode(SszWitnessHeader container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }
    /// <summary>
    /// The bytes are copied to the start of data, which should be exactly GetLength long; a null
    /// list writes nothing and leaves an empty body.
    /// </summary>
    public static void Encode(Span<byte> data, SszWitnessHeader container)
    {
        if (container.Bytes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024ul, "SszWitnessHeader", "Bytes");
        }

        {
            if (container.Bytes is not null)
            {
                SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data, container.Bytes.AsSpan());
            }
        }
    }
    public static byte[] Encode(ReadOnlySpan<SszWitnessHeader> items)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }
    /// <summary>
    /// For example, two headers of 5 and 7 bytes with 4-byte offsets give offsets 8 and 13 and 20
    /// bytes in all.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessHeader> items)
    {
        int itemOffset = items.Length * SszCodecHelpers.SszOffsetSize;
        int offsetPosition = 0;
        foreach (SszWitnessHeader item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, SszCodecHelpers.SszOffsetSize), itemOffset);
            offsetPosition += SszCodecHelpers.SszOffsetSize;
            int itemLength = GetLength(item);
            Encode(data.Slice(itemOffset, itemLength), item);
            itemOffset += itemLength;
        }
    }

    /// <summary>
    /// The whole span is the byte list, and the helper is given the 1024-byte limit to enforce.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessHeader container)
    {
        container = default;
        byte[]? containerBytes;
        containerBytes = SszCodecHelpers.DecodeSszByteList(data, 1024ul, "SszWitnessHeader", "Bytes");
        container.Bytes = containerBytes;
    }
    /// <summary>
    /// Input in several segments is copied into a pooled buffer, sliced to the exact length because
    /// the rented array may be larger, and the buffer is returned even if decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessHeader container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        int length = (int)data.Length;
        byte[] scratch = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(scratch.AsSpan(0, length));
            Decode(scratch.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(scratch);
        }
    }
    /// <summary>
    /// Each body is decoded straight into the element's Bytes instead of going through the
    /// single-item Decode, but it uses the same helper and the same limit.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessHeader[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszCodecHelpers.SszOffsetSize, "SszWitnessHeader[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, SszCodecHelpers.SszOffsetSize));
        int itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "SszWitnessHeader[]");
        container = new SszWitnessHeader[itemCount];
        SszWitnessHeader[] result = container;
        int itemStart = firstOffset;
        int nextHeadOffset = SszCodecHelpers.SszOffsetSize;
        for (int i = 0; i < itemCount - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextHeadOffset, SszCodecHelpers.SszOffsetSize));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, "SszWitnessHeader[]");
            result[i].Bytes = SszCodecHelpers.DecodeSszByteList(data.Slice(itemStart, nextOffset - itemStart), 1024ul, "SszWitnessHeader", "Bytes");
            itemStart = nextOffset;
            nextHeadOffset += SszCodecHelpers.SszOffsetSize;
        }

        // The last item has no following offset and takes the rest of the input.
        result[itemCount - 1].Bytes = SszCodecHelpers.DecodeSszByteList(data.Slice(itemStart), 1024ul, "SszWitnessHeader", "Bytes");
    }
    /// <summary>
    /// Bytes is hashed as a basic list of 1-byte elements with limit 1024. A null list takes the
    /// empty-span converter path so it hashes as an empty list, matching its zero-byte encoding.
    /// </summary>
    public static void Merkleize(SszWitnessHeader container, out UInt256 root)
    {
        if (container.Bytes is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024ul, "SszWitnessHeader", "Bytes");
        }
        if (container.Bytes is null)
        {
            SszCodecHelpers.MerkleizeBasicListWithConverter(ReadOnlySpan<byte>.Empty, 1, 1024ul, SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out root);
        }
        else
        {
            SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), 1, 1024ul, out root);
        }
    }
    /// <summary>
    /// Only the first itemCount roots of the pooled array are merkleized, with limit 0 and no
    /// length mixed in.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<SszWitnessHeader> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out UInt256 itemRoot);
                itemRoots[i] = itemRoot;
            }

            Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), 0);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

    }
    /// <summary>
    /// Item roots are hashed against the caller's limit, and then the item count is mixed into the
    /// root.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<SszWitnessHeader> container, ulong limit, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out UInt256 itemRoot);
                itemRoots[i] = itemRoot;
            }

            Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

        Merkle.MixIn(ref root, itemCount);
    }
    /// <summary>
    /// Item roots go through the progressive merkleizer, with no limit, and the count is then mixed
    /// in as in MerkleizeList.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessHeader> container, out UInt256 root)
    {
        int itemCount = container.Length;
        UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
        try
        {
            for (int i = 0; i < itemCount; i++)
            {
                Merkleize(container[i], out UInt256 itemRoot);
                itemRoots[i] = itemRoot;
            }

            Merkle.MerkleizeProgressive(out root, itemRoots.AsSpan(0, itemCount), 1);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(itemRoots);
        }

        Merkle.MixIn(ref root, itemCount);
    }
}
