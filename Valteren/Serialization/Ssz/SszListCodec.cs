/*
 * Writes, reads and merkleizes a type T and arrays of T using only T's own static codec members:
 * GetLength, Encode, Decode and Merkleize. Variable-size items use a table of 4-byte offsets
 * followed by the item bodies, while fixed-size items sit back to back. List decoders check the
 * item count against the limit before allocating the array. The root methods rent one array for
 * the item roots, merkleize it as a vector, a limited list or a progressive list, return the
 * array, and for lists mix in the item count.
 */
using System;
using System.Buffers;
using System.IO;
using Valteren.Int256;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization.Ssz;

/// <summary>
/// The parts of an <see cref="ISszCodec{T}"/> that only rest on the type's own codec: whole-buffer
/// encode, sequence decode, lists of items and their roots; and the bodies of a byte-list wrapper.
/// </summary>
public static class SszListCodec<T> where T : ISszCodec<T>
{
    private static string ListName => typeof(T).Name + "[]";

    public static byte[] Encode(T container)
    {
        // The array is not zeroed, so T.Encode has to write all GetLength bytes or leftover memory
        // ends up in the output.
        byte[] data = GC.AllocateUninitializedArray<byte>(T.GetLength(container));
        T.Encode(data, container);
        return data;
    }

    public static byte[] Encode(ReadOnlySpan<T> items)
    {
        byte[] data = GC.AllocateUninitializedArray<byte>(T.GetLength(items));
        T.Encode(data, items);
        return data;
    }

    public static void Decode(ReadOnlySequence<byte> data, out T container)
    {
        // A single segment is decoded in place; only a fragmented sequence is copied into a pooled
        // buffer.
        if (data.IsSingleSegment)
        {
            T.Decode(data.FirstSpan, out container);
            return;
        }

        int length = (int)data.Length;
        // Rent can hand back a longer array, so decoding uses only the first length bytes, and the
        // buffer goes back to the pool even if Decode throws.
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buffer);
            T.Decode(buffer.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(buffer);
        }
    }

    /// <summary>
    /// A wrapper encoded as its byte list alone (no offset of its own): the list's length, checked
    /// against <paramref name="limit"/>. A null list counts as empty.
    /// </summary>
    public static int GetByteListLength(byte[]? bytes, ulong limit)
    {
        // AsSpan of a null array is an empty span, so a null list has length 0 and passes any
        // limit.
        SszCodecHelpers.ValidateSszListLimit(bytes.AsSpan().Length, limit, typeof(T).Name, "Bytes");
        return bytes.AsSpan().Length;
    }

    public static void EncodeByteList(Span<byte> data, byte[]? bytes, ulong limit)
    {
        // Called only for its limit check, so an over-long list throws before any byte is written.
        GetByteListLength(bytes, limit);
        bytes.AsSpan().CopyTo(data);
    }

    /// <summary>Items of variable size: a table of 4-byte offsets, then the items.</summary>
    public static int GetVariableLength(ReadOnlySpan<T> items)
    {
        // For example, items of 5, 0 and 7 bytes give 3 * 4 + 12 = 24.
        int length = items.Length * SszCodecHelpers.SszOffsetSize;
        foreach (T item in items) length += T.GetLength(item);
        return length;
    }

    public static void EncodeVariable(Span<byte> data, ReadOnlySpan<T> items)
    {
        // Offsets count from the start of data, and the first one equals the table size: items of
        // 5 and 7 bytes get offsets 8 and 13, for 20 bytes in all.
        int offset = items.Length * SszCodecHelpers.SszOffsetSize;
        for (int i = 0; i < items.Length; i++)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(i * SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize), offset);
            int length = T.GetLength(items[i]);
            T.Encode(data.Slice(offset, length), items[i]);
            offset += length;
        }
    }

    /// <summary>
    /// Decodes items of variable size. The count, read from the first offset, is checked against
    /// <paramref name="limit"/> before anything is allocated.
    /// </summary>
    public static void DecodeVariable(ReadOnlySpan<byte> data, out T[] items, ulong limit = ulong.MaxValue)
    {
        // A non-empty list holds at least one offset, so zero bytes can only mean an empty list.
        if (data.Length == 0)
        {
            items = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, SszCodecHelpers.SszOffsetSize, ListName);
        int start = SszCodecHelpers.DecodeSszOffset(data[..SszCodecHelpers.SszOffsetSize]);
        // The first offset ends the table, so a first offset of 12 gives 3 items.
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, start, ListName);
        SszCodecHelpers.ValidateSszListLimit(count, limit, ListName, "Length");
        items = new T[count];
        for (int i = 0; i < count; i++)
        {
            // Only the last item runs to the end of data; every other item ends at the next
            // offset.
            int end = data.Length;
            if (i < count - 1)
            {
                end = SszCodecHelpers.DecodeSszOffset(data.Slice((i + 1) * SszCodecHelpers.SszOffsetSize, SszCodecHelpers.SszOffsetSize));
                // Each offset must not fall below the previous one or past the end, so every item
                // slice is non-negative and inside data.
                SszCodecHelpers.ValidateSszNextOffset(data, start, end, ListName);
            }

            T.Decode(data[start..end], out items[i]);
            start = end;
        }
    }

    /// <summary>Items of fixed size <paramref name="itemLength"/>, back to back.</summary>
    public static void EncodeFixed(Span<byte> data, ReadOnlySpan<T> items, int itemLength)
    {
        for (int i = 0; i < items.Length; i++) T.Encode(data.Slice(i * itemLength, itemLength), items[i]);
    }

    public static void DecodeFixed(ReadOnlySpan<byte> data, int itemLength, out T[] items, ulong limit = ulong.MaxValue)
    {
        // For example, 96 bytes with itemLength 32 give 3 items, and 100 bytes throw.
        SszCodecHelpers.ValidateSszMultipleOf(data.Length, itemLength, ListName);
        int count = data.Length / itemLength;
        SszCodecHelpers.ValidateSszListLimit(count, limit, ListName, "Length");
        items = new T[count];
        for (int i = 0; i < count; i++) T.Decode(data.Slice(i * itemLength, itemLength), out items[i]);
    }

    public static void MerkleizeVector(ReadOnlySpan<T> items, out UInt256 root)
    {
        UInt256[] roots = Roots(items);
        try
        {
            // The rented array can be longer than items, so only the first items.Length roots are
            // merkleized.
            Merkle.Merkleize(out root, roots.AsSpan(0, items.Length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    public static void MerkleizeList(ReadOnlySpan<T> items, ulong limit, out UInt256 root)
    {
        UInt256[] roots = Roots(items);
        try
        {
            // The limit, not the item count, is passed here, so lists with the same limit are
            // hashed over the same tree size.
            Merkle.Merkleize(out root, roots.AsSpan(0, items.Length), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        // The count is mixed in after the tree root, which separates lists that differ only in
        // trailing zero roots.
        Merkle.MixIn(ref root, items.Length);
    }

    public static void MerkleizeProgressiveList(ReadOnlySpan<T> items, out UInt256 root)
    {
        UInt256[] roots = Roots(items);
        try
        {
            // No limit is passed: the progressive tree grows with the item count.
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, items.Length));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }

        Merkle.MixIn(ref root, items.Length);
    }

    private static UInt256[] Roots(ReadOnlySpan<T> items)
    {
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(items.Length);
        // The caller must return this rented array to ArrayPool<UInt256>.Shared.
        for (int i = 0; i < items.Length; i++) T.Merkleize(items[i], out roots[i]);
        return roots;
    }
}
