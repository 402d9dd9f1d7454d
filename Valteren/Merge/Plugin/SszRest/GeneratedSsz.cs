/*
 * Encodes, decodes and hashes three SSZ types: a 128-bit bitvector wrapper, an 8-byte identifier
 * vector, and a response container that holds a status plus a list of at most one identifier. Each
 * type has the same static members. GetLength sizes the output, Encode writes into a span sized by
 * GetLength, Decode parses a span or a ReadOnlySequence, and Merkleize builds a root that the
 * vector and list helpers compute for each element. Arrays of the two fixed-size types are plain
 * concatenations, while arrays of the response container start with a table of 4-byte offsets. The
 * response container uses the identifier codec for its list field and PayloadStatusWire for its
 * status.
 */
using Valteren.Serialization.Ssz;
using SszCodecHelpers = Valteren.Serialization.SszCodecHelpers;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections;
using System.Numerics;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Immutable;
using Valteren.Int256;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Fixed-size container of one 128-bit bitvector, always 16 bytes on the wire (128 / 8). A null
/// Bits encodes as zero bytes and hashes as all-zero bits.
/// </summary>
[SszContainer(true)]
public struct SszCustodyColumns : ISszCodec<SszCustodyColumns>
{
    // Encoding: SSZ bitvector
    [SszVector(128)]
    public BitArray Bits { get; set; }

    /// <summary>
    /// A non-null bitvector must hold exactly 128 bits. The constant 16 is returned whatever the
    /// content, so a null Bits also sizes to 16.
    /// </summary>
    public static int GetLength(SszCustodyColumns container)
    {
        if (container.Bits != null) SszCodecHelpers.ValidateSszBitvectorLength(container.Bits, 128, "SszCustodyColumns", "Bits"); // SSZ bitvector
        return 16;
    }

    /// <summary>
    /// Every item is 16 bytes, so the span length is the count times the size of a default
    /// instance: three items give 48.
    /// </summary>
    public static int GetLength(ReadOnlySpan<SszCustodyColumns> container) => container.Length * GetLength(default(SszCustodyColumns));
    public static byte[] Encode(SszCustodyColumns container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data.AsSpan(), container);
        return data;
    }

    /// <summary>
    /// Writes exactly 16 bytes at the start of data, so data must have at least that many. A null
    /// Bits clears the region instead of leaving it as is, because the single-item Encode passes an
    /// uninitialized array.
    /// </summary>
    public static void Encode(Span<byte> data, SszCustodyColumns container)
    {
        if (container.Bits != null) SszCodecHelpers.ValidateSszBitvectorLength(container.Bits, 128, "SszCustodyColumns", "Bits"); // SSZ bitvector
        if (container.Bits is null)
        {
            data[0..16].Clear();
        }
        else
        {
            Valteren.Serialization.Ssz.Ssz.Encode(data[0..16], container.Bits);
        }
    }
    public static byte[] Encode(ReadOnlySpan<SszCustodyColumns> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data.AsSpan(), items);
        return data;
    }

    /// <summary>
    /// Items are laid end to end with no offset table because each one has the same fixed size. pos
    /// advances 16 per item, so data must hold GetLength(items) bytes.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszCustodyColumns> items)
    {
        int pos = 0;
        foreach (SszCustodyColumns item in items)
        {
            int len = SszCustodyColumns.GetLength(item);
            SszCustodyColumns.Encode(data.Slice(pos, len), item);
            pos += len;
        }

    }
    /// <summary>
    /// Input must be exactly 16 bytes. The bytes are unpacked into a 128-bit BitArray, and the
    /// length is checked again on the decoded value.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszCustodyColumns container)
    {
        SszCodecHelpers.ValidateSszExactLength(data.Length, 16, "SszCustodyColumns");
        container = new SszCustodyColumns(); // Fixed size container
        System.Collections.BitArray containerBits;
        SszCodecHelpers.DecodeSszBitVector(data.Slice(0, 16), 128, out containerBits);
        container.Bits = containerBits;
        if (container.Bits != null) SszCodecHelpers.ValidateSszBitvectorLength(container.Bits, 128, "SszCustodyColumns", "Bits"); // SSZ bitvector
    }

    /// <summary>
    /// A single-segment sequence is decoded in place. Otherwise the segments are copied into a
    /// pooled buffer, and only the first length bytes are decoded because the pool may return a
    /// longer array. The buffer goes back to the pool even when decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out SszCustodyColumns container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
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

    /// <summary>
    /// Empty input yields an empty array rather than null. Otherwise the length must be a multiple
    /// of 16, and each 16-byte slice decodes into one element, so 48 bytes give three items.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszCustodyColumns[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<SszCustodyColumns>();
            return;
        }

        SszCodecHelpers.ValidateSszMultipleOf(data.Length, 16, "SszCustodyColumns[]");
        int count = data.Length / 16;
        var items = new SszCustodyColumns[count];
        container = items;
        int cursor = 0;
        for (int i = 0; i < count; i++)
        {
            SszCustodyColumns.Decode(data.Slice(cursor, 16), out items[i]);
            cursor += 16;
        }
    }
    /// <summary>
    /// Hashes the bitvector into its own root first. That single root is then fed to a Merkleizer
    /// sized for one field to form the container root.
    /// </summary>
    public static void Merkleize(SszCustodyColumns container, out UInt256 root)
    {
        if (container.Bits != null) SszCodecHelpers.ValidateSszBitvectorLength(container.Bits, 128, "SszCustodyColumns", "Bits"); // SSZ bitvector
        Span<UInt256> chunks = stackalloc UInt256[1];
        Merkleizer merkleizer = new Merkleizer(chunks);
        UInt256 bitsRoot;
        // Null BitVector falls back to an all-zero 128-bit field.
        if (container.Bits == null)
        {
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out bitsRoot, new System.Collections.BitArray(128), null);
        }
        else
        {
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out bitsRoot, container.Bits, null);
        }
        merkleizer.Feed(bitsRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Roots each element with Merkleize, then merkleizes those roots as a vector. The pooled
    /// buffer may be longer than count, so only its first count entries are read.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<SszCustodyColumns> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), 0);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
    }

    /// <summary>
    /// Works like MerkleizeVector, but the roots are merkleized against limit. The element count is
    /// then mixed into the root after the buffer is returned, which binds the list length into the
    /// result.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<SszCustodyColumns> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), limit);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// Roots the elements the same way but combines them with the progressive merkleization helper,
    /// then mixes in the count as MerkleizeList does.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszCustodyColumns> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, buf.AsSpan(0, count), 1);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

}

