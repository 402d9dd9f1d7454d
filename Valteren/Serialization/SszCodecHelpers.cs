using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization;

/// <summary>
/// Offsets, validation and merkleization helpers of the SSZ codecs. Malformed input and values
/// that break a size or limit are refused with <see cref="InvalidDataException"/>.
/// </summary>
public static class SszCodecHelpers
{
    public const int SszOffsetSize = SszVarLenConstants.LengthSize;

    public static void EncodeSszOffset(Span<byte> data, int offset) => BinaryPrimitives.WriteUInt32LittleEndian(data, (uint)offset);

    public static int DecodeSszOffset(ReadOnlySpan<byte> data)
    {
        uint offset = BinaryPrimitives.ReadUInt32LittleEndian(data);
        return offset <= int.MaxValue ? (int)offset : throw new InvalidDataException($"SSZ offset {offset} is out of range");
    }

    public static void ValidateSszMinimumLength(int length, int minimumLength, string typeName)
    {
        if (length < minimumLength) throw new InvalidDataException($"{typeName}: {length} bytes, at least {minimumLength} expected");
    }

    public static void ValidateSszExactLength(int length, int expectedLength, string typeName)
    {
        if (length != expectedLength) throw new InvalidDataException($"{typeName}: {length} bytes, exactly {expectedLength} expected");
    }

    public static void ValidateSszMultipleOf(int length, int itemSize, string typeName)
    {
        if (length < 0 || length % itemSize != 0) throw new InvalidDataException($"{typeName}: {length} bytes is not a multiple of {itemSize}");
    }

    public static void ValidateSszListLimit(int count, ulong limit, string typeName, string fieldName)
    {
        if ((ulong)count > limit) throw new InvalidDataException($"{typeName}.{fieldName}: list count {count} exceeds SSZ limit {limit}");
    }

    public static void ValidateSszVectorLength<T>(ReadOnlySpan<T> value, int length, string typeName, string fieldName)
    {
        if (value.Length != length) throw new InvalidDataException($"{typeName}.{fieldName}: vector length {value.Length}, {length} expected");
    }

    public static void ValidateSszBitvectorLength(BitArray bits, int length, string typeName, string fieldName)
    {
        if (bits.Length != length) throw new InvalidDataException($"{typeName}.{fieldName}: bitvector length {bits.Length}, {length} expected");
    }

    /// <summary>
    /// The offsets of a container's variable fields, in field order: the first must equal the fixed
    /// part's length, none may go back or past the end of <paramref name="data"/>.
    /// </summary>
    public static void ValidateSszDynamicOffsets(ReadOnlySpan<byte> data, int fixedLength, string typeName, params ReadOnlySpan<int> offsets)
    {
        int previous = fixedLength;
        for (int i = 0; i < offsets.Length; i++)
        {
            int offset = offsets[i];
            if (i == 0 && offset != fixedLength) throw new InvalidDataException($"{typeName}: first offset {offset}, {fixedLength} expected");
            if (offset < previous || offset > data.Length) throw new InvalidDataException($"{typeName}: offset {offset} out of order or past the end ({data.Length} bytes)");
            previous = offset;
        }
    }

    /// <summary>
    /// The first offset of a list of variable-size items ends its offset table, so it gives the
    /// item count: a non-zero multiple of 4 inside the data.
    /// </summary>
    public static int ValidateSszVariableItemCount(ReadOnlySpan<byte> data, int firstOffset, string typeName)
    {
        if (firstOffset < SszOffsetSize || firstOffset % SszOffsetSize != 0 || firstOffset > data.Length)
        {
            throw new InvalidDataException($"{typeName}: invalid first offset {firstOffset} ({data.Length} bytes)");
        }

        return firstOffset / SszOffsetSize;
    }

    public static void ValidateSszNextOffset(ReadOnlySpan<byte> data, int currentOffset, int nextOffset, string typeName)
    {
        if (nextOffset < currentOffset || nextOffset > data.Length)
        {
            throw new InvalidDataException($"{typeName}: offset {nextOffset} out of order or past the end ({data.Length} bytes)");
        }
    }

    public static byte[] DecodeSszByteList(ReadOnlySpan<byte> data, ulong limit, string typeName, string fieldName)
    {
        ValidateSszListLimit(data.Length, limit, typeName, fieldName);
        return data.ToArray();
    }

    public static byte[] DecodeSszByteVector(ReadOnlySpan<byte> data, int length, string typeName, string fieldName)
    {
        ValidateSszVectorLength(data, length, typeName, fieldName);
        return data.ToArray();
    }

    /// <summary>A list of fixed-size items read by <paramref name="fromSpan"/>: a whole number of items, at most <paramref name="limit"/>.</summary>
    public static T[] DecodeSszFixedList<T>(ReadOnlySpan<byte> data, int itemLength, ulong limit, SszSpanReader<T> fromSpan, string typeName, string fieldName)
    {
        ValidateSszMultipleOf(data.Length, itemLength, $"{typeName}.{fieldName}");
        ValidateSszListLimit(data.Length / itemLength, limit, typeName, fieldName);
        T[] items = new T[data.Length / itemLength];
        fromSpan(data, items);
        return items;
    }

