/*
 * Encodes, decodes and hashes an SSZ container whose only field is a list of at most 32
 * BodyEntryV1Wire entries, and also lists of such containers. The fixed part is a single 4-byte
 * offset that is always 4. The entries follow it, laid out by the list encoding of BodyEntryV1Wire
 * with its own offset table. The 32-entry cap is checked in GetLength, Encode, Decode and
 * Merkleize. Decoding also reads the entry count from the first inner offset before any entry
 * array is allocated. A null Entries array is treated as an empty list everywhere, so null and
 * empty give the same bytes and the same root.
 */
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System;
using System.Buffers;
using System.Collections.Generic;

namespace Valteren.Merge.Plugin.SszRest
{
    /// <summary>
    /// The limit of 32 bounds the list length during validation and sets the depth of the entries
    /// tree during hashing.
    /// </summary>
    [SszContainer(false)]
    public struct PayloadBodiesV1ResponseWire : ISszCodec<PayloadBodiesV1ResponseWire>
    {

        /// <summary>
        /// SSZ field placeholder for Entries.
        /// </summary>
        [SszList(32)]
        public BodyEntryV1Wire[] Entries { get; set; }

        /// <summary>
        /// GetLength calculates required length of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static int GetLength(PayloadBodiesV1ResponseWire container)
        {
            // The limit check runs before sizing, so an oversized list fails here before any
            // buffer is allocated.
            if (container.Entries is not null)
                SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32UL, nameof(PayloadBodiesV1ResponseWire), nameof(container.Entries));
            // A null list adds nothing beyond the 4-byte offset. For example, entries of 25 and 30
            // bytes give 4 + 8 + 55 = 67.
            return 4 + ((container.Entries == null) ? 0 : BodyEntryV1Wire.GetLength(container.Entries));
        }

        /// <summary>
        /// GetLength calculates required length of a list.
        /// </summary>
        public static int GetLength(ReadOnlySpan<PayloadBodiesV1ResponseWire> container)
        {
            // Each container costs a 4-byte offset slot plus its own length, which includes its
            // entries.
            int dynamicContentLength = container.Length * 4;
            foreach (PayloadBodiesV1ResponseWire item in container)
            {
                dynamicContentLength += GetLength(item);
            }
            return dynamicContentLength;
        }

        public static byte[] Encode(PayloadBodiesV1ResponseWire container)
        {
            // GetLength has already checked the list limit here, and the span Encode checks it
            // again for callers that pass in their own buffer.
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
            Encode(buffer, container);
            return buffer;
        }

