/*
 * Database kinds: SQLite is 1 and MySql is 2, so 0 names neither.
 */
using NPoco;

namespace PELLABEX.Entity
{
    public enum DbType
    {
        SQLite=1,MySql=2
    }
}
