using System;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization.Ssz;

/// <summary>Writes basic values packed into <paramref name="data"/>.</summary>
public delegate void SszSpanConverter<T>(Span<byte> data, ReadOnlySpan<T> values);

/// <summary>Reads fixed-size values packed back to back in <paramref name="data"/> into <paramref name="values"/>.</summary>
public delegate void SszSpanReader<T>(ReadOnlySpan<byte> data, Span<T> values);

/// <summary>Feeds the root of one value to a merkleizer as a single chunk.</summary>
public delegate void SszFeed<in T>(ref Merkleizer merkleizer, T value);
