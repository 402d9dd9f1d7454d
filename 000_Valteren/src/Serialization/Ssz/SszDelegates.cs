using System;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Serialization.Ssz;

/// <summary>Writes basic values packed into <paramref name="data"/>.</summary>
public delegate void SszSpanConverter<T>(Span<byte> data, ReadOnlySpan<T> values);

/// <summary>Feeds the root of one value to a merkleizer as a single chunk.</summary>
public delegate void SszFeed<in T>(ref Merkleizer merkleizer, T value);
