/*
 * Encodes, decodes and merkleizes, in SSZ form, a fixed-size vector of exactly 131072 bytes held
 * in one byte-array field. A non-null array must have exactly that length, and a null array
 * encodes as 131072 zero bytes. Because every item has the same size, arrays of blobs are stored
 * back to back with no offset table. Decoding therefore requires the input length to be a whole
 * multiple of 131072. Merkleization hashes the byte vector through a basic-vector helper into a
 * one-chunk merkleizer, and the span variants combine per-item roots.
 */
using Valteren.Serialization.Ssz;
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
namespace Valteren.Merge.Plugin.SszRest
{
    using Valteren.Int256;

    /// <summary>
    /// SSZ Container type implementation for <see cref="SszBlob"/> with 1 property.
    /// </summary>
    [SszContainer]
    public struct SszBlob : ISszCodec<SszBlob>
    {
        /// <summary>
        /// Unique property (field) for <see cref="SszBlob"/> with 1 properties.
        /// </summary>
        [SszVector(131072)]
        public byte[] Bytes { get; set; }

        /// <summary>
        /// The length of the encoded <see cref="SszBlob"/> data structure.
        /// </summary>
        public static int GetLength(SszBlob container)
        {
            // Only non-null arrays are checked. They must have exactly 131072 bytes, and null is
            // allowed.
            if (container.Bytes is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszVectorLength<byte>(container.Bytes, 131072, nameof(SszBlob), nameof(Bytes));
            
            // The encoded size is constant, whether Bytes is null or filled.
            return 131072;
        }

        /// <summary>
        /// The length of the encoded <see cref="SszBlob"/> data structures.
        /// </summary>
        public static int GetLength(ReadOnlySpan<SszBlob> container) => container.Length * 131072;

        /// <summary>
        /// Encodes an <see cref="SszBlob"/> data structure.
        /// </summary>
        public static byte[] Encode(SszBlob container)
        {
            // The length is always 131072 here, so each call allocates one blob-sized array and
            // fills it through the span overload.
            byte[] data = GC.AllocateUninitializedArray<byte>(length: GetLength(container));
            Encode(data, container);
            return data;
        }

        /// <summary>
        /// Encodes an <see cref="SszBlob"/> data structure.
        /// </summary>
        public static void Encode(Span<byte> data, SszBlob container)
        {
            // The length is checked on encode too, so a wrong-sized array fails before any bytes
            // are written.
            if (container.Bytes is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszVectorLength<byte>(container.Bytes, 131072, nameof(SszBlob), nameof(Bytes));
            
            // A null field writes 131072 zero bytes, so null and an all-zero array produce the
            // same encoding.
            if (container.Bytes is null)
                data.Slice(0, 131072).Clear();
            else
                Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(0, 131072), container.Bytes);
        }

        /// <summary>
        /// Encodes multiple <see cref="SszBlob"/> data structures.
        /// </summary>
        public static byte[] Encode(ReadOnlySpan<SszBlob> items)
        {
            // The allocation is count * 131072 bytes. For example, two blobs take 262144 bytes.
            byte[] data = GC.AllocateUninitializedArray<byte>(length: GetLength(items));
            Encode(data, items);
            return data;
        }

        /// <summary>
        /// Encodes multiple <see cref="SszBlob"/> data structures.
        /// </summary>
        public static void Encode(Span<byte> data, ReadOnlySpan<SszBlob> items)
        {
            // No offsets are written. Item i starts at i * 131072, so three blobs occupy 393216
            // bytes.
            int offset = 0;
            foreach (ref readonly SszBlob item in items)
            {
                int itemLength = 131072;
                Encode(data.Slice(offset, itemLength), item);
                offset += itemLength;
            }
        }

        /// <summary>
        /// Decodes a <see cref="SszBlob"/> data structure.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out SszBlob container)
        {
            // The input must be exactly 131072 bytes, not merely at least that many.
            Valteren.Serialization.SszCodecHelpers.ValidateSszExactLength(data.Length, 131072, nameof(SszBlob));
            container = new();
            // The bytes are decoded into a new array, so the container does not refer back to the
            // input span.
            byte[] bytes = Valteren.Serialization.SszCodecHelpers.DecodeSszByteVector(
                data.Slice(0, 131072), 131072, nameof(SszBlob), nameof(container.Bytes));
            container.Bytes = bytes;
        }

        /// <summary>
        /// Decodes a <see cref="SszBlob"/> data structure.
        /// </summary>
        public static void Decode(ReadOnlySequence<byte> data, out SszBlob container)
        {
            // A single-segment sequence is decoded directly, with no copy.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
                return;
            }

            // The rented buffer may be larger than length, so it is sliced to exactly length. The
            // exact-length check in Decode then applies to the real data size.
            int length = (int)data.Length;
            byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(buffer.AsSpan(0, length));
                Decode(buffer.AsSpan(0, length), out container);
            }
            finally
            {
                // The buffer is returned in finally, even when decoding throws.
                ArrayPool<byte>.Shared.Return(buffer);
            }
        }

