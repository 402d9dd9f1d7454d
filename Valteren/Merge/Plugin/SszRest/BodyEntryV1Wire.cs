/*
 * Encodes, decodes and hashes an SSZ container that holds a one-byte flag and a variable-size
 * payload body, and also lists of such containers. A single item is written as a 5-byte fixed part
 * followed by the body bytes from ExecutionPayloadBodyV1Wire. The fixed part is the flag and then
 * a 4-byte offset that is always 5. List paths put a table of 4-byte offsets in front of the
 * items. The span Encode overloads slice by GetLength, so the buffer must be sized by it first.
 * Merkleization packs the flag into one chunk and the body root into a second, and the list
 * variants combine per-item roots through the shared Merkle helpers.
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
    /// Byte 0 holds Available, bytes 1 to 4 hold the offset of Body, and Body fills the rest of the
    /// bytes. Body is the only part whose size varies.
    /// </summary>
    [SszContainer(false)]
    public struct BodyEntryV1Wire : ISszCodec<BodyEntryV1Wire>
    {

        /// <summary>
        /// SSZ field placeholder for Available.
        /// </summary>
        public bool Available { get; set; }

        /// <summary>
        /// SSZ field placeholder for Body.
        /// </summary>
        public ExecutionPayloadBodyV1Wire Body { get; set; }

        /// <summary>
        /// GetLength calculates required length of BodyEntryV1Wire.
        /// </summary>
        public static int GetLength(BodyEntryV1Wire container)
        {
            // The 5 fixed bytes are the flag plus the body offset, so a 20-byte body gives a
            // length of 25.
            return 5 + ExecutionPayloadBodyV1Wire.GetLength(container.Body);
        }

        /// <summary>
        /// GetLength calculates required length of a list.
        /// </summary>
        public static int GetLength(ReadOnlySpan<BodyEntryV1Wire> container)
        {
            // Each item costs a 4-byte offset slot plus its own length. For example, items of 25
            // and 30 bytes need 8 + 55 = 63 bytes.
            int dynamicContentLength = container.Length * 4;
            foreach (BodyEntryV1Wire item in container)
            {
                dynamicContentLength += GetLength(item);
            }
            return dynamicContentLength;
        }

        public static byte[] Encode(BodyEntryV1Wire container)
        {
            // The buffer is not zeroed, so the result depends on the span Encode overwriting every
            // byte of a buffer sized by GetLength.
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
            Encode(buffer, container);
            return buffer;
        }

        /// <summary>
        /// Encode BodyEntryV1Wire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, BodyEntryV1Wire container)
        {
            // The body always starts right after the fixed part, so its offset is the constant 5.
            int bodyOffset = 5;
            SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(0, 1), container.Available);
            SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), bodyOffset);
            // The body slice runs to the end of data, so data must be exactly GetLength(container)
            // bytes long. Any extra bytes would be handed to the body encoder.
            ExecutionPayloadBodyV1Wire.Encode(data.Slice(bodyOffset, data.Length - bodyOffset), container.Body);
        }

        /// <summary>
        /// Encode a list of BodyEntryV1Wire to new SSZ-encoded byte array.
        /// </summary>
        public static byte[] Encode(ReadOnlySpan<BodyEntryV1Wire> items)
        {
            byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
            Encode(buffer, items);
            return buffer;
        }

        /// <summary>
        /// Encode BodyEntryV1Wire to the provided span.
        /// </summary>
        public static void Encode(Span<byte> data, ReadOnlySpan<BodyEntryV1Wire> items)
        {
            // Item bytes start after the offset table, so with 3 items the first recorded offset
            // is 12.
            int currentOffset = items.Length * 4;

            int currentPosition = 0;
            foreach (BodyEntryV1Wire item in items)
            {
                SszCodecHelpers.EncodeSszOffset(data.Slice(currentPosition, 4), currentOffset);
                currentPosition += 4;

                int itemLength = GetLength(item);
                // The item is written at currentOffset while its offset is recorded at
                // currentPosition. The two cursors advance together, by the item length and by 4
                // bytes.
                Encode(data.Slice(currentOffset, itemLength), item);
                currentOffset += itemLength;
            }
        }

        public static void Decode(ReadOnlySpan<byte> data, out BodyEntryV1Wire container)
        {
            // The 5-byte fixed part must be present before the flag and the offset are read from
            // it.
            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 5, nameof(BodyEntryV1Wire));
            container = new();
            container.Available = SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(0, 1));
            int bodyOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));

            // The decoded body offset goes to the helper together with the fixed size 5 before it
            // is used to slice the body out of data.
            SszCodecHelpers.ValidateSszDynamicOffsets(data, 5, nameof(BodyEntryV1Wire), bodyOffset);
            ExecutionPayloadBodyV1Wire.Decode(data.Slice(bodyOffset, data.Length - bodyOffset), out ExecutionPayloadBodyV1Wire body);
            container.Body = body;
        }

        public static void Decode(ReadOnlySequence<byte> data, out BodyEntryV1Wire container)
        {
            // A single segment is decoded in place. Otherwise the segments are copied into one
            // pooled buffer, because the span decoder needs contiguous bytes.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
            }
            else
            {
                // SSZ checks container length before decoding, thus allocating the complete length
                int length = (int)data.Length;
                // Rent may return a larger array, so every use is limited to the first length
                // bytes. The finally returns the array even when decoding throws.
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
        /// Decode a list of BodyEntryV1Wire.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out BodyEntryV1Wire[] container)
        {
            // An empty input is an empty list rather than an error.
            if (data.Length == 0)
            {
                container = Array.Empty<BodyEntryV1Wire>();
                return;
            }

            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(BodyEntryV1Wire) + "[]");
            // In SSZ the first offset equals the size of the offset table, and the helper derives
            // and checks the item count from it. For example, a first offset of 12 gives three
            // items.
            int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            int itemsCount = SszCodecHelpers.ValidateSszVariableItemCount(data, offset, nameof(BodyEntryV1Wire) + "[]");
            BodyEntryV1Wire[] items = new BodyEntryV1Wire[itemsCount];
            container = items;

            int currentOffset = offset;
            int currentPosition = 4;
            // SSZ already validate elements count by offserts, so no need to check it here
            for (int i = 0; i < itemsCount-1; i++)
            {
                // Each item except the last spans from its own offset to the next one. The next
                // offset is checked against the current one before the slice is taken.
                int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(currentPosition, 4));
                SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, nameof(BodyEntryV1Wire) + "[]");
                Decode(data.Slice(currentOffset, nextOffset - currentOffset), out items[i]);
                currentOffset = nextOffset;
                currentPosition += 4;
            }

            // The last item has no following offset, so it runs to the end of data.
            Decode(data.Slice(currentOffset), out items[itemsCount-1]);
        }

        /// <summary>
        /// SSZ merkleization of BodyEntryV1Wire.
        /// </summary>
        public static void Merkleize(BodyEntryV1Wire container, out UInt256 root)
        {
            // There are two chunks: one for the packed flag and one for the body root.
            Span<UInt256> chunks = stackalloc UInt256[2];
            Merkleizer merkleizer = new(chunks);

            SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.Available);
            // The body is hashed on its own, and only its root enters this container's tree.
            ExecutionPayloadBodyV1Wire.Merkleize(container.Body, out UInt256 bodyRoot);
            merkleizer.Feed(bodyRoot);

            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// SSZ merkleization of vector of BodyEntryV1Wire.
        /// </summary>
        public static void MerkleizeVector(ReadOnlySpan<BodyEntryV1Wire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            // The pooled array may be longer than numberOfElements, so only the first
            // numberOfElements roots are passed on. The finally returns the array even if hashing
            // throws.
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // Vector hashing takes no limit and mixes in no length.
                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements));
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }
        }

        /// <summary>
        /// SSZ merkleization of list of BodyEntryV1Wire.
        /// </summary>
        public static void MerkleizeList(ReadOnlySpan<BodyEntryV1Wire> container, ulong limit, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // The limit sets the tree depth regardless of how many items are present.
                Merkle.Merkleize(out root, roots.AsSpan(0, numberOfElements), limit);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            // The element count is mixed into the root, so lists of different lengths whose padded
            // trees match still hash differently.
            Merkle.MixIn(ref root, numberOfElements);
        }

        /// <summary>
        /// SSZ merkleization of progressive list of BodyEntryV1Wire.
        /// </summary>
        public static void MerkleizeProgressiveList(ReadOnlySpan<BodyEntryV1Wire> container, out UInt256 root)
        {
            int numberOfElements = container.Length;

            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(numberOfElements);
            try
            {
                for (int i = 0; i < numberOfElements; i++)
                {
                    Merkleize(container[i], out roots[i]);
                }

                // Progressive merkleization takes no limit, but the count is still mixed in
                // afterwards.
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
