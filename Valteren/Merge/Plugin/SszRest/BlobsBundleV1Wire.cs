/*
 * Converts a bundle of three variable-length lists (commitments, proofs and blobs) to and from SSZ
 * bytes, and computes its hash tree root. Encoding writes a 12-byte head of three offsets, then
 * the three list regions in field order. Decoding reads those offsets back to slice each region.
 * Each list is capped at 4096 entries, and the length, encode, decode and single-bundle merkleize
 * paths all check that cap. The span overloads put a table of 4-byte offsets in front of the
 * bundles, and the span merkleize variants hash each bundle with Merkleize before combining the
 * roots.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Buffers;
using System.Collections.Generic;
using Valteren.Int256;
using System.Linq;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using System.Text.Json;
using Valteren.Serialization;
using Valteren.Serialization.Json;


namespace Valteren.Merge.Plugin.SszRest
{
    /// <summary>
    /// Bytes 0 to 11 hold the offsets of the commitments, proofs and blobs regions. The regions
    /// follow back to back in that order, so each region ends where the next begins and the blobs
    /// region runs to the end of the data.
    /// </summary>
    [SszContainer(false)]
    public struct BlobsBundleV1Wire: ISszCodec<BlobsBundleV1Wire>
    {
        /// <summary>
        /// Encoded as a flat run of SszKzgCommitment.Length-byte elements with no per-element
        /// offsets; a null array is written and hashed as an empty list.
        /// </summary>
        [SszList(4096)]
        public SszKzgCommitment[] Commitments { get; set; }

        /// <summary>
        /// Uses the same element type as Commitments, so when decoded its region length must also
        /// be a multiple of SszKzgCommitment.Length.
        /// </summary>
        [SszList(4096)]
        public SszKzgCommitment[] Proofs { get; set; }

        /// <summary>
        /// Encoded, decoded and merkleized by SszBlob's own routines, so the layout inside this
        /// region is left to SszBlob.
        /// </summary>
        [SszList(4096)]
        public SszBlob[] Blobs { get; set; }

        #region ISszCodec-implementation-wire

        /// <summary>
        /// returns size of serialized object in bytes
        /// </summary>
        /// <param name="container">value of the object which length should be calculated</param>
        public static int GetLength(BlobsBundleV1Wire container)
        {
            // Each non-null list is checked against its 4096-entry cap before the sizes are
            // summed; a null list skips the check and counts as zero bytes.
            if (container.Commitments != null) SszCodecHelpers.ValidateSszListLimit((container.Commitments.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Commitments));
            if (container.Proofs != null) SszCodecHelpers.ValidateSszListLimit((container.Proofs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Proofs));
            if (container.Blobs != null) SszCodecHelpers.ValidateSszListLimit((container.Blobs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Blobs));
            // The 12 is the three 4-byte offsets. With 2 commitments, 3 proofs and no blobs, the
            // result is 12 + 96 + 144 + 0 = 252.
            return 12 + (container.Commitments == null ? 0 : SszKzgCommitment.Length * container.Commitments.AsSpan().Length) + (container.Proofs == null ? 0 : SszKzgCommitment.Length * container.Proofs.AsSpan().Length) + (container.Blobs == null ? 0: SszBlob.GetLength(container.Blobs));
        }

        /// <summary>
        /// returns size of serialized object in bytes
        /// </summary>
        /// <param name="container">value of the object which length should be calculated</param>
        public static int GetLength(ReadOnlySpan<BlobsBundleV1Wire> container)
        {
            // Each bundle is variable-size, so the span form starts with one 4-byte offset per
            // item; 3 bundles add 12 bytes in front of their encoded bodies.
            int length = container.Length * 4;

            foreach (var item in container)
            {
                length += GetLength(item);
            }

            return length;
        }

        /// <summary>
        /// Writes serialized object to a given span
        /// </summary>
        /// <param name="container">value to serialize</param>
        public static byte[] Encode(BlobsBundleV1Wire container)
        {
            // The array is sized with GetLength, so the blobs region, which Encode takes as
            // everything after its offset, ends exactly at the array's end; the array is not
            // zeroed first.
            byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container), false);
            Encode(data, container);
            return data;
        }

        /// <summary>
        /// Writes serialized object to a given span
        /// </summary>
        /// <param name="data">destination span</param>
        /// <param name="container">value to serialize</param>
        public static void Encode(Span<byte> data, BlobsBundleV1Wire container)
        {
            // The cap checks are repeated so this overload also rejects an over-long list when it
            // is called directly with a caller-sized span.
            if (container.Commitments != null) SszCodecHelpers.ValidateSszListLimit((container.Commitments.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Commitments));
            if (container.Proofs != null) SszCodecHelpers.ValidateSszListLimit((container.Proofs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Proofs));
            if (container.Blobs != null) SszCodecHelpers.ValidateSszListLimit((container.Blobs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Blobs));
            // The first region begins right after the 12-byte offset head.
            int commitmentsOffset = 12;
            int commitmentsLength = container.Commitments == null ? 0 : SszKzgCommitment.Length * container.Commitments.AsSpan().Length;
            // Each region starts where the previous one ends. With 2 commitments, proofsOffset =
            // 12 + 96 = 108, and with 3 proofs after them, blobsOffset = 108 + 144 = 252.
            int proofsOffset = commitmentsOffset + commitmentsLength;
            int proofsLength = container.Proofs == null ? 0 : SszKzgCommitment.Length * container.Proofs.AsSpan().Length;
            // No blobs length is computed, because the blobs region ends at the end of data; data
            // must therefore be exactly GetLength(container) bytes long.
            int blobsOffset = proofsOffset + proofsLength;
            // encode commitments
            SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), commitmentsOffset);
            // encode proofs
            SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), proofsOffset);
            // encode blobs
            SszCodecHelpers.EncodeSszOffset(data.Slice(8, 4), blobsOffset);
            // A null list writes nothing and gets a zero-length region, so its offset equals the
            // next one. For commitments and proofs, Decode then yields an empty array rather than
            // null.
            if (container.Commitments != null)
            {
                SszKzgCommitmentVectorTypeConverter.ToSpan(data.Slice(commitmentsOffset, proofsOffset - commitmentsOffset), container.Commitments);
            }
            if (container.Proofs != null)
            {
                SszKzgCommitmentVectorTypeConverter.ToSpan(data.Slice(proofsOffset, blobsOffset - proofsOffset), container.Proofs);
            }
            if (container.Blobs != null)
            {
                // The blobs receive all remaining bytes of data, so a destination longer than
                // GetLength(container) would hand those extra bytes to SszBlob.Encode.
                SszBlob.Encode(data.Slice(blobsOffset, data.Length - blobsOffset), container.Blobs);
            }
        }

        /// <summary>
        /// Writes serialized object to a given span
        /// </summary>
        /// <param name="items">value to serialize</param>
        public static byte[] Encode(ReadOnlySpan<BlobsBundleV1Wire> items)
        {
            byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items), false);
            Encode(data, items);
            return data;
        }

        /// <summary>
        /// Writes serialized object to a given span
        /// </summary>
        /// <param name="data">destination span</param>
        /// <param name="items">value to serialize</param>
        public static void Encode(Span<byte> data, ReadOnlySpan<BlobsBundleV1Wire> items)
        {
            // Item bodies start right after the offset table. With 2 items, the first body begins
            // at byte 8 and the second at 8 plus the first item's length.
            int offset = items.Length * 4;
            int offsetPosition = 0;

            foreach (var item in items)
            {
                // Each item's offset is written into the table just before its body, which keeps
                // table entry i and body i in step.
                SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), offset);
                offsetPosition += 4;
                int itemLength = GetLength(item);
                // Each item is measured again with GetLength to size its slice, so the bodies are
                // laid back to back with no gaps.
                Encode(data.Slice(offset, itemLength), item);
                offset += itemLength;
            }
        }

        /// <summary>
        /// Reads an object from its serialized form from a given span
        /// </summary>
        /// <param name="data">source span</param>
        /// <param name="container">deserialized object</param>
        public static void Decode(ReadOnlySpan<byte> data, out BlobsBundleV1Wire container)
        {
            // The 12-byte head must be present before any offset is read from it.
            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 12, nameof(BlobsBundleV1Wire));
            container = new BlobsBundleV1Wire();
            int commitmentsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            int proofsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
            int blobsOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(8, 4));
            // All three offsets go to the helper, together with the 12-byte head size, before any
            // of them is used to slice data or compute a region length.
            SszCodecHelpers.ValidateSszDynamicOffsets(data, 12, nameof(BlobsBundleV1Wire), commitmentsOffset, proofsOffset, blobsOffset);
            {
                // The commitments region spans from its own offset to the proofs offset. With
                // offsets 12 and 108 it is 96 bytes, which splits into 2 elements of 48 bytes.
                SszCodecHelpers.ValidateSszMultipleOf(proofsOffset - commitmentsOffset, SszKzgCommitment.Length, "BlobsBundleV1Wire.Commitments");
                int commitmentCount = (proofsOffset - commitmentsOffset) / SszKzgCommitment.Length;
                // The count is checked against the cap before the array is allocated, so a large
                // length taken from the input cannot drive an allocation beyond 4096 elements.
                if (commitmentCount > 4096)
                {
                    throw new InvalidDataException($"BlobsBundleV1Wire.Commitments: list count {commitmentCount} exceeds SSZ limit {4096}");
                }
                // An array is always created here, even with zero elements, so a decoded bundle
                // never has a null Commitments.
                container.Commitments = new global::Valteren.Merge.Plugin.SszRest.SszKzgCommitment[commitmentCount];
                SszKzgCommitmentVectorTypeConverter.FromSpan(data.Slice(commitmentsOffset, proofsOffset - commitmentsOffset), container.Commitments);
            }
            if (container.Commitments != null) SszCodecHelpers.ValidateSszListLimit(container.Commitments.Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Commitments));
            {
                // Proofs span from proofsOffset to blobsOffset. For example, 108 to 252 gives 144
                // bytes, which is 3 elements at the same element size.
                SszCodecHelpers.ValidateSszMultipleOf(blobsOffset - proofsOffset, SszKzgCommitment.Length, "BlobsBundleV1Wire.Proofs");
                int proofCount = (blobsOffset - proofsOffset) / SszKzgCommitment.Length;
                if (proofCount > 4096)
                {
                    throw new InvalidDataException($"BlobsBundleV1Wire.Proofs: list count {proofCount} exceeds SSZ limit {4096}");
                }
                container.Proofs = new global::Valteren.Merge.Plugin.SszRest.SszKzgCommitment[proofCount];
                SszKzgCommitmentVectorTypeConverter.FromSpan(data.Slice(proofsOffset, blobsOffset - proofsOffset), container.Proofs);
            }
            if (container.Proofs != null) SszCodecHelpers.ValidateSszListLimit(container.Proofs.Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Proofs));
            {
                // The count here serves only the cap check and is found by dividing the bytes
                // after blobsOffset by 131072; a tail of 262144 bytes gives 2. SszBlob.Decode does
                // the actual split into blobs.
                int blobCount = (data.Length - blobsOffset) / 131072;
                if (blobCount > 4096)
                {
                    throw new InvalidDataException($"BlobsBundleV1Wire.Blobs: list count {blobCount} exceeds SSZ limit {4096}");
                }
                // The blobs take all bytes from blobsOffset to the end of data, matching how
                // Encode wrote them.
                SszBlob.Decode(data.Slice(blobsOffset, data.Length - blobsOffset), out SszBlob[] blobs);
                container.Blobs = blobs;
            }
            if (container.Blobs != null) SszCodecHelpers.ValidateSszListLimit(container.Blobs.AsSpan().Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Blobs));
        }

        /// <summary>
        /// Reads an object from its serialized form from a given span
        /// </summary>
        /// <param name="data">source span</param>
        /// <param name="container">deserialized object</param>
        public static void Decode(ReadOnlySequence<byte> data, out BlobsBundleV1Wire container)
        {
            // A single-segment sequence is decoded in place, with no copy.
            if (data.IsSingleSegment)
            {
                Decode(data.FirstSpan, out container);
                return;
            }

            // Multi-segment input is flattened into one contiguous buffer, because the span
            // decoder slices by absolute offsets.
            int length = (int)data.Length;
            // The pooled buffer can be longer than requested, so both the copy and the decode use
            // only the first length bytes.
            byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
            try
            {
                data.CopyTo(buffer.AsSpan(0, length));
                Decode(buffer.AsSpan(0, length), out container);
            }
            finally
            {
                // The buffer is returned in finally, so it goes back to the pool even when Decode
                // throws.
                ArrayPool<byte>.Shared.Return(buffer);
            }
        }

        /// <summary>
        /// Reads an object from its serialized form from a given span
        /// </summary>
        /// <param name="data">source span</param>
        /// <param name="container">deserialized object</param>
        public static void Decode(ReadOnlySpan<byte> data, out BlobsBundleV1Wire[] container)
        {
            // Empty input means an empty list of bundles, not an error.
            if (data.Length == 0)
            {
                container = Array.Empty<BlobsBundleV1Wire>();
                return;
            }

            SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(BlobsBundleV1Wire) + "[]");
            int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
            // The offset table fills the bytes before the first body, so the first offset
            // determines how many items there are; for example, 12 means 3 items. The helper
            // derives and validates that count.
            int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(BlobsBundleV1Wire) + "[]");

            var items = new BlobsBundleV1Wire[count];
            container = items;

            int itemStart = firstOffset;
            int offsetPos = 4;
            // Every item except the last ends at the next table entry; the loop stops one short
            // because the last item has no following offset.
            for (int index = 0; index < count - 1; index++)
            {
                int itemEnd = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPos, 4));
                // Each end offset is passed to the helper along with the current start before the
                // slice is taken, so the items are read strictly in table order.
                SszCodecHelpers.ValidateSszNextOffset(data, itemStart, itemEnd, nameof(BlobsBundleV1Wire) + "[]");
                Decode(data.Slice(itemStart, itemEnd - itemStart), out items[index]);
                itemStart = itemEnd;
                offsetPos += 4;
            }

            // The last item runs from its offset to the end of data; a single-item list skips the
            // loop and is decoded from firstOffset here.
            Decode(data.Slice(itemStart), out items[count - 1]);
        }

        #endregion

        #region ISszCodec-implementation-merkleize

        /// <summary>
        /// Calculates hash tree root of the provided value into the destination span
        /// </summary>
        /// <param name="container">The object which hash tree root should be calculated</param>
        /// <param name="root">The calculated root</param>
        public static void Merkleize(BlobsBundleV1Wire container, out UInt256 root)
        {
            if (container.Commitments != null) SszCodecHelpers.ValidateSszListLimit((container.Commitments.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Commitments));
            if (container.Proofs != null) SszCodecHelpers.ValidateSszListLimit((container.Proofs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Proofs));
            if (container.Blobs != null) SszCodecHelpers.ValidateSszListLimit((container.Blobs.AsSpan()).Length, 4096, nameof(BlobsBundleV1Wire), nameof(container.Blobs));
            // There is one UInt256 chunk per field, and the chunks are fed in declaration order.
            Span<UInt256> chunks = stackalloc UInt256[3];
            var merkleizer = new Merkleizer(chunks);
            // A null list is hashed as an empty list with the same 4096 limit, so null and empty
            // arrays give the same root.
            if (container.Commitments == null)
            {
                SszCodecHelpers.MerkleizeCompositeListWithConverter<SszKzgCommitment>(ReadOnlySpan<SszKzgCommitment>.Empty, 4096, SszKzgCommitmentVectorTypeConverter.Feed, out var listRoot_0_3);
                merkleizer.Feed(listRoot_0_3);
            }
            else
            {
                SszCodecHelpers.MerkleizeCompositeListWithConverter<SszKzgCommitment>(container.Commitments.AsSpan(), 4096, SszKzgCommitmentVectorTypeConverter.Feed, out var listRoot_0_4);
                merkleizer.Feed(listRoot_0_4);
            }
            if (container.Proofs == null)
            {
                SszCodecHelpers.MerkleizeCompositeListWithConverter<SszKzgCommitment>(ReadOnlySpan<SszKzgCommitment>.Empty, 4096, SszKzgCommitmentVectorTypeConverter.Feed, out var listRoot_1_3);
                merkleizer.Feed(listRoot_1_3);
            }
            else
            {
                SszCodecHelpers.MerkleizeCompositeListWithConverter<SszKzgCommitment>(container.Proofs.AsSpan(), 4096, SszKzgCommitmentVectorTypeConverter.Feed, out var listRoot_1_4);
                merkleizer.Feed(listRoot_1_4);
            }
            // Blobs use SszBlob's list merkleization with the same 4096 limit, again treating null
            // as empty.
            if (container.Blobs == null)
            {
                SszBlob.MerkleizeList(ReadOnlySpan<SszBlob>.Empty, 4096, out var vectorRoot_2);
                merkleizer.Feed(vectorRoot_2);
            }
            else
            {
                SszBlob.MerkleizeList(container.Blobs.AsSpan(), 4096, out var vectorRoot_2);
                merkleizer.Feed(vectorRoot_2);
            }
            // The root covers the three list roots in the order they were fed, so reordering the
            // feeds changes the root.
            merkleizer.CalculateRoot(out root);
        }

        /// <summary>
        /// Calculates hash tree root of the provided value into the destination span
        /// </summary>
        /// <param name="container">The object which hash tree root should be calculated</param>
        /// <param name="root">The calculated root</param>
        public static void MerkleizeVector(ReadOnlySpan<BlobsBundleV1Wire> container, out UInt256 root)
        {
            // Each bundle is hashed separately, and the roots are merkleized as a fixed vector
            // with limit 0 and no length mix-in.
            int count = container.Length;
            // The rented array may be longer than count, so only its first count entries are
            // hashed.
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Merkleize(container[index], out roots[index]);
                }

                Merkle.Merkleize(out root, roots.AsSpan(0, count), 0);
            }
            finally
            {
                // By this point the result is already in root, so nothing reads the pooled array
                // after it is returned.
                ArrayPool<UInt256>.Shared.Return(roots);
            }
        }

        /// <summary>
        /// Calculates hash tree root of the provided value into the destination span
        /// </summary>
        /// <param name="container">The object which hash tree root should be calculated</param>
        /// <param name="root">The calculated root</param>
        public static void MerkleizeList(ReadOnlySpan<BlobsBundleV1Wire> container, ulong limit, out UInt256 root)
        {
            int count = container.Length;
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Merkleize(container[index], out roots[index]);
                }

                // Unlike the vector form, the caller's limit is passed on to Merkle.Merkleize
                // here.
                Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            // The item count is mixed into the root, which the vector form does not do; this runs
            // after the array is returned because it uses only root.
            Merkle.MixIn(ref root, count);
        }

        /// <summary>
        /// Calculates hash tree root of the provided value into the destination span
        /// </summary>
        /// <param name="container">The object which hash tree root should be calculated</param>
        /// <param name="root">The calculated root</param>
        public static void MerkleizeProgressiveList(ReadOnlySpan<BlobsBundleV1Wire> container, out UInt256 root)
        {
            int count = container.Length;
            UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Merkleize(container[index], out roots[index]);
                }

                // The per-bundle roots are combined with MerkleizeProgressive, which takes no
                // caller-supplied limit.
                Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
            }
            finally
            {
                ArrayPool<UInt256>.Shared.Return(roots);
            }

            // As in MerkleizeList, the item count is mixed in last, after the pooled array has
            // been returned.
            Merkle.MixIn(ref root, count);
        } 

         #endregion
    }
}
