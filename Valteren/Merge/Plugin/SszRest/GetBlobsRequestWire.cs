/*
 * Serializes, deserializes and hashes a request holding up to 128 versioned hashes of 32 bytes
 * each. It uses an SSZ layout of a 4-byte offset followed by the hashes laid end to end. GetLength
 * sizes the buffer that Encode fills, so the two must agree byte for byte. The array overloads
 * wrap single items in an offset table and reuse the single-item methods. Decode reverses the
 * layout and enforces the 128 limit, and Merkleize builds the hash tree root from the list root;
 * the vector, list and progressive variants hash each element first and then combine the roots.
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
public struct GetBlobsRequestWire
: global::Valteren.Serialization.Ssz.ISszCodec<GetBlobsRequestWire>

{
    // Fields
    [global::Valteren.Serialization.Ssz.SszList(128UL)]
    public Hash256[] VersionedHashes { get; set; }


    /// <summary>
    /// The size is the 4-byte offset plus 32 bytes per hash, so three hashes give 4 + 96 = 100, and
    /// a null list counts as empty and gives 4. The limit check runs first, so an oversized list
    /// fails before any buffer is allocated.
    /// </summary>
    public static int GetLength(GetBlobsRequestWire container)
    {
        if (container.VersionedHashes is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.VersionedHashes.AsSpan().Length, 128UL, "GetBlobsRequestWire", "VersionedHashes");
        }

        return 4
            + (container.VersionedHashes is null ? 0 : 32 * container.VersionedHashes.AsSpan().Length)
;
    }

    /// <summary>
    /// Each item costs a 4-byte offset slot plus its own encoded length. Two items with one and two
    /// hashes give 8 + 36 + 68 = 112.
    /// </summary>
    public static int GetLength(ReadOnlySpan<GetBlobsRequestWire> container)
    {
        int totalLength = container.Length * 4;

        foreach (GetBlobsRequestWire item in container)
        {
            totalLength += GetLength(item);
        }
        return totalLength;
    }

    public static byte[] Encode(GetBlobsRequestWire container)
    {
        // The array is sized by GetLength and is not zeroed, so the span overload must write every
        // byte.
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }

    /// <summary>
    /// Expects data to be exactly GetLength(container) bytes. The only field has variable size, so
    /// its offset is always 4, the end of the fixed part, and the hashes fill the rest of the span.
    /// A null list writes just the offset, which decodes back as an empty array.
    /// </summary>
    public static void Encode(Span<byte> data, GetBlobsRequestWire container)
    {
        if (container.VersionedHashes is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.VersionedHashes.AsSpan().Length, 128UL, "GetBlobsRequestWire", "VersionedHashes");
        }

        int offset = 4;
        global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), offset);
        if (container.VersionedHashes is not null)
        {
            Hash256SszVectorTypeConverter.ToSpan(data.Slice(offset, data.Length - offset), container.VersionedHashes.AsSpan());
        }

    }

    public static byte[] Encode(ReadOnlySpan<GetBlobsRequestWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }

    /// <summary>
    /// Writes an offset table of one 4-byte slot per item, then each item's bytes. The offset
    /// starts just past the table and advances by each item's length, so in the 112-byte example
    /// the slots hold 8 and 44.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<GetBlobsRequestWire> items)
    {
        int offset = items.Length * 4;
        int offsetPosition = 0;
        foreach (GetBlobsRequestWire item in items)
        {
            global::Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), offset);
            offsetPosition += 4;
            var length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }

    /// <summary>
    /// Rejects input shorter than the 4-byte fixed part, and the helper validates the offset before
    /// it is used to slice. Everything from the offset to the end must be whole 32-byte hashes: 100
    /// bytes with offset 4 leave 96, which gives three hashes, while 97 bytes would fail.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetBlobsRequestWire container)
    {
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetBlobsRequestWire");
        container = new GetBlobsRequestWire();
        int versionedHashesOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, "GetBlobsRequestWire", versionedHashesOffset);
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszMultipleOf(data.Slice(versionedHashesOffset, data.Length - versionedHashesOffset).Length, 32, "GetBlobsRequestWire.VersionedHashes");
        int hashCount = data.Slice(versionedHashesOffset, data.Length - versionedHashesOffset).Length / 32;
        // Counts above 128 are rejected before the hash array is allocated, so the array is never
        // sized beyond the limit.
        if (hashCount > 128)
        {
            throw new InvalidDataException($"GetBlobsRequestWire.VersionedHashes: list count {hashCount} exceeds SSZ limit 128");
        }
        Hash256[] decodedVersionedHashes = new Hash256[hashCount];
        Hash256SszVectorTypeConverter.FromSpan(data.Slice(versionedHashesOffset, data.Length - versionedHashesOffset), decodedVersionedHashes);
        container.VersionedHashes = decodedVersionedHashes;
        if (container.VersionedHashes is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.VersionedHashes.AsSpan().Length, 128UL, "GetBlobsRequestWire", "VersionedHashes");
        }

    }

    /// <summary>
    /// Contiguous input is decoded in place, while segmented input is first copied into a pooled
    /// buffer. Rent can return a larger array, so only the first length bytes are used, and the
    /// buffer goes back to the pool even if decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out GetBlobsRequestWire container)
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
    /// Empty input yields an empty array. The first offset marks the end of the offset table, and
    /// the helper derives the item count from it. Each item runs from its own offset to the next
    /// one, and the last item runs to the end of data, which is why the loop stops one short.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out GetBlobsRequestWire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<GetBlobsRequestWire>();
            return;
        }
        global::Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetBlobsRequestWire[]");
        int offset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = global::Valteren.Serialization.SszCodecHelpers.ValidateSszVariableItemCount(data, offset, "GetBlobsRequestWire[]");
        var items = new GetBlobsRequestWire[count];
        container = items;
        int itemStart = offset;
        int offsetPointer = 4;
        for (int i = 0; i < count - 1; i++)
        {
            var nextOffset = global::Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPointer, 4));
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, "GetBlobsRequestWire[]");
            Decode(data.Slice(itemStart, nextOffset - itemStart), out items[i]);
            itemStart = nextOffset;
            offsetPointer += 4;
        }
        Decode(data.Slice(itemStart), out items[count - 1]);
    }

    /// <summary>
    /// The container has a single field, so one root slot is enough. A null list is hashed as an
    /// empty list under the same 128 limit, giving the same root as an empty array.
    /// </summary>
    public static void Merkleize(GetBlobsRequestWire container, out UInt256 root)
    {
        if (container.VersionedHashes is not null)
        {
            global::Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.VersionedHashes.AsSpan().Length, 128UL, "GetBlobsRequestWire", "VersionedHashes");
        }

        Span<UInt256> fieldRoots = stackalloc UInt256[1];
        Merkleizer merkleizer = new Merkleizer(fieldRoots);
        UInt256 versionedHashesRoot;
        if (container.VersionedHashes is null)
        {
            global::Valteren.Serialization.SszCodecHelpers.MerkleizeCompositeListWithConverter<Hash256>(ReadOnlySpan<Hash256>.Empty, 128UL, Hash256SszVectorTypeConverter.Feed, out versionedHashesRoot);
        }
        else
        {
            global::Valteren.Serialization.SszCodecHelpers.MerkleizeCompositeListWithConverter<Hash256>(container.VersionedHashes.AsSpan(), 128UL, Hash256SszVectorTypeConverter.Feed, out versionedHashesRoot);
        }
        merkleizer.Feed(versionedHashesRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Hashes each element into a pooled chunk array, then merkleizes only the first count entries
    /// because the rented array can be longer.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<GetBlobsRequestWire> container, out UInt256 root)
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
    /// Works like MerkleizeVector but pads to limit, then mixes the element count into the root as
    /// SSZ lists require.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<GetBlobsRequestWire> container, ulong limit, out UInt256 root)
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
    /// Uses progressive merkleization, which takes no limit, then mixes in the element count the
    /// same way MerkleizeList does.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<GetBlobsRequestWire> container, out UInt256 root)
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
