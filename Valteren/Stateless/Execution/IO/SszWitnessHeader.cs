/*
 * Encodes, decodes and Merkleizes a container whose only field is a byte list capped at 1024
 * bytes, as a single value or as a list of values. In a list encoding, each item gets one offset
 * slot of `SszVarLenConstants.LengthSize` bytes, and all slots come first, followed by the item
 * payloads in order. `GetLength` sizes the buffers that the `Encode` overloads fill, so the two
 * must agree exactly. The list `Decode` walks the offsets back into item slices.
 */
#pragma warning disable CS1591
#nullable enable

using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using System.Text.Json.Serialization;
using Valteren.Core;
using System.Runtime.CompilerServices;


namespace Valteren.Stateless.Execution.IO;



using System.Collections.Generic;
[SszContainer(true)]
public struct SszWitnessHeader : ISszCodec<SszWitnessHeader>

{
    [SszList(1024)]
    public byte[] Bytes { get; set; }


    /// <summary>
    /// A null `Bytes` gives an empty span here, so it counts as length 0 instead of throwing.
    /// </summary>
    public static int GetLength(SszWitnessHeader container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024, "SszWitnessHeader", "Bytes");
        return container.Bytes.AsSpan().Length;
    }

    public static int GetLength(ReadOnlySpan<SszWitnessHeader> container)
    {
        // Each item costs one offset slot plus its payload. With 4-byte offsets, items of 3 and 5
        // bytes give 2*4 + 3 + 5 = 16.
        int length = container.Length * SszVarLenConstants.LengthSize;

        foreach (SszWitnessHeader item in container)
        {
            length += GetLength(item);
        }

        return length;
    }

    public static byte[] Encode(SszWitnessHeader container)
    {
        // The array is left uninitialized because `Encode` writes exactly `GetLength` bytes, so
        // every byte is overwritten.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    public static void Encode(Span<byte> data, SszWitnessHeader container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024, "SszWitnessHeader", "Bytes");
        // A null `Bytes` copies nothing, which matches the zero length that `GetLength` reports
        // for it.
        if (container.Bytes is not null)
        {
            SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data, container.Bytes.AsSpan());
        }
    }

    public static byte[] Encode(ReadOnlySpan<SszWitnessHeader> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<SszWitnessHeader> items)
    {
        // Payloads start right after the offset table. For items of 3 and 5 bytes with 4-byte
        // offsets, the slots hold 8 and 11, and the payloads occupy 8..11 and 11..16.
        int offset = items.Length * SszVarLenConstants.LengthSize;
        int index = 0;

        foreach (SszWitnessHeader item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(index, SszVarLenConstants.LengthSize), offset);
            index += SszVarLenConstants.LengthSize;

            int length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessHeader container)
    {
        container = default;

        // The whole input is the one byte list, so no offset is read.
        container.Bytes = SszCodecHelpers.DecodeSszByteList(data, 1024, "SszWitnessHeader", "Bytes");
    }

    public static void Decode(ReadOnlySequence<byte> data, out SszWitnessHeader container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // A multi-segment sequence is first made contiguous. The rented array can be longer than
        // requested, so only its first `length` bytes are used.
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

    public static void Decode(ReadOnlySpan<byte> data, out SszWitnessHeader[] container)
    {
        // Empty input decodes to an empty array, not an error.
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszVarLenConstants.LengthSize, "SszWitnessHeader[]");

        // The first offset also marks where the offset table ends, so the item count is derived
        // from it.
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, SszVarLenConstants.LengthSize));

        int itemsCount = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "SszWitnessHeader[]");

        SszWitnessHeader[] result = new SszWitnessHeader[itemsCount];
        container = result;

        int index = 0;
        int currentOffset = offset;
        int nextOffsetValueIndex = SszVarLenConstants.LengthSize;

        // Each item but the last runs from its own offset to the next one. The offsets 8, 11 over
        // 16 bytes give slices 8..11 and 11..16. The next offset is validated against the current
        // one before slicing.
        while (index < itemsCount - 1)
        {
            int newOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(nextOffsetValueIndex, SszVarLenConstants.LengthSize));

            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, newOffset, "SszWitnessHeader[]");



            result[index].Bytes = SszCodecHelpers.DecodeSszByteList(data.Slice(currentOffset, newOffset - currentOffset), 1024, "SszWitnessHeader", "Bytes");
            currentOffset = newOffset;
            index++;
            nextOffsetValueIndex += SszVarLenConstants.LengthSize;
        }
        // The last item has no following offset and takes everything to the end of `data`.
        result[index].Bytes = SszCodecHelpers.DecodeSszByteList(data.Slice(currentOffset), 1024, "SszWitnessHeader", "Bytes");
    }

    public static void Merkleize(SszWitnessHeader container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Bytes.AsSpan().Length, 1024, "SszWitnessHeader", "Bytes");
        // Limit 1024 matches the list cap that is checked on encode and decode.
        SszCodecHelpers.MerkleizeBasicList(container.Bytes.AsSpan(), elementsPerChunk: 1, limit: 1024, out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<SszWitnessHeader> container, out UInt256 root)
    {
        int count = container.Length;
        // The rented array may be longer than `count`, so only the first `count` roots are hashed.
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            // The vector form mixes in no length.
            Merkle.Merkleize(out root, roots.AsSpan(0, count));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<SszWitnessHeader> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            // `limit` fixes the tree depth. The actual item count is mixed in afterwards, so lists
            // of different lengths with equal leading roots still differ.
            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }

        // Only `root` is used here, so it is fine that the pool array has already been returned.
        Merkle.MixIn(ref root, count);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<SszWitnessHeader> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++)
            {
                Merkleize(container[i], out roots[i]);
            }

            // Progressive Merkleization takes no limit, but the count is still mixed in, as in
            // `MerkleizeList`.
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count));
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, count);
    }
}
