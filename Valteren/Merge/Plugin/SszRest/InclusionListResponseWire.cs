/*
 * Encodes, decodes and merkleizes, in SSZ form, a container whose one field is a list of up to
 * 8192 transactions. Because that field has variable size, a single encoded container is a 4-byte
 * offset, always 4, followed by the bytes that SszTransaction produces for the list. Arrays of
 * containers put a table of 4-byte offsets, one per item, ahead of the item bodies, and decoding
 * walks that table. Decoding reads the offset and checks it, rejects lists counted above 8192
 * before decoding any transaction, and checks the limit again afterwards. The merkleize methods
 * feed the list root into a one-chunk merkleizer, and the span variants combine per-item roots.
 */
using Valteren.Serialization.Ssz;
using System;
using System.Buffers;
using System.IO;
using System.Runtime.CompilerServices;
namespace Valteren.Merge.Plugin.SszRest
{
    using Valteren.Int256;

    /// <summary>
    /// SSZ Container type implementation for <see cref="InclusionListResponseWire"/> with 1 property.
    /// </summary>
    [SszContainer]
    public struct InclusionListResponseWire : ISszCodec<InclusionListResponseWire>
    {
        /// <summary>
        /// Unique property (field) for <see cref="InclusionListResponseWire"/> with 1 properties.
        /// </summary>
        [SszList(8192)]
        public SszTransaction[] Transactions { get; set; }

        /// <summary>
        /// The length of the encoded <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static int GetLength(InclusionListResponseWire container)
        {
            // The count is checked before sizing, so an oversized list is rejected before Encode
            // allocates a buffer from this length.
            if (container.Transactions is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 8192, nameof(InclusionListResponseWire), nameof(Transactions));
            
            // The fixed part is only the 4-byte offset. A null list adds no bytes, so null and an
            // empty list both encode to 4 bytes.
            return 4 +
            (container.Transactions is null ? 0 : SszTransaction.GetLength(container.Transactions.AsSpan()));
        }

        /// <summary>
        /// The length of the encoded <see cref="InclusionListResponseWire"/> data structures.
        /// </summary>
        public static int GetLength(ReadOnlySpan<InclusionListResponseWire> container)
        {
            // Each item gets its own 4-byte offset ahead of all the bodies. For example, three
            // items with null lists total 3*4 + 3*4 = 24 bytes.
            int summedLength = container.Length * 4;
            foreach (ref readonly InclusionListResponseWire item in container)
            {
                summedLength += GetLength(item);
            }
            return summedLength;
        }

        /// <summary>
        /// Encodes an <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static byte[] Encode(InclusionListResponseWire container)
        {
            // The buffer is sized exactly by GetLength, so the Encode overload below writes into a
            // span of the precise encoded length.
            byte[] data = GC.AllocateUninitializedArray<byte>(length: GetLength(container));
            Encode(data, container);
            return data;
        }

