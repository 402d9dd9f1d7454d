/*
 * Encodes, decodes and Merkleizes two SSZ containers. The first is an entry that pairs a one-byte
 * availability flag with a blob-and-proofs payload. The second is that payload: a fixed
 * 131072-byte blob followed by a list of at most 128 proof elements of 48 bytes each. The entry
 * hands its variable part to the payload's methods, so its encoding, length and hashing all run
 * through the payload. Each type's list methods write a table of 4-byte offsets and call the
 * single-item methods. Encode sizes its buffer from GetLength, so the two must agree on layout.
 */
using System;
using System.Buffers;
using System.IO;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed part is 5 bytes: byte 0 holds Available and bytes 1 to 4 hold the offset of Contents,
/// which always starts at 5 and runs to the end.
/// </summary>
[SszContainer(isProgressive: false)]
public struct BlobV2EntryWire : ISszCodec<BlobV2EntryWire>
{
    public bool Available { get; set; }
    public BlobAndProofV2Wire Contents { get; set; }
    /// <summary>
    /// Example: an entry whose payload has 2 proofs is 5 + (131072 + 4 + 96) = 131177 bytes.
    /// </summary>
    public static int GetLength(BlobV2EntryWire container) => 5 + BlobAndProofV2Wire.GetLength(container.Contents);
    public static int GetLength(ReadOnlySpan<BlobV2EntryWire> container)
    {
        // Each item costs a 4-byte table slot plus its own encoding, so an empty span gives 0.
        int dynamicLength = container.Length * 4;
        foreach (BlobV2EntryWire item in container) dynamicLength += GetLength(item);
        return dynamicLength;
    }
    public static byte[] Encode(BlobV2EntryWire container) { byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container)); Encode(data, container); return data; }
    public static void Encode(Span<byte> data, BlobV2EntryWire container)
    {
        // Contents directly follows the fixed part, so its offset is the constant 5. The data span
        // must be at least GetLength bytes long.
        int offset = 5;
        SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(0, 1), container.Available);
        SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), offset);
        BlobAndProofV2Wire.Encode(data.Slice(offset), container.Contents);
    }
    public static byte[] Encode(ReadOnlySpan<BlobV2EntryWire> items) { byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items)); Encode(data, items); return data; }
    public static void Encode(Span<byte> data, ReadOnlySpan<BlobV2EntryWire> items)
    {
        // Offsets count from the start of data, so the first item begins right after the table.
        // With two items of 100 and 120 bytes, the offsets are 8 and 108, for 228 bytes in all.
        int offset = items.Length * 4;
        int pos = 0;
        foreach (BlobV2EntryWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(pos, 4), offset);
            pos += 4;
            int length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out BlobV2EntryWire container)
    {
        // Short input is rejected before any fixed-position slice is read.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 5, nameof(BlobV2EntryWire));
        container = new BlobV2EntryWire();
        container.Available = SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(0, 1));
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));
        // The offset is checked before it is used to slice, and Contents then takes every
        // remaining byte.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 5, nameof(BlobV2EntryWire), new ReadOnlySpan<int>(in offset));
        BlobAndProofV2Wire.Decode(data.Slice(offset, data.Length - offset), out BlobAndProofV2Wire contents);
        container.Contents = contents;
    }
    public static void Decode(ReadOnlySequence<byte> data, out BlobV2EntryWire container)
    {
        // A single-segment sequence is decoded in place. Otherwise the bytes are copied into a
        // pooled buffer first.
        if (data.IsSingleSegment) { Decode(data.FirstSpan, out container); return; }
        int length = (int)data.Length;
        // Rent may return a larger array, so every slice uses exactly length. The buffer goes back
        // to the pool in finally, even when Decode throws.
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try { data.CopyTo(buffer.AsSpan(0, length)); Decode(buffer.AsSpan(0, length), out container); }
        finally { ArrayPool<byte>.Shared.Return(buffer); }
    }
    public static void Decode(ReadOnlySpan<byte> data, out BlobV2EntryWire[] container)
    {
        // Empty input decodes to an empty array rather than an error.
        if (data.Length == 0) { container = Array.Empty<BlobV2EntryWire>(); return; }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "BlobV2EntryWire[]");
        // The first offset also marks the end of the offset table, which is how the helper derives
        // the item count. In SSZ, a first offset of 12 means 3 items.
        int endOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, endOffset, "BlobV2EntryWire[]");
        container = new BlobV2EntryWire[count];
        int offset = endOffset;
        int itemPosition = 4;
        // Each item except the last ends where the next table entry points. The last item runs to
        // the end of data.
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(itemPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, offset, nextOffset, "BlobV2EntryWire[]");
            Decode(data.Slice(offset, nextOffset - offset), out container[i]);
            offset = nextOffset;
            itemPosition += 4;
        }
        Decode(data.Slice(offset), out container[^1]);
    }
    public static void Merkleize(BlobV2EntryWire container, out UInt256 root)
    {
        // One chunk per field, fed in declaration order; that order determines the root.
        Span<UInt256> chunks = stackalloc UInt256[2];
        Merkleizer merkleizer = new Merkleizer(chunks);
        SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.Available);
        // Contents is hashed by its own container rules, and only its root enters this container
        // as a chunk.
        BlobAndProofV2Wire.Merkleize(container.Contents, out UInt256 contentsChunk);
        merkleizer.Feed(contentsChunk);
        merkleizer.CalculateRoot(out root);
    }
    public static void MerkleizeVector(ReadOnlySpan<BlobV2EntryWire> container, out UInt256 root)
    {
        int length = container.Length;
        // The pooled array may be longer than length, so only the first length chunks are hashed.
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            // Passes 0 as the limit, whereas MerkleizeList passes the caller's limit.
            Merkle.Merkleize(out root, chunks.AsSpan(0, length), 0);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
    }
    public static void MerkleizeList(ReadOnlySpan<BlobV2EntryWire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            Merkle.Merkleize(out root, chunks.AsSpan(0, length), limit);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
        // The item count is mixed into the root after hashing. Lists with the same chunks but
        // different lengths therefore get different roots.
        Merkle.MixIn(ref root, length);
    }

    /// <summary>
    /// Uses progressive Merkleization instead of a caller-supplied limit, then mixes in the length
    /// as MerkleizeList does.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<BlobV2EntryWire> container, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, length), 1);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
        Merkle.MixIn(ref root, length);
    }
}

