using System;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization.Ssz;

/// <summary>uint256: 32 bytes little-endian, one chunk.</summary>
public static class UInt256SszBasicTypeConverter
{
    public static void ToSpan(Span<byte> data, UInt256 value) => value.ToLittleEndian(data[..32]);

    public static UInt256 FromSpan(ReadOnlySpan<byte> data) => new(data[..32]);

    public static void Feed(ref Merkleizer merkleizer, UInt256 value) => merkleizer.Feed(value);
}

/// <summary>Bytes32; its root is the hash itself. A null hash feeds a zero chunk.</summary>
public static class Hash256SszVectorTypeConverter
{
    public static void ToSpan(Span<byte> data, Hash256 value) => value.Bytes.CopyTo(data);

    public static void ToSpan(Span<byte> data, ReadOnlySpan<Hash256> values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            Span<byte> item = data.Slice(i * Hash256.Size, Hash256.Size);
            if (values[i] is null) item.Clear();
            else values[i].Bytes.CopyTo(item);
        }
    }

    public static Hash256 FromSpan(ReadOnlySpan<byte> data) => new(data[..Hash256.Size]);

    /// <summary>Fills <paramref name="values"/> from consecutive 32-byte items.</summary>
    public static void FromSpan(ReadOnlySpan<byte> data, Span<Hash256> values)
    {
        for (int i = 0; i < values.Length; i++) values[i] = new Hash256(data.Slice(i * Hash256.Size, Hash256.Size));
    }

    public static void Feed(ref Merkleizer merkleizer, Hash256? value) =>
        merkleizer.Feed(value is null ? default : new UInt256(value.Bytes));
}

/// <summary>Bytes32 held by value.</summary>
public static class ValueHash256SszVectorTypeConverter
{
    public static void ToSpan(Span<byte> data, ValueHash256 value) => value.Bytes.CopyTo(data);

    public static ValueHash256 FromSpan(ReadOnlySpan<byte> data) => new(data[..ValueHash256.Size]);

    public static void Feed(ref Merkleizer merkleizer, ValueHash256 value) => merkleizer.Feed(new UInt256(value.Bytes));
}

/// <summary>Bytes20; its root is the address padded with zeros to a chunk. A null address feeds a zero chunk.</summary>
public static class AddressSszVectorTypeConverter
{
    public static void ToSpan(Span<byte> data, Address value) => value.Bytes.CopyTo(data);

    public static Address FromSpan(ReadOnlySpan<byte> data) => new(data[..Address.Size]);

    public static void Feed(ref Merkleizer merkleizer, Address? value) =>
        merkleizer.Feed(value is null ? default : new UInt256(value.Bytes));
}

/// <summary>ByteVector[256]; its root covers 8 chunks. A null bloom counts as zeros.</summary>
public static class BloomSszVectorTypeConverter
{
    public static void ToSpan(Span<byte> data, Bloom value) => value.Bytes.CopyTo(data);

    public static Bloom FromSpan(ReadOnlySpan<byte> data) => new(data[..Bloom.ByteLength]);

    public static void Feed(ref Merkleizer merkleizer, Bloom? value)
    {
        SszCodecHelpers.MerkleizeBasicVector(value is null ? ReadOnlySpan<byte>.Empty : value.Bytes, 1, Bloom.ByteLength, out UInt256 root);
        merkleizer.Feed(root);
    }
}