        /// <summary>
        /// Encodes an <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static void Encode(Span<byte> data, InclusionListResponseWire container)
        {
            if (container.Transactions is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 8192, nameof(InclusionListResponseWire), nameof(Transactions));
            
            // The variable part starts right after the single 4-byte offset, so the written offset
            // is always 4.
            int startOffset = 4;
            
            Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), startOffset);
            // With a null list nothing follows the offset, which matches the 4 bytes GetLength
            // counted.
            if (container.Transactions is not null)
                SszTransaction.Encode(data.Slice(startOffset, data.Length - startOffset), container.Transactions.AsSpan());
        }

        /// <summary>
        /// Encodes multiple <see cref="InclusionListResponseWire"/> data structures.
        /// </summary>
        public static byte[] Encode(ReadOnlySpan<InclusionListResponseWire> items)
        {
            byte[] data = GC.AllocateUninitializedArray<byte>(length: GetLength(items));
            Encode(data, items);
            return data;
        }

        /// <summary>
        /// Encodes multiple <see cref="InclusionListResponseWire"/> data structures.
        /// </summary>
        public static void Encode(Span<byte> data, ReadOnlySpan<InclusionListResponseWire> items)
        {
            // Item bodies begin after the offset table, and each table entry records where its
            // item's body starts. For example, two items of 4 and 10 bytes get offsets 8 and 12,
            // for 22 bytes in all.
            int startOffset = items.Length * 4;
            int startOffsetIndex = 0;
            foreach (InclusionListResponseWire item in items)
            {
                Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(startOffsetIndex, 4), startOffset);
                startOffsetIndex += 4;
                
                // The length is recomputed per item to slice exactly that item's region and to
                // advance the running offset.
                int itemLength = GetLength(item);
                Encode(data.Slice(startOffset, itemLength), item);
                startOffset += itemLength;
            }
        }

        /// <summary>
        /// Decodes a <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out InclusionListResponseWire container)
        {
            // The input must hold at least the 4-byte offset before it is read.
            Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(InclusionListResponseWire));
            container = new();
            int transactionsOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            // The offset is checked against the data before it is used to slice the list section.
            Valteren.Serialization.SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(InclusionListResponseWire), transactionsOffset);
            // This is an early count check. The code takes the first 4 bytes of the list section
            // as the offset of its first transaction and divides by 4 to get the transaction
            // count. For example, 32768 gives 8192 and passes, while 32772 gives 8193 and throws
            // before any transaction is decoded.
            if (data.Slice(transactionsOffset, data.Length - transactionsOffset).Length >= 4)
            {
                int listItemCount = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(transactionsOffset, data.Length - transactionsOffset).Slice(0, 4)) / 4;
                if (listItemCount > 8192)
                {
                    throw new InvalidDataException($"{nameof(InclusionListResponseWire)}.Transactions: list count {listItemCount} exceeds SSZ limit 8192");
                }
            }
            // A list section shorter than 4 bytes skips the early check and is passed straight to
            // the transaction decoder.
            Valteren.Merge.Plugin.SszRest.SszTransaction.Decode(data.Slice(transactionsOffset, data.Length - transactionsOffset), out SszTransaction[] transactions);
            container.Transactions = transactions;
            // The limit is checked again on the decoded array, which also covers input that
            // skipped the early check.
            if (container.Transactions is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 8192, nameof(InclusionListResponseWire), nameof(Transactions));
        }

        /// <summary>
        /// Decodes a <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static void Decode(ReadOnlySequence<byte> data, out InclusionListResponseWire container)
        {
            // A single-segment sequence is decoded in place, with no copy.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
                return;
            }

            // A rented array can be longer than requested, so every use is sliced to exactly
            // length.
            int length = (int)data.Length;
            byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(buffer.AsSpan(0, length));
                Decode(buffer.AsSpan(0, length), out container);
            }
            finally
            {
                // The buffer is returned in finally, so it is also returned when Decode throws on
                // bad data.
                ArrayPool<byte>.Shared.Return(buffer);
            }
        }

        /// <summary>
        /// Decodes multiple <see cref="InclusionListResponseWire"/> data structures.
        /// </summary>
        public static void Decode(ReadOnlySpan<byte> data, out InclusionListResponseWire[] container)
        {
            // Empty input decodes to an empty array rather than failing the minimum-length check.
            if (data.Length == 0)
            {
                container = Array.Empty<InclusionListResponseWire>();
                return;
            }

            Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(InclusionListResponseWire) + "[]");
            // The first offset marks where the offset table ends. The helper derives the item
            // count from it and the data, and that count sizes the result array.
            int firstOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            int itemCount = Valteren.Serialization.SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(InclusionListResponseWire) + "[]");
            InclusionListResponseWire[] result = new InclusionListResponseWire[itemCount];
            container = result;
            int itemOffset = firstOffset;
            int nextOffsetPos = 4;
            // Each item except the last is bounded by the next offset in the table. The next
            // offset is checked against the current one before slicing.
            for (int i = 0; i < itemCount - 1; i++)
            {
                int nextOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(nextOffsetPos, 4));
                Valteren.Serialization.SszCodecHelpers.ValidateSszNextOffset(data, itemOffset, nextOffset, nameof(InclusionListResponseWire) + "[]");
                Decode(data.Slice(itemOffset, nextOffset - itemOffset), out result[i]);
                itemOffset = nextOffset;
                nextOffsetPos += 4;
            }
            // The last item runs to the end of the data, because no later offset bounds it.
            Decode(data.Slice(itemOffset), out result[itemCount - 1]);
        }

        /// <summary>
        /// Merkleize an <see cref="InclusionListResponseWire"/> data structure.
        /// </summary>
        public static void Merkleize(InclusionListResponseWire container, out UInt256 root)
        {
            if (container.Transactions is not null)
                Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Transactions.AsSpan().Length, 8192, nameof(InclusionListResponseWire), nameof(Transactions));
            
            // One chunk is enough because the container has exactly one field.
            Span<UInt256> chunks = stackalloc UInt256[1];
            Valteren.Serialization.Ssz.Merkleization.Merkleizer merkleizer = new(chunks);
            UInt256 transactionsRoot;
            // A null list is merkleized as an empty list with the same 8192 limit, so null and
            // empty produce the same root.
            if (container.Transactions is null)
                SszTransaction.MerkleizeList(ReadOnlySpan<SszTransaction>.Empty, 8192, out transactionsRoot);
            else
                SszTransaction.MerkleizeList(container.Transactions, 8192, out transactionsRoot);
            merkleizer.Feed(transactionsRoot);
            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// Each item's root is computed and then combined with limit 0, with no length mixed in.
        /// Only the first itemCount entries of the rented array are used, because it can be longer
        /// than requested.
        /// </summary>
        public static void MerkleizeVector(ReadOnlySpan<InclusionListResponseWire> container, out UInt256 root)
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
        /// Merkleize an <see cref="InclusionListResponseWire"/> data structure
        /// with variable-length data.
        /// </summary>
        public static void MerkleizeList(ReadOnlySpan<InclusionListResponseWire> container, ulong limit, out UInt256 root)
        {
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
            // The count is mixed in after the array is returned. It comes from the local
            // itemCount, not from the pooled array.
            Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, itemCount);
        }

        /// <summary>
        /// Merkleize an <see cref="InclusionListResponseWire"/> data structure
        /// with progressive-length data.
        /// </summary>
        public static void MerkleizeProgressiveList(ReadOnlySpan<InclusionListResponseWire> container, out UInt256 root)
        {
            // This follows the same per-item root pattern as MerkleizeList, but combines the roots
            // progressively.
            int itemCount = container.Length;
            UInt256[] itemRoots = ArrayPool<UInt256>.Shared.Rent(itemCount);
            try
            {
                for (int i = 0; i < itemCount; i++)
                {
                    Merkleize(container[i], out itemRoots[i]);
                }
                // The roots are combined by the progressive merkleization with numLeaves set to 1,
                // so no limit is passed.
                Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, itemRoots.AsSpan(0, itemCount), numLeaves: 1);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(itemRoots);
            }
            // As with the plain list, the item count is mixed into the progressive root.
            Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, itemCount);
        }
    }
}
