/*
 * Keeps byte keys and values in a concurrent dictionary whose comparer matches arrays by content,
 * so each call can copy the caller's key span into a fresh array and still find the stored entry.
 */
using System.Collections.Concurrent;

namespace Valteren.Db;

/// <summary>A key-value store held in memory.</summary>
public sealed class MemDb : IDb
{
    /// <summary>
    /// Without this comparer, arrays would match by reference and a freshly copied key would never
    /// find its entry.
    /// </summary>
    private readonly ConcurrentDictionary<byte[], byte[]> _values = new(Bytes.EqualityComparer);

    public byte[]? Get(ReadOnlySpan<byte> key) => _values.TryGetValue(key.ToArray(), out byte[]? value) ? value : null;

    public Span<byte> GetSpan(ReadOnlySpan<byte> key) => Get(key) is { } value ? value.AsSpan() : default;

    public void DangerousReleaseMemory(in ReadOnlySpan<byte> span) { }

    public void Set(ReadOnlySpan<byte> key, byte[]? value)
    {
        // A null value deletes the key; deleting a key that is absent does nothing.
        if (value is null) _values.TryRemove(key.ToArray(), out _);
        else _values[key.ToArray()] = value;
    }

    public IEnumerable<byte[]> GetAllKeys() => _values.Keys.ToArray();

    private static class Bytes
    {
        public static readonly IEqualityComparer<byte[]> EqualityComparer = new Comparer();

        private sealed class Comparer : IEqualityComparer<byte[]>
        {
            public bool Equals(byte[]? x, byte[]? y) => x.AsSpan().SequenceEqual(y);

            public int GetHashCode(byte[] obj)
            {
                HashCode hash = new();
                hash.AddBytes(obj);
                return hash.ToHashCode();
            }
        }
    }
}