        /// <summary>
        /// Decodes multiple <see cref="SszBlob"/> data structures.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out SszBlob[] container)
        {
            // Empty input yields an empty array rather than a length error.
            if (data.Length == 0)
            {
                container = Array.Empty<SszBlob>();
                return;
            }

            // The length must divide evenly. For example, 262144 bytes gives 2 blobs, while 262145
            // fails.
            Valteren.Serialization.SszCodecHelpers.ValidateSszMultipleOf(data.Length, 131072, nameof(SszBlob) + "[]");
            int itemCount = data.Length / 131072;
            SszBlob[] result = new SszBlob[itemCount];
            container = result;
            int offset = 0;
            for (int i = 0; i < itemCount; i++)
            {
                Decode(data.Slice(offset, 131072), out result[i]);
                offset += 131072;
            }
        }

        /// <summary>
        /// Merkleize an <see cref="SszBlob"/> data structure.
        /// </summary>
        public static void Merkleize(SszBlob container, out UInt256 root)
        {
            // A wrong-length array is rejected before any hashing.
            if (container.Bytes is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszVectorLength<byte>(container.Bytes, 131072, nameof(SszBlob), nameof(Bytes));
            
            // One chunk is enough because the container has a single field.
            Span<UInt256> chunks = stackalloc UInt256[1];
            Valteren.Serialization.Ssz.Merkleization.Merkleizer merkleizer = new(chunks);
            UInt256 bytesRoot;
            // A null field goes through the converter overload with a default value and the same 1
            // and 131072 arguments, instead of the byte-array overload.
            if (container.Bytes is null)
                Valteren.Serialization.SszCodecHelpers.MerkleizeBasicVectorWithConverter<byte>(
                    default, 1, 131072, static (data, span) =>
                        Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data, span), out bytesRoot);
            else
                Valteren.Serialization.SszCodecHelpers.MerkleizeBasicVector<byte>(container.Bytes, 1, 131072, out bytesRoot);
            // The single field root is fed into the merkleizer, which then produces the container
            // root.
            merkleizer.Feed(bytesRoot);
            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// The per-item roots are combined with limit 0 and no length mixed in. Only the first
        /// itemCount entries of the rented array are used.
        /// </summary>
        public static void MerkleizeVector(ReadOnlySpan<SszBlob> container, out UInt256 root)
        {
            int itemCount = container.Length;
            UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
            try
            {
                for (int i = 0; i < itemCount; i++)
                {
                    Merkleize(container[i], out itemRoots[i]);
                }
                Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), 0);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(itemRoots);
            }
        }

        /// <summary>
        /// Merkleize an <see cref="SszBlob"/> data structure
        /// with variable-length data.
        /// </summary>
        public static void MerkleizeList(ReadOnlySpan<SszBlob> container, ulong limit, out UInt256 root)
        {
            // Item roots are merkleized under the caller's limit before the count is mixed in.
            int itemCount = container.Length;
            UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
            try
            {
                for (int i = 0; i < itemCount; i++)
                {
                    Merkleize(container[i], out itemRoots[i]);
                }
                Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, itemRoots.AsSpan(0, itemCount), limit);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(itemRoots);
            }
            // The item count is mixed in after the pooled array has been returned, using the local
            // count.
            Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, itemCount);
        }

        /// <summary>
        /// Merkleize an <see cref="SszBlob"/> data structure
        /// with progressive-length data.
        /// </summary>
        public static void MerkleizeProgressiveList(ReadOnlySpan<SszBlob> container, out UInt256 root)
        {
            // This follows the same pattern as MerkleizeList, but uses the progressive combination
            // with numLeaves 1 instead of a limit.
            int itemCount = container.Length;
            UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
            try
            {
                for (int i = 0; i < itemCount; i++)
                {
                    Merkleize(container[i], out itemRoots[i]);
                }
                Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, itemRoots.AsSpan(0, itemCount), numLeaves: 1);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(itemRoots);
            }
            // The item count is mixed into the progressive root, as in the plain list case.
            Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, itemCount);
        }
    }
}