    /// <summary>A bitvector of <paramref name="bitLength"/> bits; bits past the length must be zero.</summary>
    public static void DecodeSszBitVector(ReadOnlySpan<byte> data, int bitLength, out BitArray bits)
    {
        ValidateSszExactLength(data.Length, (bitLength + 7) / 8, "Bitvector");
        bits = new BitArray(bitLength);
        for (int i = 0; i < data.Length * 8; i++)
        {
            bool set = (data[i >> 3] >> (i & 7) & 1) == 1;
            if (i < bitLength) bits[i] = set;
            else if (set) throw new InvalidDataException($"Bitvector: bit {i} set past length {bitLength}");
        }
    }

    /// <summary>
    /// Root of a basic vector of <paramref name="length"/> elements, each
    /// <paramref name="elementsPerChunk"/> bytes wide (1 for bytes) and packed 32 bytes to a chunk;
    /// missing elements count as zero.
    /// </summary>
    public static void MerkleizeBasicVector<T>(ReadOnlySpan<T> values, int elementsPerChunk, ulong length, out UInt256 root) where T : unmanaged =>
        MerkleizeBasicVectorWithConverter(values, elementsPerChunk, length, CopyRaw, out root);

    public static void MerkleizeBasicVectorWithConverter<T>(ReadOnlySpan<T> values, int elementsPerChunk, ulong length, SszSpanConverter<T> converter, out UInt256 root) =>
        MerkleizePacked(values, elementsPerChunk, ChunkCount(length, elementsPerChunk), converter, out root);

    /// <summary>Root of a basic list: the packed chunks under the limit's tree, then the length mixed in.</summary>
    public static void MerkleizeBasicList<T>(ReadOnlySpan<T> values, int elementsPerChunk, ulong limit, out UInt256 root) where T : unmanaged =>
        MerkleizeBasicListWithConverter(values, elementsPerChunk, limit, CopyRaw, out root);

    public static void MerkleizeBasicListWithConverter<T>(ReadOnlySpan<T> values, int elementsPerChunk, ulong limit, SszSpanConverter<T> converter, out UInt256 root)
    {
        ValidateSszListLimit(values.Length, limit, typeof(T).Name + "[]", "Length");
        MerkleizePacked(values, elementsPerChunk, ChunkCount(limit, elementsPerChunk), converter, out root);
        Merkle.MixIn(ref root, values.Length);
    }

    /// <summary>Root of a progressive byte list (EIP-7916): progressive tree of the packed chunks, length mixed in.</summary>
    public static void MerkleizeProgressiveBasicList(ReadOnlySpan<byte> values, out UInt256 root)
    {
        UInt256[] chunks = Pack(values, CopyRaw, 1, out int count);
        try
        {
            Merkle.MerkleizeProgressive(out root, chunks.AsSpan(0, count));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }

        Merkle.MixIn(ref root, values.Length);
    }

    /// <summary>Root of a list of composite items, each fed as its own root, with the length mixed in.</summary>
    public static void MerkleizeCompositeListWithConverter<T>(ReadOnlySpan<T> values, ulong limit, SszFeed<T> feed, out UInt256 root)
    {
        ValidateSszListLimit(values.Length, limit, typeof(T).Name + "[]", "Length");
        Span<UInt256> levels = stackalloc UInt256[Merkle.Depth(limit) + 1];
        Merkleizer merkleizer = new(levels);
        foreach (T value in values) feed(ref merkleizer, value);
        merkleizer.CalculateRoot(out root);
        Merkle.MixIn(ref root, values.Length);
    }

    /// <summary>Root of a single value through its converter.</summary>
    public static void MerkleizeWithConverter<T>(T value, SszFeed<T> feed, out UInt256 root)
    {
        Span<UInt256> levels = stackalloc UInt256[1];
        Merkleizer merkleizer = new(levels);
        feed(ref merkleizer, value);
        merkleizer.CalculateRoot(out root);
    }

    private static void CopyRaw<T>(Span<byte> data, ReadOnlySpan<T> values) where T : unmanaged =>
        MemoryMarshal.AsBytes(values).CopyTo(data);

    private static ulong ChunkCount(ulong elements, int elementSize) => (elements * (ulong)elementSize + 31) / 32;

    private static void MerkleizePacked<T>(ReadOnlySpan<T> values, int elementSize, ulong chunkLimit, SszSpanConverter<T> converter, out UInt256 root)
    {
        UInt256[] chunks = Pack(values, converter, elementSize, out int count);
        try
        {
            Merkle.Merkleize(out root, chunks.AsSpan(0, count), Math.Max(chunkLimit, 1));
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(chunks);
        }
    }

    /// <summary>Serializes the values and cuts them into 32-byte chunks, the last one zero-padded.</summary>
    private static UInt256[] Pack<T>(ReadOnlySpan<T> values, SszSpanConverter<T> converter, int elementSize, out int count)
    {
        int byteLength = values.Length * elementSize;
        count = (byteLength + 31) / 32;
        byte[] bytes = ArrayPool<byte>.Shared.Rent(count * 32);
        UInt256[] chunks = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            Span<byte> packed = bytes.AsSpan(0, count * 32);
            packed.Clear();
            converter(packed, values);
            for (int i = 0; i < count; i++) chunks[i] = new UInt256(packed.Slice(i * 32, 32));
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(bytes);
        }

        return chunks;
    }
}
