using Valteren.Core.Crypto;

namespace Valteren.Db;

/// <summary>A key-value store.</summary>
public interface IDb
{
    byte[]? Get(ReadOnlySpan<byte> key);

    /// <summary>The value of <paramref name="key"/>; a null span (not an empty one) when there is none. Hand it back with <see cref="DangerousReleaseMemory"/>.</summary>
    Span<byte> GetSpan(ReadOnlySpan<byte> key);

    Span<byte> GetSpan(Hash256 key) => GetSpan(key.Bytes);

    void DangerousReleaseMemory(in ReadOnlySpan<byte> span);

    /// <summary>Sets the value of <paramref name="key"/>; null removes it.</summary>
    void Set(ReadOnlySpan<byte> key, byte[]? value);

    void Set(Hash256 key, byte[]? value) => Set(key.Bytes, value);

    IEnumerable<byte[]> GetAllKeys();
}

/// <summary>Writes staged together and applied when the batch is disposed.</summary>
public interface IWriteBatch
{
    /// <summary>Stages setting <paramref name="key"/>; null stages removing it.</summary>
    void Set(ReadOnlySpan<byte> key, byte[]? value);
}
