/*
 * Keeps one in-memory store per value of TKey. A batch records its writes in a list and applies
 * them under a lock when it is disposed, so the writes of two batches don't interleave.
 */
namespace Valteren.Db;

/// <summary>A columns database held in memory; batches are applied one at a time.</summary>
public sealed class MemColumnsDb<TKey> : IColumnsDb<TKey> where TKey : struct, Enum
{
    /// <summary>
    /// Every enum value gets a column up front, so GetColumnDb finds any defined value.
    /// </summary>
    private readonly Dictionary<TKey, MemDb> _columns = Enum.GetValues<TKey>().ToDictionary(static key => key, static _ => new MemDb());
    private readonly Lock _write = new();

    public IDb GetColumnDb(TKey key) => _columns[key];

    public IColumnsWriteBatch<TKey> StartWriteBatch() => new WriteBatch(this);

    public void SyncWal() { }

    public bool WasRepairedOnOpen => false;

    private sealed class WriteBatch(MemColumnsDb<TKey> db) : IColumnsWriteBatch<TKey>
    {
        /// <summary>
        /// Writes are kept in call order, so a later Set of the same key wins.
        /// </summary>
        private readonly List<(TKey Column, byte[] Key, byte[]? Value)> _writes = [];

        public IWriteBatch GetColumnBatch(TKey key) => new ColumnBatch(this, key);

        public void Clear() => _writes.Clear();

        public void Dispose()
        {
            using (db._write.EnterScope())
            {
                foreach ((TKey column, byte[] key, byte[]? value) in _writes) db._columns[column].Set(key, value);
            }

            // After the list is applied it is cleared, so a second Dispose applies nothing.
            _writes.Clear();
        }

        private sealed class ColumnBatch(WriteBatch batch, TKey column) : IWriteBatch
        {
            /// <summary>
            /// The key is copied because the caller's span may not outlive the call.
            /// </summary>
            public void Set(ReadOnlySpan<byte> key, byte[]? value) => batch._writes.Add((column, key.ToArray(), value));
        }
    }
}
