/*
 * Wraps a block of bytes so that equality and hashing go by content, and its text form is
 * lower-case hex with "0x".
 */
using System;
using Valteren.Core.Extensions;

namespace Valteren.Core;

/// <summary>Bytes that JSON writes as one "0x" hex string.</summary>
public readonly struct HexBytes(ReadOnlyMemory<byte> bytes) : IEquatable<HexBytes>
{
    public HexBytes() : this(ReadOnlyMemory<byte>.Empty) { }

    public ReadOnlyMemory<byte> Bytes { get; } = bytes;

    public static implicit operator HexBytes(byte[] bytes) => new(bytes);

    /// <summary>
    /// Two wrappers over different arrays with the same bytes are equal, and GetHashCode hashes
    /// those same bytes, so the two agree.
    /// </summary>
    public bool Equals(HexBytes other) => Bytes.Span.SequenceEqual(other.Bytes.Span);
    public override bool Equals(object? obj) => obj is HexBytes other && Equals(other);
    public override int GetHashCode()
    {
        HashCode hash = new();
        hash.AddBytes(Bytes.Span);
        return hash.ToHashCode();
    }

    /// <summary>
    /// For example, bytes 0x01 and 0xAB print as "0x01ab".
    /// </summary>
    public override string ToString() => Bytes.Span.ToHexString(true);
}
