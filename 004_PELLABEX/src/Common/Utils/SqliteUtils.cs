/*
 * Runs SQL against the local SQLite database, opening a new connection from
 * Global.ConnectionString for each call and disposing it when the call ends. Query fills a DataSet
 * and lets its exceptions reach the caller. Execute logs a failure and returns false. The two
 * ExecuteTransaction overloads run a queue of statements in one transaction; the string overload
 * wraps each statement as a DownloadSqlCache with no arguments and hands the copy to the other
 * overload.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using Mono.Data.Sqlite;
using NLog;
using PELLABEX.Common;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 直接在本地库(estore.s3db)上执行 SQL
    /// </summary>
    public class SqliteUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns an already opened connection that the caller owns and disposes through using, so
        /// no connection is shared between calls.
        /// </summary>
        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection(Global.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 查询，结果放在 DataSet 中名为 tableName 的表
        /// </summary>
        public static DataSet Query(string sql, string tableName)
        {
            var dataSet = new DataSet();
            using (var connection = Open())
            using (var adapter = new SqliteDataAdapter(sql, connection))
            {
                // Errors from opening the connection, from the SQL or from Fill are not caught
                // here and reach the caller.
                adapter.Fill(dataSet, tableName);
            }
            return dataSet;
        }

        /// <summary>
        /// 执行，成功返回 true；异常记入日志并返回 false
        /// </summary>
        public static bool Execute(string sql)
        {
            try
            {
                using (var connection = Open())
                using (var command = new SqliteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "执行SQL异常:{0}", sql);
                return false;
            }
        }

        /// <summary>
        /// 在一个事务中依次执行队列中的 SQL；任一失败则整体回滚并抛出
        /// </summary>
        public static bool ExecuteTransaction(ConcurrentQueue<string> queue)
        {
            var items = new ConcurrentQueue<DownloadSqlCache>();
            // Enumerating a ConcurrentQueue reads a snapshot without dequeuing, so the caller's
            // string queue keeps its items and only the copy is drained.
            foreach (var sql in queue)
            {
                items.Enqueue(new DownloadSqlCache(sql));
            }
            return ExecuteTransaction(items);
        }

        public static bool ExecuteTransaction(ConcurrentQueue<DownloadSqlCache> queue)
        {
            using (var connection = Open())
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    DownloadSqlCache item;
                    // TryDequeue drains the given queue. Statements already taken stay out of it
                    // even when the transaction rolls back and the exception is rethrown.
                    while (queue.TryDequeue(out item))
                    {
                        // Null items and blank SQL are skipped rather than failing the batch.
                        if (item == null || string.IsNullOrWhiteSpace(item.Sql))
                        {
                            continue;
                        }
                        using (var command = new SqliteCommand(item.Sql, connection, transaction))
                        {
                            if (item.Args != null)
                            {
                                for (int i = 0; i < item.Args.Length; i++)
                                {
                                    // Arguments bind by position as @0, @1 and so on, and a null
                                    // argument is sent as DBNull. Example: Args {"a", null} binds
                                    // @0 to 'a' and @1 to NULL.
                                    command.Parameters.AddWithValue("@" + i, item.Args[i] ?? DBNull.Value);
                                }
                            }
                            command.ExecuteNonQuery();
                        }
                    }
                    // This line is reached only when every statement has run, so the method
                    // returns true or throws.
                    transaction.Commit();
                    return true;
                }
                catch
                {
                    // Undoes every statement of this call, then rethrows the exception with its
                    // original stack.
                    transaction.Rollback();
                    throw;
                }
            }
        }
    }
}
