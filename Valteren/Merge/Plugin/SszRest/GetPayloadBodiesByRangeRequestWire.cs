/*
 * Encodes, decodes and hashes a fixed-size SSZ container of two unsigned 64-bit numbers, Start and
 * Count, and also lists of them. Every instance takes exactly 16 bytes, with Start in bytes 0 to 7
 * and Count in bytes 8 to 15. Single values therefore need no offsets, and lists are plain
 * concatenations with no offset table. Decoding checks for an exact length, or a multiple of 16,
 * before reading anything. Merkleization gives each number its own chunk, and the vector, list and
 * progressive list variants combine per-item roots through the shared Merkle helpers.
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
    /// The container has no variable-size fields, so it is fixed size and never carries offsets.
    /// </summary>
    [SszContainer(false)]
    public struct GetPayloadBodiesByRangeRequestWire : ISszCodec<GetPayloadBodiesByRangeRequestWire>
    {

        /// <summary>
        /// SSZ field placeholder for Start.
        /// </summary>
        public ulong Start { get; set; }

        /// <summary>
        /// SSZ field placeholder for Count.
        /// </summary>
        public ulong Count { get; set; }

        /// <summary>
        /// GetLength calculates required length of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static int GetLength(GetPayloadBodiesByRangeRequestWire container)
        {
            // The length does not depend on the field values, because it is always two 8-byte
            // integers.
            return 16;
        }

        /// <summary>
        /// GetLength calculates required length of a list.
        /// </summary>
        public static int GetLength(ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> container)
        {
            // Fixed-size items are packed back to back, so 3 requests take 48 bytes.
            int length = container.Length * 16;
            return length;
        }

        public static byte[] Encode(GetPayloadBodiesByRangeRequestWire container)
        {
            // The span Encode writes both 8-byte fields and so covers all 16 bytes, which is why
            // the buffer is not zeroed first.
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
            Encode(buffer, container);
            return buffer;
        }

        /// <summary>
        /// Encode GetPayloadBodiesByRangeRequestWire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, GetPayloadBodiesByRangeRequestWire container)
        {
            // Start goes in bytes 0 to 7 and Count in bytes 8 to 15, so data must be at least 16
            // bytes long.
            SszBasicTypeConverters.UInt64SszBasicTypeConverter.ToSpan(data.Slice(0, 8), container.Start);
            SszBasicTypeConverters.UInt64SszBasicTypeConverter.ToSpan(data.Slice(8, 8), container.Count);
        }

        /// <summary>
        /// Encode a list of GetPayloadBodiesByRangeRequestWire to new SSZ-encoded byte array.
        /// </summary>
        public static byte[] Encode(ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> items)
        {
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
            Encode(buffer, items);
            return buffer;
        }

        /// <summary>
        /// Encode GetPayloadBodiesByRangeRequestWire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> items)
        {
            // Unlike variable-size lists, no offsets are written here, and item i starts at byte i
            // * 16.
            int currentPosition = 0;
            foreach (GetPayloadBodiesByRangeRequestWire item in items)
            {
                int itemLength = 16;
                Encode(data.Slice(currentPosition, itemLength), item);
                currentPosition += itemLength;
            }
        }

        public static void Decode(ReadOnlySpan<byte> data, out GetPayloadBodiesByRangeRequestWire container)
        {
            // Any input other than exactly 16 bytes is rejected before a field is read.
            SszCodecHelpers.ValidateSszExactLength(data.Length, 16, nameof(GetPayloadBodiesByRangeRequestWire));
            container = new();
            container.Start = SszBasicTypeConverters.UInt64SszBasicTypeConverter.FromSpan(data.Slice(0, 8));
            container.Count = SszBasicTypeConverters.UInt64SszBasicTypeConverter.FromSpan(data.Slice(8, 8));
        }

        public static void Decode(ReadOnlySequence<byte> data, out GetPayloadBodiesByRangeRequestWire container)
        {
            // A single segment is decoded directly. Otherwise the bytes are gathered into a pooled
            // buffer, because the span decoder needs contiguous memory.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
            }
            else
            {
                // SSZ checks container length before decoding, thus allocating the complete length
                int length = (int)data.Length;
                // The rented array can be larger than length, so it is sliced to length. The
                // finally returns it even if Decode throws.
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
        /// Decode a list of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out GetPayloadBodiesByRangeRequestWire[] container)
        {
            // An empty input decodes to an empty array rather than failing.
            if (data.Length == 0)
            {
                container = Array.Empty<GetPayloadBodiesByRangeRequestWire>();
                return;
            }

            // A length that is not a multiple of 16 is rejected, so the division below leaves no
            // remainder. For example, 48 bytes decode to 3 requests, while 50 bytes fail.
            SszCodecHelpers.ValidateSszMultipleOf(data.Length, 16, nameof(GetPayloadBodiesByRangeRequestWire) + "[]");
            int itemsCount = data.Length / 16;
            GetPayloadBodiesByRangeRequestWire[] items = new GetPayloadBodiesByRangeRequestWire[itemsCount];
            container = items;

            int currentPosition = 0;
            for (int i = 0; i < itemsCount; i++)
            {
                // Each 16-byte slice goes through the single-item Decode, which checks the exact
                // length again.
                Decode(data.Slice(currentPosition, 16), out items[i]);
                currentPosition += 16;
            }
        }

        /// <summary>
        /// SSZ merkleization of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static void Merkleize(GetPayloadBodiesByRangeRequestWire container, out UInt256 root)
        {
            // There are two chunks, one for each 64-bit field, and each field is fed into its own
            // chunk.
            Span<UInt256> chunks = stackalloc UInt256[2];
            Merkleizer merkleizer = new(chunks);

            SszBasicTypeConverters.UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Start);
            SszBasicTypeConverters.UInt64SszBasicTypeConverter.Feed(ref merkleizer, container.Count);

            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// SSZ merkleization of vector of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static void MerkleizeVector(ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            // Only the first numberOfElements roots of the pooled array are used. The finally
            // returns the array even if an item's Merkleize throws.
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // Hashing as a vector uses no limit and mixes in no length.
                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements));
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }
        }

        /// <summary>
        /// SSZ merkleization of list of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static void MerkleizeList(ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> container, ulong limit, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // The limit sets the depth of the tree independent of the actual item count.
                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements), limit);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            // The element count is mixed into the root after the tree root is computed.
            Merkle.MixIn(ref root, numberOfElements);
        }

        /// <summary>
        /// SSZ merkleization of progressive list of GetPayloadBodiesByRangeRequestWire.
        /// </summary>
        public static void MerkleizeProgressiveList(ReadOnlySpan<GetPayloadBodiesByRangeRequestWire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // The progressive form takes no limit, and the count is mixed in afterwards just
                // as in MerkleizeList.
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
