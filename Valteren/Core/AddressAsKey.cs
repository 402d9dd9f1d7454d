/*
 * Lets an address key sets and dictionaries through the address's byte equality; a default value
 * holds a null address, which hashes to 0 and prints as an empty string.
 */
using System;

namespace Valteren.Core;

/// <summary>An address used as a set or dictionary key.</summary>
public readonly struct AddressAsKey(Address value) : IEquatable<AddressAsKey>
{
    public Address Value { get; } = value;

    public static implicit operator AddressAsKey(Address value) => new(value);

    public bool Equals(AddressAsKey other) => Value == other.Value;
    public override bool Equals(object? obj) => obj is AddressAsKey other && Equals(other);
    public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    public override string ToString() => Value?.ToString() ?? string.Empty;
}
