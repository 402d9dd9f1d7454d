/*
 * Wraps a ValueHash256 in a class so a hash can be null and shared by reference; bytes, equality,
 * hashing and printing all go through the struct, so equality compares the 32 bytes, not
 * references.
 */
using System;
using System.Text.Json.Serialization;
using Valteren.Core.Extensions;
using Valteren.Serialization.Json;

namespace Valteren.Core.Crypto;

/// <summary>A 32-byte hash (Keccak-256 of a block, transaction, …) held by reference.</summary>
[JsonConverter(typeof(Hash256Converter))]
public sealed class Hash256 : IEquatable<Hash256>
{
    public const int Size = 32;

    public static readonly Hash256 Zero = new(new byte[Size]);

    private readonly ValueHash256 _hash;

    public Hash256(in ValueHash256 hash) => _hash = hash;

    /// <summary>
    /// The bytes go through ValueHash256's constructor, so any length other than 32 throws
    /// ArgumentException.
    /// </summary>
    public Hash256(ReadOnlySpan<byte> bytes) => _hash = new ValueHash256(bytes);

    /// <summary>Reads 64 hex digits, with or without "0x".</summary>
    public Hash256(string hex) : this(Extensions.Bytes.FromHexString(hex)) { }

    public ReadOnlySpan<byte> Bytes => _hash.Bytes;

    public ValueHash256 ValueHash256 => _hash;

    public bool IsZero => _hash.IsZero;

    public byte[] ToByteArray() => _hash.ToByteArray();

    public bool Equals(Hash256? other) => other is not null && _hash.Equals(other._hash);
    public override bool Equals(object? obj) => obj is Hash256 other && Equals(other);
    public override int GetHashCode() => _hash.GetHashCode();

    /// <summary>
    /// Two nulls are equal; a null against a hash is not.
    /// </summary>
    public static bool operator ==(Hash256? a, Hash256? b) => a is null ? b is null : a.Equals(b);
    public static bool operator !=(Hash256? a, Hash256? b) => !(a == b);

    public override string ToString() => _hash.ToString();
}
