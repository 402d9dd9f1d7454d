namespace Valteren.Db;

/// <summary>A database of named columns, each a store of its own, written together through batches.</summary>
public interface IColumnsDb<TKey> where TKey : struct, Enum
{
    IDb GetColumnDb(TKey key);
    IColumnsWriteBatch<TKey> StartWriteBatch();

    /// <summary>Makes every applied batch durable.</summary>
    void SyncWal();

    /// <summary>True when the store had to be repaired when it was opened, so its content may be incomplete.</summary>
    bool WasRepairedOnOpen { get; }
}

/// <summary>Writes to several columns, applied all at once when disposed.</summary>
public interface IColumnsWriteBatch<TKey> : IDisposable where TKey : struct, Enum
{
    IWriteBatch GetColumnBatch(TKey key);

    /// <summary>Drops every write staged so far.</summary>
    void Clear();
}