/// <summary>
/// Layout: BlobSize bytes of blob, then a 4-byte offset, then the proof elements, ProofSize bytes
/// each. The fixed part is therefore 131076 bytes.
/// </summary>
[SszContainer(isProgressive: false)]
public struct BlobAndProofV2Wire : ISszCodec<BlobAndProofV2Wire>
{
    private const int BlobSize = 131072;
    private const int ProofCount = 128;
    private const int ProofSize = 48;

    [SszVector(BlobSize)] public byte[] Blob { get; set; }
    [SszList(ProofCount)] public SszKzgCommitment[] Proofs { get; set; }
    /// <summary>
    /// A null Blob still counts as the full BlobSize, and null Proofs counts as an empty list.
    /// Example: 128 proofs give 131076 + 6144 = 137220 bytes.
    /// </summary>
    public static int GetLength(BlobAndProofV2Wire container)
    {
        // A wrong blob length or more than ProofCount proofs throws here, before any caller
        // allocates a buffer of this size.
        if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength(container.Blob.AsSpan(), BlobSize, nameof(BlobAndProofV2Wire), nameof(container.Blob));
        if (container.Proofs is not null) SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, ProofCount, nameof(BlobAndProofV2Wire), nameof(container.Proofs));
        return BlobSize + 4 + (container.Proofs is null ? 0 : ProofSize * container.Proofs.AsSpan().Length);
    }
    public static int GetLength(ReadOnlySpan<BlobAndProofV2Wire> container)
    {
        int dynamicLength = container.Length * 4;
        foreach (BlobAndProofV2Wire item in container) dynamicLength += GetLength(item);
        return dynamicLength;
    }
    public static byte[] Encode(BlobAndProofV2Wire container) { byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(container)); Encode(data, container); return data; }
    public static void Encode(Span<byte> data, BlobAndProofV2Wire container)
    {
        if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength(container.Blob.AsSpan(), BlobSize, nameof(BlobAndProofV2Wire), nameof(container.Blob));
        if (container.Proofs is not null) SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, ProofCount, nameof(BlobAndProofV2Wire), nameof(container.Proofs));
        int offset = BlobSize + 4;
        // The buffer from GC.AllocateUninitializedArray holds arbitrary bytes, so a null Blob must
        // be written out as explicit zeros.
        if (container.Blob is null) data.Slice(0, BlobSize).Clear(); else SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(0, BlobSize), container.Blob.AsSpan());
        SszCodecHelpers.EncodeSszOffset(data.Slice(BlobSize, 4), offset);
        // Null Proofs writes nothing after the offset, matching the zero that GetLength counts for
        // them.
        if (container.Proofs is not null) SszKzgCommitmentVectorTypeConverter.ToSpan(data.Slice(offset), container.Proofs.AsSpan());
    }
    public static byte[] Encode(ReadOnlySpan<BlobAndProofV2Wire> items) { byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items)); Encode(data, items); return data; }
    public static void Encode(Span<byte> data, ReadOnlySpan<BlobAndProofV2Wire> items)
    {
        int offset = items.Length * 4;
        int pos = 0;
        foreach (BlobAndProofV2Wire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(pos, 4), offset);
            pos += 4;
            int length = GetLength(item);
            Encode(data.Slice(offset, length), item);
            offset += length;
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out BlobAndProofV2Wire container)
    {
        // Input must hold at least the whole fixed part, which is 131076 bytes.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, BlobSize + 4, nameof(BlobAndProofV2Wire));
        container = new BlobAndProofV2Wire();
        container.Blob = SszCodecHelpers.DecodeSszByteVector(data.Slice(0, BlobSize), BlobSize, nameof(BlobAndProofV2Wire), nameof(container.Blob));
        int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(BlobSize, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, BlobSize + 4, nameof(BlobAndProofV2Wire), new ReadOnlySpan<int>(in offset));
        // The tail after the offset must be a whole number of 48-byte elements. For example, a
        // 96-byte tail decodes to 2 proofs and a 100-byte tail is rejected.
        SszCodecHelpers.ValidateSszMultipleOf(data.Slice(offset, data.Length - offset).Length, ProofSize, "BlobAndProofV2Wire.Proofs");

        int itemCount = data.Slice(offset, data.Length - offset).Length / ProofSize;
        // The count is checked against the limit before the array is allocated, so oversized input
        // never allocates more than 128 elements.
        if (itemCount > ProofCount) throw new InvalidDataException($"{nameof(BlobAndProofV2Wire)}.{nameof(container.Proofs)}: list count {itemCount} exceeds SSZ limit {ProofCount}");
        SszKzgCommitment[] commitments = new SszKzgCommitment[itemCount];
        SszKzgCommitmentVectorTypeConverter.FromSpan(data.Slice(offset), commitments);
        container.Proofs = commitments;
        if (container.Proofs is not null) SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, ProofCount, nameof(BlobAndProofV2Wire), nameof(container.Proofs));
    }
    public static void Decode(ReadOnlySequence<byte> data, out BlobAndProofV2Wire container)
    {
        if (data.IsSingleSegment) { Decode(data.FirstSpan, out container); return; }
        int length = (int)data.Length;
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try { data.CopyTo(buffer.AsSpan(0, length)); Decode(buffer.AsSpan(0, length), out container); }
        finally { ArrayPool<byte>.Shared.Return(buffer); }
    }
    public static void Decode(ReadOnlySpan<byte> data, out BlobAndProofV2Wire[] container)
    {
        if (data.Length == 0) { container = Array.Empty<BlobAndProofV2Wire>(); return; }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "BlobAndProofV2Wire[]");
        int endOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, endOffset, "BlobAndProofV2Wire[]");
        container = new BlobAndProofV2Wire[count];
        int offset = endOffset;
        int itemPosition = 4;
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(itemPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, offset, nextOffset, "BlobAndProofV2Wire[]");
            Decode(data.Slice(offset, nextOffset - offset), out container[i]);
            offset = nextOffset;
            itemPosition += 4;
        }
        Decode(data.Slice(offset), out container[^1]);
    }
    public static void Merkleize(BlobAndProofV2Wire container, out UInt256 root)
    {
        // These are the same checks as in Encode, so hashing rejects any value that encoding would
        // reject.
        if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength(container.Blob.AsSpan(), BlobSize, nameof(BlobAndProofV2Wire), nameof(container.Blob));
        if (container.Proofs is not null) SszCodecHelpers.ValidateSszListLimit(container.Proofs.AsSpan().Length, ProofCount, nameof(BlobAndProofV2Wire), nameof(container.Proofs));
        Span<UInt256> chunks = stackalloc UInt256[2];
        Merkleizer merkleizer = new Merkleizer(chunks);
        UInt256 blobRoot;
        // A null Blob is hashed from an empty span through the converter, still declared as
        // BlobSize one-byte elements.
        if (container.Blob is null) SszCodecHelpers.MerkleizeBasicVectorWithConverter(ReadOnlySpan<byte>.Empty, 1, BlobSize, SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out blobRoot);
        else SszCodecHelpers.MerkleizeBasicVector(container.Blob.AsSpan(), 1, BlobSize, out blobRoot);
        merkleizer.Feed(blobRoot);
        UInt256 proofsRoot;
        // The list root uses ProofCount as its limit, and a null Proofs is hashed as an empty
        // list.
        if (container.Proofs is null) SszCodecHelpers.MerkleizeCompositeListWithConverter(ReadOnlySpan<SszKzgCommitment>.Empty, ProofCount, SszKzgCommitmentVectorTypeConverter.Feed, out proofsRoot);
        else SszCodecHelpers.MerkleizeCompositeListWithConverter(container.Proofs.AsSpan(), ProofCount, SszKzgCommitmentVectorTypeConverter.Feed, out proofsRoot);
        merkleizer.Feed(proofsRoot);
        merkleizer.CalculateRoot(out root);
    }
    public static void MerkleizeVector(ReadOnlySpan<BlobAndProofV2Wire> container, out UInt256 root)
    {
        int length = container.Length;
        // The pooled array may be longer than length, so only the first length chunks are hashed.
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            // Passes 0 as the limit, whereas MerkleizeList passes the caller's limit.
            Merkle.Merkleize(out root, chunks.AsSpan(0, length), 0);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
    }
    public static void MerkleizeList(ReadOnlySpan<BlobAndProofV2Wire> container, ulong limit, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            Merkle.Merkleize(out root, chunks.AsSpan(0, length), limit);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
        // Mixing in the count lets equal chunks with different list lengths produce different
        // roots.
        Merkle.MixIn(ref root, length);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<BlobAndProofV2Wire> container, out UInt256 root)
    {
        int length = container.Length;
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(length);
        try
        {
            for (int i = 0; i < length; i++) Merkleize(container[i], out chunks[i]);
            // Progressive Merkleization takes no caller limit. The length is still mixed in
            // afterwards.
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, length), 1);
        }
        finally { ArrayPool<UInt256>.Shared.Return(chunks); }
        Merkle.MixIn(ref root, length);
    }
}