        /// <summary>
        /// Encode PayloadBodiesV1ResponseWire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, PayloadBodiesV1ResponseWire container)
        {
            if (container.Entries is not null)
                SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32UL, nameof(PayloadBodiesV1ResponseWire), nameof(container.Entries));
            // The entries always follow the 4-byte fixed part, so their offset is the constant 4
            // even when the list is null or empty.
            int entriesOffset = 4;
            SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), entriesOffset);
            // For a null list nothing is written after the offset, which matches the 4 bytes that
            // GetLength reports.
            if (container.Entries != null)
            {
                BodyEntryV1Wire.Encode(data.Slice(entriesOffset, data.Length - entriesOffset), container.Entries);
            }
        }

        /// <summary>
        /// Encode a list of PayloadBodiesV1ResponseWire to new SSZ-encoded byte array.
        /// </summary>
        public static byte[] Encode(ReadOnlySpan<PayloadBodiesV1ResponseWire> items)
        {
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
            Encode(buffer, items);
            return buffer;
        }

        /// <summary>
        /// Encode PayloadBodiesV1ResponseWire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, ReadOnlySpan<PayloadBodiesV1ResponseWire> items)
        {
            // Containers are placed after an offset table of 4 bytes per item, and each item is
            // sized by GetLength.
            int currentOffset = items.Length * 4;

            int currentPosition = 0;
            foreach (PayloadBodiesV1ResponseWire item in items)
            {
                SszCodecHelpers.EncodeSszOffset(data.Slice(currentPosition, 4), currentOffset);
                currentPosition += 4;

                int itemLength = GetLength(item);
                Encode(data.Slice(currentOffset, itemLength), item);
                currentOffset += itemLength;
            }
        }

        public static void Decode(ReadOnlySpan<byte> data, out PayloadBodiesV1ResponseWire container)
        {
            // Only the 4-byte offset is required here. A 4-byte input holding offset 4 decodes to
            // an empty entries list.
            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(PayloadBodiesV1ResponseWire));
            container = new();
            int entriesOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));

            SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(PayloadBodiesV1ResponseWire), entriesOffset);
            // When at least one inner offset is present, its value divided by 4 is the entry
            // count. Counts above 32 are rejected before BodyEntryV1Wire.Decode allocates the
            // array, so an inner first offset of 132 (33 entries) throws.
            if (data.Slice(entriesOffset, data.Length - entriesOffset).Length >= 4)
            {
                int listCount = SszCodecHelpers.DecodeSszOffset(data.Slice(entriesOffset, data.Length - entriesOffset).Slice(0, 4)) / 4;
                if (listCount > 32)
                    throw new System.IO.InvalidDataException($"{nameof(PayloadBodiesV1ResponseWire)}.{nameof(container.Entries)}: list count {listCount} exceeds SSZ limit 32");
            }
            // The entries run from their offset to the end of data, and an empty remainder yields
            // an empty array.
            BodyEntryV1Wire.Decode(data.Slice(entriesOffset, data.Length - entriesOffset), out BodyEntryV1Wire[] entries);
            container.Entries = entries;
            // The limit is checked once more on the array as actually decoded.
            if (container.Entries is not null)
                SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32UL, nameof(PayloadBodiesV1ResponseWire), nameof(container.Entries));
        }

        public static void Decode(ReadOnlySequence<byte> data, out PayloadBodiesV1ResponseWire container)
        {
            // A single segment is decoded in place. A multi-segment sequence is first copied into
            // one contiguous pooled buffer.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
            }
            else
            {
                // SSZ checks container length before decoding, thus allocating the complete length
                int length = (int)data.Length;
                // Only the first length bytes of the rented array are used. The finally returns it
                // even when decoding throws.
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
        /// Decode a list of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out PayloadBodiesV1ResponseWire[] container)
        {
            // Empty input is an empty list, not an error.
            if (data.Length == 0)
            {
                container = Array.Empty<PayloadBodiesV1ResponseWire>();
                return;
            }

            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(PayloadBodiesV1ResponseWire) + "[]");
            // The first offset marks the end of the offset table, and the helper turns it into a
            // checked item count. For example, 8 means two containers.
            int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            int itemsCount = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, nameof(PayloadBodiesV1ResponseWire) + "[]");
            PayloadBodiesV1ResponseWire[] items = new PayloadBodiesV1ResponseWire[itemsCount];
            container = items;

            int currentOffset = offset;
            int currentPosition = 4;
            // SSZ already validate elements count by offserts, so no need to check it here
            for (int i = 0; i < itemsCount-1; i++)
            {
                // Each container except the last runs from its offset to the next one, which is
                // validated before slicing.
                int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(currentPosition, 4));
                SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, nameof(PayloadBodiesV1ResponseWire) + "[]");
                Decode(data.Slice(currentOffset, nextOffset - currentOffset), out items[i]);
                currentOffset = nextOffset;
                currentPosition += 4;
            }

            // The last container extends to the end of data.
            Decode(data.Slice(currentOffset), out items[itemsCount-1]);
        }

        /// <summary>
        /// SSZ merkleization of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static void Merkleize(PayloadBodiesV1ResponseWire container, out UInt256 root)
        {
            if (container.Entries is not null)
                SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32UL, nameof(PayloadBodiesV1ResponseWire), nameof(container.Entries));
            // There is one chunk, because the container's single field contributes only the root
            // of the entries list.
            Span<UInt256> chunks = stackalloc UInt256[1];
            Merkleizer merkleizer = new(chunks);

            // Entries are hashed as a list with limit 32, which mixes in the entry count. A null
            // list is hashed as an empty one.
            BodyEntryV1Wire.MerkleizeList(container.Entries == null ? ReadOnlySpan<BodyEntryV1Wire>.Empty : container.Entries.AsSpan(), 32UL, out UInt256 entriesRoot);
            merkleizer.Feed(entriesRoot);

            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// SSZ merkleization of vector of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static void MerkleizeVector(ReadOnlySpan<PayloadBodiesV1ResponseWire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            // The rented array may exceed numberOfElements, so only that prefix is hashed. The
            // finally returns it even on failure.
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements));
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }
        }

        /// <summary>
        /// SSZ merkleization of list of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static void MerkleizeList(ReadOnlySpan<PayloadBodiesV1ResponseWire> container, ulong limit, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // The limit sets the tree depth independent of the current number of containers.
                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements), limit);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            // Mixing in the count makes lists of different lengths produce different roots.
            Merkle.MixIn(ref root, numberOfElements);
        }

        /// <summary>
        /// SSZ merkleization of progressive list of PayloadBodiesV1ResponseWire.
        /// </summary>
        public static void MerkleizeProgressiveList(ReadOnlySpan<PayloadBodiesV1ResponseWire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // Progressive merkleization needs no limit, and the length is still mixed in
                // below.
                Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, numberOfElements));
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            Merkle.MixIn(ref root, numberOfElements);
        }
    }
}