/// <summary>
/// Fixed-size container of one 8-byte vector, always exactly 8 bytes on the wire. It is the element
/// type of the response container's list field.
/// </summary>
[SszContainer(true)]
public struct SszPayloadId : ISszCodec<SszPayloadId>
{
    [SszVector(8)]
    public byte[] Bytes { get; set; }

    /// <summary>
    /// Rejects a non-null Bytes whose length is not 8, then returns 8 regardless of content.
    /// </summary>
    public static int GetLength(SszPayloadId container)
    {
        if (container.Bytes != null) SszCodecHelpers.ValidateSszVectorLength(container.Bytes, 8, "SszPayloadId", "Bytes");
        return 8;
    }

    public static int GetLength(ReadOnlySpan<SszPayloadId> container) => container.Length * GetLength(default(SszPayloadId));
    public static byte[] Encode(SszPayloadId container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data.AsSpan(), container);
        return data;
    }

    /// <summary>
    /// A null Bytes writes eight zero bytes, so an unset identifier and an all-zero one encode the
    /// same. Otherwise the eight bytes are written into data[0..8] through the byte converter.
    /// </summary>
    public static void Encode(Span<byte> data, SszPayloadId container)
    {
        if (container.Bytes != null) SszCodecHelpers.ValidateSszVectorLength(container.Bytes, 8, "SszPayloadId", "Bytes");
        // SSZ vector-of-fixed: write raw bytes (exact dimension).
        if (container.Bytes is null)
        {
            data[0..8].Clear();
        }
        else
        {
            Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data[0..8], container.Bytes);
        }
    }
    public static byte[] Encode(ReadOnlySpan<SszPayloadId> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data.AsSpan(), items);
        return data;
    }

    /// <summary>
    /// Concatenates items at 8-byte steps with no offsets, so two identifiers give a 16-byte
    /// result.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<SszPayloadId> items)
    {
        int pos = 0;
        foreach (SszPayloadId item in items)
        {
            int len = SszPayloadId.GetLength(item);
            SszPayloadId.Encode(data.Slice(pos, len), item);
            pos += len;
        }

    }
    /// <summary>
    /// Requires exactly 8 bytes and builds a new Bytes array from them through the byte-vector
    /// helper, which also checks the 8-element size.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszPayloadId container)
    {
        SszCodecHelpers.ValidateSszExactLength(data.Length, 8, "SszPayloadId");
        container = new SszPayloadId(); // Fixed size container
        container.Bytes = SszCodecHelpers.DecodeSszByteVector(data.Slice(0, 8), 8, "SszPayloadId", "Bytes");
    }

    /// <summary>
    /// Uses the same single-segment shortcut and pooled copy as the other sequence decoders.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out SszPayloadId container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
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

    /// <summary>
    /// Empty input gives an empty array, and any other length must be a multiple of 8, so 24 bytes
    /// decode to three identifiers. The response decoder uses this for its list field.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out SszPayloadId[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<SszPayloadId>();
            return;
        }

        SszCodecHelpers.ValidateSszMultipleOf(data.Length, 8, "SszPayloadId[]");
        int count = data.Length / 8;
        var items = new SszPayloadId[count];
        container = items;
        int cursor = 0;
        for (int i = 0; i < count; i++)
        {
            SszPayloadId.Decode(data.Slice(cursor, 8), out items[i]);
            cursor += 8;
        }
    }
    /// <summary>
    /// Hashes the 8-byte vector as basic one-byte elements with a limit of 8, then wraps that root
    /// as a one-field container.
    /// </summary>
    public static void Merkleize(SszPayloadId container, out UInt256 root)
    {
        if (container.Bytes != null) SszCodecHelpers.ValidateSszVectorLength(container.Bytes, 8, "SszPayloadId", "Bytes");
        Span<UInt256> chunks = stackalloc UInt256[1];
        Merkleizer merkleizer = new Merkleizer(chunks);
        UInt256 bytesRoot;
        // A null Bytes is hashed from an empty span through the converter path, with the same
        // element size and limit as the non-null case.
        if (container.Bytes == null)
        {
            SszCodecHelpers.MerkleizeBasicVectorWithConverter(ReadOnlySpan<byte>.Empty, 1, 8, Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out bytesRoot);
        }
        else
        {
            SszCodecHelpers.MerkleizeBasicVector(container.Bytes, 1, 8, out bytesRoot); // SSZ byte vector
        }
        merkleizer.Feed(bytesRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Roots each identifier, then merkleizes the roots over the first count entries of the pooled
    /// buffer.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<SszPayloadId> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), 0);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
    }

    /// <summary>
    /// The response container calls this with limit 1 for its PayloadId list, passing an empty span
    /// when that list is null.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<SszPayloadId> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), limit);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// Uses the same per-element roots as the list helper, combined progressively and then mixed
    /// with the count.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<SszPayloadId> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, buf.AsSpan(0, count), 1);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

}

