/*
 * Converts a request carrying up to 32 block hashes to and from SSZ and computes its hash tree
 * root, with span variants for lists of requests. The encoding is a single 4-byte offset, always
 * 4, followed by the hashes back to back at 32 bytes each. Decoding reads the offset, requires the
 * rest to be a whole number of hashes, and reads them into a new array. The span overloads use an
 * offset-table layout: one 4-byte offset per request, followed by the requests in order.
 */
using System;
using Valteren.Serialization.Ssz.Merkleization;
using System.Collections.Generic;
using System.IO;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Core.Crypto;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public struct GetPayloadBodiesByHashRequestWire: ISszCodec<GetPayloadBodiesByHashRequestWire>
{
    /// <summary>
    /// Each hash is 32 bytes, so the encoded list holds at most 1024 bytes.
    /// </summary>
    [SszList(32)]
    public Hash256[]? BlockHashes { get; set; }

    public static int GetLength(GetPayloadBodiesByHashRequestWire container)
    {
        if (container.BlockHashes is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockHashes.AsSpan().Length, 32, nameof(GetPayloadBodiesByHashRequestWire), nameof(container.BlockHashes));
        // The length is the 4-byte offset plus 32 bytes per hash: three hashes give 4 + 96 = 100,
        // and a null list gives just 4.
        return 4 + (container.BlockHashes is null ? 0 : (32 * container.BlockHashes.AsSpan().Length));
    }

    public static int GetLength(ReadOnlySpan<GetPayloadBodiesByHashRequestWire> container)
    {
        // A list of requests takes one 4-byte offset per request plus every request's own length.
        int size = container.Length * 4;
        foreach (var item in container) size += GetLength(item);
        return size;
    }

    public static byte[] Encode(GetPayloadBodiesByHashRequestWire container)
    {
        var result = new byte[GetLength(container)];
        Encode(result, container);
        return result;
    }

    public static void Encode(Span<byte> data, GetPayloadBodiesByHashRequestWire container)
    {
        if (container.BlockHashes is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockHashes.AsSpan().Length, 32, nameof(GetPayloadBodiesByHashRequestWire), nameof(container.BlockHashes));
        // With one dynamic field and no fixed fields, the hashes always start at byte 4.
        int blockHashesOffset = 4;
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), blockHashesOffset);
        if (container.BlockHashes is not null)
        {
            // The hashes fill from the offset to the end of the data, so the span is expected to
            // be exactly GetLength bytes.
            Hash256SszVectorTypeConverter.ToSpan(data.Slice(blockHashesOffset, data.Length - blockHashesOffset), container.BlockHashes);
        }
    }

    public static byte[] Encode(ReadOnlySpan<GetPayloadBodiesByHashRequestWire> items)
    {
        var result = new byte[GetLength(items)];
        Encode(result, items);
        return result;
    }

    public static void Encode(Span<byte> data, ReadOnlySpan<GetPayloadBodiesByHashRequestWire> items)
    {
        // One request with 2 hashes (68 bytes) and one with none (4 bytes) get offsets 8 and 76,
        // for 80 bytes in all.
        int offset = items.Length * 4;
        int writeCursor = 0;
        foreach (var val in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(writeCursor, 4), offset);
            writeCursor += 4;
            int length = GetLength(val);
            Encode(data.Slice(offset, length), val);
            offset += length;
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadBodiesByHashRequestWire container)
    {
        // Input shorter than the single offset is rejected before the offset is read.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(GetPayloadBodiesByHashRequestWire));
        container = default;
        int blockHashesOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(GetPayloadBodiesByHashRequestWire), [blockHashesOffset]);
        // The remaining bytes must be whole hashes: 64 bytes pass, while 65 fail before any hash
        // is read.
        SszCodecHelpers.ValidateSszMultipleOf(data.Slice(blockHashesOffset, data.Length - blockHashesOffset).Length, 32, $"{nameof(GetPayloadBodiesByHashRequestWire)}.{nameof(container.BlockHashes)}");
        var blockHashCount = data.Slice(blockHashesOffset, data.Length - blockHashesOffset).Length / 32;
        // The count is checked before allocating, so 1056 bytes (33 hashes) throw without building
        // the array.
        if (blockHashCount > 32)
        {
            throw new InvalidDataException($"{nameof(GetPayloadBodiesByHashRequestWire)}.{nameof(container.BlockHashes)}: list count {blockHashCount} exceeds SSZ limit 32");
        }
        // The array is always allocated, so decoding never yields a null list; a request encoded
        // with null comes back with an empty array.
        container.BlockHashes = new Hash256[blockHashCount];
        Hash256SszVectorTypeConverter.FromSpan(data.Slice(blockHashesOffset, data.Length - blockHashesOffset), container.BlockHashes);
        // Repeats the limit check on the filled array, although the guard above already bounds the
        // count.
        if (container.BlockHashes is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockHashes.AsSpan().Length, 32, nameof(GetPayloadBodiesByHashRequestWire), nameof(container.BlockHashes));
    }

    public static void Decode(ReadOnlySequence<byte> data, out GetPayloadBodiesByHashRequestWire container)
    {
        // A single-segment sequence is decoded in place without copying.
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        // Multi-segment input is copied into a pooled buffer; the checked cast throws
        // OverflowException above int.MaxValue bytes, and only the first length bytes of the
        // possibly larger array are used.
        int length = checked((int)data.Length);
        byte[] rented = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            // The buffer goes back to the pool even if decoding throws.
            ArrayPool<byte>.Shared.Return(rented);
        }
    }

    public static void Decode(ReadOnlySpan<byte> data, out GetPayloadBodiesByHashRequestWire[] container)
    {
        // Empty input decodes to an empty array.
        if (data.Length == 0)
        {
            container = Array.Empty<GetPayloadBodiesByHashRequestWire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(GetPayloadBodiesByHashRequestWire) + "[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset marks the end of the offset table and so fixes the item count.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(GetPayloadBodiesByHashRequestWire) + "[]");
        var result = new GetPayloadBodiesByHashRequestWire[count];
        container = result;
        int itemStart = firstOffset;
        int offsetPosition = 4;
        // Each item except the last ends at the next offset; the last runs to the end of the data.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, nameof(GetPayloadBodiesByHashRequestWire) + "[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out result[i]);
            itemStart = nextOffset;
            offsetPosition += 4;
        }
        
        Decode(data.Slice(itemStart), out result[count - 1]);
    }

    public static void Merkleize(GetPayloadBodiesByHashRequestWire container, out UInt256 root)
    {
        if (container.BlockHashes is not null) SszCodecHelpers.ValidateSszListLimit(container.BlockHashes.AsSpan().Length, 32, nameof(GetPayloadBodiesByHashRequestWire), nameof(container.BlockHashes));
        // A single field needs only a one-slot merkleizer, fed with the root of the hash list.
        Span<UInt256> stack = stackalloc UInt256[1];
        var merkleizer = new Merkleizer(stack);
        // The hashes are merkleized as a list with limit 32 through the converter's Feed, with a
        // null list hashed as an empty one.
        SszCodecHelpers.MerkleizeCompositeListWithConverter(container.BlockHashes is null ? [] : container.BlockHashes.AsSpan(), 32, Hash256SszVectorTypeConverter.Feed, out UInt256 blockHashesRoot);
        merkleizer.Feed(blockHashesRoot);
        merkleizer.CalculateRoot(out root);
    }

    public static void MerkleizeVector(ReadOnlySpan<GetPayloadBodiesByHashRequestWire> container, out UInt256 root)
    {
        // A pooled array may be longer than requested, so only the first Length roots are
        // merkleized.
        var items = ArrayPool<UInt256>.Shared.Rent(container.Length);
        try
        {
            for (int i = 0; i < container.Length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, items.AsSpan(0, container.Length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }
    }

    /// <summary>
    /// Hashes each request, merkleizes the roots against the given limit, and then mixes in the
    /// actual count.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<GetPayloadBodiesByHashRequestWire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        var items = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, items.AsSpan(0, length), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }

        // The item count, not the limit, is mixed in after the pooled array has been returned.
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, length);
    }

    /// <summary>
    /// Works like MerkleizeList but uses progressive merkleization, which takes no limit; the count
    /// is still mixed in.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<GetPayloadBodiesByHashRequestWire> container, out UInt256 root)
    {
        int length = container.Length;
        var items = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++)
            {
                Merkleize(container[i], out items[i]);
            }

            Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, items.AsSpan(0, length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(items);
        }

        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, length);
    }

}
