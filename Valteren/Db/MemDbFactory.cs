using System.Collections.Concurrent;

namespace Valteren.Db;

/// <summary>Opens in-memory databases; opening the same path again gives the same database, as reopening a disk store would.</summary>
public sealed class MemDbFactory : IDbFactory
{
    private readonly ConcurrentDictionary<string, object> _opened = new();

    public IDb CreateDb(DbSettings settings) => (IDb)_opened.GetOrAdd(settings.DbPath, static _ => new MemDb());

    public IColumnsDb<T> CreateColumnsDb<T>(DbSettings settings) where T : struct, Enum =>
        (IColumnsDb<T>)_opened.GetOrAdd(settings.DbPath, static _ => new MemColumnsDb<T>());
}