/// <summary>
/// Variable-size container whose two fields are both reached by offset, so its fixed part is just
/// two 4-byte offsets (8 bytes). The status body comes next, and the identifier list runs to the
/// end of the data.
/// </summary>
[SszContainer(false)]
public struct ForkchoiceUpdatedResponseWire : ISszCodec<ForkchoiceUpdatedResponseWire>
{
    /// <summary>
    /// Occupies exactly the bytes between the two offsets, and its size comes from
    /// PayloadStatusWire.GetLength.
    /// </summary>
    public PayloadStatusWire PayloadStatus { get; set; }

    /// <summary>
    /// Holds at most one identifier. Null and empty arrays both encode as zero bytes, but decoding
    /// always produces an array.
    /// </summary>
    [SszList(1)]
    public SszPayloadId[] PayloadId { get; set; }

    /// <summary>
    /// Size is the 8-byte offset table plus the status length plus 8 per identifier: a 40-byte
    /// status with one identifier gives 8 + 40 + 8 = 56.
    /// </summary>
    public static int GetLength(ForkchoiceUpdatedResponseWire container)
    {
        if (container.PayloadId != null) SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1, "ForkchoiceUpdatedResponseWire", "PayloadId");
        return 8 + PayloadStatusWire.GetLength(container.PayloadStatus) + (container.PayloadId == null ? 0 : SszPayloadId.GetLength(container.PayloadId.AsSpan()));
    }

    /// <summary>
    /// Arrays of this variable-size type put a 4-byte offset before the bodies for each item, so
    /// two items of 56 and 48 bytes need 8 + 104 = 112 bytes.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ForkchoiceUpdatedResponseWire> container)
    {
        int length = container.Length * 4;
        foreach (var item in container)
        {
            length += GetLength(item);
        }
        return length;
    }
    public static byte[] Encode(ForkchoiceUpdatedResponseWire container)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data.AsSpan(), container);
        return data;
    }

    /// <summary>
    /// The first offset is always 8, the end of the fixed part. The second is 8 plus the status
    /// length, so a 40-byte status puts the list at 48. The status fills exactly the span between
    /// the offsets, and the identifiers fill the rest of data, which must be sized by GetLength.
    /// </summary>
    public static void Encode(Span<byte> data, ForkchoiceUpdatedResponseWire container)
    {
        if (container.PayloadId != null) SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1, "ForkchoiceUpdatedResponseWire", "PayloadId");
        int fixedSize = 8;
        int pos = fixedSize;
        pos += PayloadStatusWire.GetLength(container.PayloadStatus); // Dynamic
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), fixedSize);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), pos);
        PayloadStatusWire.Encode(data.Slice(fixedSize, pos - fixedSize), container.PayloadStatus);
        // When PayloadId is null nothing follows the status, and the list reads back as empty.
        if (container.PayloadId != null)
        {
            SszPayloadId.Encode(data.Slice(pos, data.Length - pos), container.PayloadId.AsSpan());
        }
    }
    public static byte[] Encode(ReadOnlySpan<ForkchoiceUpdatedResponseWire> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data.AsSpan(), items);
        return data;
    }

    /// <summary>
    /// Writes one offset per item at the front, each pointing past the whole offset table and all
    /// earlier bodies. With bodies of 56 and 48 bytes the offsets are 8 and 64.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ForkchoiceUpdatedResponseWire> items)
    {
        int offsetBase = items.Length * 4;
        int offsetPos = 0;
        int dynamicPos = offsetBase;
        foreach (ForkchoiceUpdatedResponseWire item in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPos, 4), dynamicPos);
            offsetPos += 4;
            int len = ForkchoiceUpdatedResponseWire.GetLength(item);
            ForkchoiceUpdatedResponseWire.Encode(data.Slice(dynamicPos, len), item);
            dynamicPos += len;
        }

    }
    /// <summary>
    /// Reads both offsets from the first 8 bytes and validates them. The status is decoded from the
    /// bytes between the offsets, and the identifier list from the second offset to the end.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedResponseWire container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 8, "ForkchoiceUpdatedResponseWire");
        container = new ForkchoiceUpdatedResponseWire(); // Container Decode
        int payloadStatusOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4)); // Container-implicit field (variable size)
        int payloadIdOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4)); // Container-implicit field (variable size)
        // The slices below rely on 8 ≤ payloadStatusOffset ≤ payloadIdOffset ≤ data.Length. A
        // negative slice length would throw ArgumentOutOfRangeException instead of
        // InvalidDataException.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 8, "ForkchoiceUpdatedResponseWire", payloadStatusOffset, payloadIdOffset);
        // Container-implicit field (variable size)
        PayloadStatusWire payloadStatus;
        // The status gets exactly the bytes between the two offsets.
        PayloadStatusWire.Decode(data.Slice(payloadStatusOffset, payloadIdOffset - payloadStatusOffset), out payloadStatus);
        container.PayloadStatus = payloadStatus;
        // Container-implicit field (variable size)
        int payloadIdCount = (data.Slice(payloadIdOffset, data.Length - payloadIdOffset)).Length / 8;
        // The list has no count of its own; the count is the byte length past the second offset
        // divided by 8. An 8-byte tail gives one identifier and a 16-byte tail is rejected here. A
        // 12-byte tail passes this check but fails the multiple-of-8 check in the array decoder
        // below.
        if (payloadIdCount > 1) throw new System.IO.InvalidDataException($"ForkchoiceUpdatedResponseWire.PayloadId: list count {payloadIdCount} exceeds SSZ limit 1");
        SszPayloadId[] payloadIds;
        // An empty tail yields an empty array rather than null.
        SszPayloadId.Decode(data.Slice(payloadIdOffset, data.Length - payloadIdOffset), out payloadIds);
        container.PayloadId = payloadIds;
        // The payloadIdCount check already held the count to at most 1; this repeats the limit on
        // the decoded array.
        if (container.PayloadId != null) SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1, "ForkchoiceUpdatedResponseWire", "PayloadId");
    }

    /// <summary>
    /// Uses the same single-segment shortcut and pooled copy as the other sequence decoders.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ForkchoiceUpdatedResponseWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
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

    /// <summary>
    /// Empty input gives an empty array. Otherwise the first offset marks the end of the offset
    /// table, and the helper derives the item count from it. Each item but the last spans from its
    /// offset to the next, which is validated before slicing, and the last runs to the end. With
    /// offsets 8 and 64 in 112 bytes, the items are bytes 8..64 and 64..112.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ForkchoiceUpdatedResponseWire[] container)
    {
        if (data.Length == 0)
        {
            container = Array.Empty<ForkchoiceUpdatedResponseWire>();
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "ForkchoiceUpdatedResponseWire[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "ForkchoiceUpdatedResponseWire[]");
        var items = new ForkchoiceUpdatedResponseWire[count];
        container = items;
        int itemStart = firstOffset;
        int offsetPos = 4;
        for (int i = 0; i < count - 1; i++)
        {
            int nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPos, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, itemStart, nextOffset, "ForkchoiceUpdatedResponseWire[]");
            ForkchoiceUpdatedResponseWire.Decode(data.Slice(itemStart, nextOffset - itemStart), out items[i]);
            itemStart = nextOffset;
            offsetPos += 4;
        }
        ForkchoiceUpdatedResponseWire.Decode(data.Slice(itemStart), out items[count - 1]);
    }
    /// <summary>
    /// Feeds two field roots into a two-chunk Merkleizer in declaration order. The status root
    /// comes from PayloadStatusWire, then the identifier list root with limit 1 and its length
    /// mixed in.
    /// </summary>
    public static void Merkleize(ForkchoiceUpdatedResponseWire container, out UInt256 root)
    {
        if (container.PayloadId != null) SszCodecHelpers.ValidateSszListLimit(container.PayloadId.AsSpan().Length, 1, "ForkchoiceUpdatedResponseWire", "PayloadId");
        Span<UInt256> chunks = stackalloc UInt256[2];
        Merkleizer merkleizer = new Merkleizer(chunks);
        UInt256 payloadStatusRoot;
        PayloadStatusWire.Merkleize(container.PayloadStatus, out payloadStatusRoot);
        merkleizer.Feed(payloadStatusRoot);
        UInt256 payloadIdRoot;
        // A null list hashes as an empty list with limit 1, matching how it encodes.
        if (container.PayloadId == null)
        {
            SszPayloadId.MerkleizeList(ReadOnlySpan<SszPayloadId>.Empty, 1, out payloadIdRoot); // Dynamic container list/vector
        }
        else
        {
            SszPayloadId.MerkleizeList(container.PayloadId.AsSpan(), 1, out payloadIdRoot); // Dynamic container list/vector
        }
        merkleizer.Feed(payloadIdRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Roots each response, then merkleizes those roots over the first count entries of the pooled
    /// buffer.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ForkchoiceUpdatedResponseWire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), 0);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
    }

    /// <summary>
    /// Same per-element roots, merkleized against limit, with the count mixed in after the buffer
    /// is returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ForkchoiceUpdatedResponseWire> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.Merkleize(out root, buf.AsSpan(0, count), limit);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// Same per-element roots, combined progressively and then mixed with the count.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ForkchoiceUpdatedResponseWire> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] buf = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out buf[i]);
            Valteren.Serialization.Ssz.Merkleization.Merkle.MerkleizeProgressive(out root, buf.AsSpan(0, count), 1);
        }
        finally { System.Buffers.ArrayPool<UInt256>.Shared.Return(buf); }
        Valteren.Serialization.Ssz.Merkleization.Merkle.MixIn(ref root, count);
    }

}
