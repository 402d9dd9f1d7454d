/*
 * Creates single stores and columns databases from their settings.
 */
namespace Valteren.Db;

public interface IDbFactory
{
    IDb CreateDb(DbSettings settings);
    IColumnsDb<T> CreateColumnsDb<T>(DbSettings settings) where T : struct, Enum;
}
