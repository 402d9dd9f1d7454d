using System;
using System.Buffers.Binary;
using System.IO;
using Valteren.Int256;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization.Ssz;

/// <summary>Converters of the SSZ basic types: little-endian integers, booleans and bytes.</summary>
public static class SszBasicTypeConverters
{
    /// <summary>Bytes are copied as they are; a byte list or vector packs 32 to a chunk.</summary>
    public static class ByteSszBasicTypeConverter
    {
        public static void ToSpan(Span<byte> data, ReadOnlySpan<byte> value) => value.CopyTo(data);

        public static void FromSpan(ReadOnlySpan<byte> data, Span<byte> value) => data.CopyTo(value);
    }

    /// <summary>A boolean is one byte, 0 or 1; any other byte is invalid SSZ.</summary>
    public static class BooleanSszBasicTypeConverter
    {
        public static void ToSpan(Span<byte> data, bool value) => data[0] = value ? (byte)1 : (byte)0;

        public static bool FromSpan(ReadOnlySpan<byte> data) => data[0] switch
        {
            0 => false,
            1 => true,
            _ => throw new InvalidDataException($"SSZ boolean byte must be 0 or 1, got {data[0]}")
        };

        public static void Feed(ref Merkleizer merkleizer, bool value) => merkleizer.Feed(value ? UInt256.One : UInt256.Zero);
    }

    /// <summary>uint64: 8 bytes little-endian.</summary>
    public static class UInt64SszBasicTypeConverter
    {
        public static void ToSpan(Span<byte> data, ulong value) => BinaryPrimitives.WriteUInt64LittleEndian(data, value);

        public static ulong FromSpan(ReadOnlySpan<byte> data) => BinaryPrimitives.ReadUInt64LittleEndian(data);

        public static void Feed(ref Merkleizer merkleizer, ulong value) => merkleizer.Feed(new UInt256(value));
    }
}
