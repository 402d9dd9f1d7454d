/*
 * Wraps a 20-byte account address with equality by bytes, so two instances built from equal bytes
 * compare, hash and print the same. Every constructor checks the length, and the string and span
 * forms end in the byte-array one; TryParse reports bad input by returning false rather than
 * throwing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Valteren.Core.Extensions;
using Valteren.Serialization.Json;

namespace Valteren.Core;

/// <summary>A 20-byte account address.</summary>
[JsonConverter(typeof(AddressConverter))]
public sealed class Address : IEquatable<Address>
{
    public const int Size = 20;

    public static readonly Address Zero = new(new byte[Size]);

    public byte[] Bytes { get; }

    public Address(byte[] bytes)
    {
        ArgumentNullException.ThrowIfNull(bytes);
        if (bytes.Length != Size) throw new ArgumentException($"An address has {Size} bytes, not {bytes.Length}.", nameof(bytes));
        // The array is stored as given, not copied, so a caller that later changes it changes this
        // address and its hash code.
        Bytes = bytes;
    }

    public Address(ReadOnlySpan<byte> bytes) : this(bytes.ToArray()) { }

    /// <summary>Reads 40 hex digits, with or without "0x".</summary>
    public Address(string hex) : this(Extensions.Bytes.FromHexString(hex)) { }

    public static bool TryParse(string? hex, [NotNullWhen(true)] out Address? address)
    {
        address = null;
        if (hex is null) return false;
        // The prefix test ignores case, so "0X" is stripped too; what remains must be exactly 40
        // hex digits, so "0x" followed by 41 digits returns false.
        ReadOnlySpan<char> digits = hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? hex.AsSpan(2) : hex.AsSpan();
        if (digits.Length != Size * 2) return false;
        byte[] bytes = new byte[Size];
        if (Convert.FromHexString(digits, bytes, out _, out _) != System.Buffers.OperationStatus.Done) return false;
        address = new Address(bytes);
        return true;
    }

    public bool Equals(Address? other) => other is not null && (ReferenceEquals(this, other) || Bytes.AsSpan().SequenceEqual(other.Bytes));
    public override bool Equals(object? obj) => obj is Address other && Equals(other);
    public override int GetHashCode()
    {
        HashCode hash = new();
        hash.AddBytes(Bytes);
        return hash.ToHashCode();
    }

    /// <summary>
    /// Two nulls are equal; a null against an address is not.
    /// </summary>
    public static bool operator ==(Address? a, Address? b) => a is null ? b is null : a.Equals(b);
    public static bool operator !=(Address? a, Address? b) => !(a == b);

    public override string ToString() => Bytes.ToHexString(true);
}
