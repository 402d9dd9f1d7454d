using System;
using System.Buffers;
using Valteren.Int256;

namespace Valteren.Serialization.Ssz;

/// <summary>
/// SSZ codec of a container type, called on the type itself. Roots are 32-byte chunks held as
/// <see cref="UInt256"/> read little-endian.
/// </summary>
public interface ISszCodec<T>
{
    static abstract int GetLength(T container);
    static abstract int GetLength(ReadOnlySpan<T> container);

    static abstract byte[] Encode(T container);
    static abstract void Encode(Span<byte> data, T container);
    static abstract byte[] Encode(ReadOnlySpan<T> items);
    static abstract void Encode(Span<byte> data, ReadOnlySpan<T> items);

    static abstract void Decode(ReadOnlySpan<byte> data, out T container);
    static abstract void Decode(ReadOnlySequence<byte> data, out T container);
    static abstract void Decode(ReadOnlySpan<byte> data, out T[] container);

    static abstract void Merkleize(T container, out UInt256 root);
    static abstract void MerkleizeVector(ReadOnlySpan<T> container, out UInt256 root);
    static abstract void MerkleizeList(ReadOnlySpan<T> container, ulong limit, out UInt256 root);
    static abstract void MerkleizeProgressiveList(ReadOnlySpan<T> container, out UInt256 root);
}
