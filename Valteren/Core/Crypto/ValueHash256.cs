/*
 * Holds a 32-byte hash inline through a fixed-size inline array, so the struct itself needs no
 * heap allocation. Equality and the hash code use all 32 bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Valteren.Core.Extensions;

namespace Valteren.Core.Crypto;

/// <summary>A 32-byte hash held by value.</summary>
public readonly struct ValueHash256 : IEquatable<ValueHash256>
{
    public const int Size = 32;

    private readonly Bytes32 _bytes;

    public ValueHash256(ReadOnlySpan<byte> bytes)
    {
        if (bytes.Length != Size) throw new ArgumentException($"A hash has {Size} bytes, not {bytes.Length}.", nameof(bytes));
        // The bytes are copied into the inline buffer, so the source span can be reused afterward.
        bytes.CopyTo(_bytes);
    }

    /// <summary>
    /// UnscopedRef lets this return a span over the struct's own storage; the span is valid only
    /// while that struct instance is.
    /// </summary>
    [UnscopedRef]
    public ReadOnlySpan<byte> Bytes => _bytes;

    public bool IsZero => ((ReadOnlySpan<byte>)_bytes).IndexOfAnyExcept((byte)0) < 0;

    public byte[] ToByteArray() => ((ReadOnlySpan<byte>)_bytes).ToArray();

    public bool Equals(ValueHash256 other) => ((ReadOnlySpan<byte>)_bytes).SequenceEqual(other._bytes);
    public override bool Equals(object? obj) => obj is ValueHash256 other && Equals(other);
    public override int GetHashCode()
    {
        HashCode hash = new();
        hash.AddBytes(_bytes);
        return hash.ToHashCode();
    }

    public override string ToString() => ((ReadOnlySpan<byte>)_bytes).ToHexString(true);

    /// <summary>
    /// InlineArray(Size) repeats _element0 32 times, giving the struct 32 bytes of storage.
    /// </summary>
    [InlineArray(Size)]
    private struct Bytes32
    {
        private byte _element0;
    }
}
