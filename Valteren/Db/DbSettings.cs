namespace Valteren.Db;

/// <summary>Names a database and where it is kept.</summary>
public sealed class DbSettings(string dbName, string dbPath)
{
    public string DbName { get; private set; } = dbName;
    public string DbPath { get; private set; } = dbPath;

    /// <summary>Keep a marker that the store was repaired on open until the owner acknowledges it.</summary>
    public bool PersistRepairMarkerUntilAcknowledged { get; set; }

    public DbSettings Clone(string dbName, string dbPath)
    {
        DbSettings clone = (DbSettings)MemberwiseClone();
        clone.DbName = dbName;
        clone.DbPath = dbPath;
        return clone;
    }
}
