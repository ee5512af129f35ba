/*
 * Creates the local SQLite database from an embedded schema script the first time it is needed. An
 * existing file is left unchanged. A build that fails removes its file and rethrows the error.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using NLog;

namespace PELLABEX.Common
{
    /// <summary>
    /// 本地数据库的初始化
    /// </summary>
    public class InitData
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This is a manifest resource name, so it must match the assembly's namespace and the path
        /// of the embedded file.
        /// </summary>
        private const string SCHEMA_RESOURCE = "PELLABEX.Common.Resources.schema.sql";

        /// <summary>
        /// 数据库文件不存在时按内置的表结构(schema.sql)新建；已有的文件保持不动
        /// </summary>
        public static void InitDataBase()
        {
            var file = Global.DataBaseFile;
            if (File.Exists(file))
            {
                return;
            }
            var dir = Path.GetDirectoryName(file);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            string schema;
            // The schema is read before any file is created. If the resource is missing,
            // StreamReader throws on the null stream and nothing is left on disk.
            using (var stream = typeof(InitData).Assembly.GetManifestResourceStream(SCHEMA_RESOURCE))
            using (var reader = new StreamReader(stream))
            {
                schema = reader.ReadToEnd();
            }

            // CreateFile only makes an empty file; the tables come from the schema script below.
            SqliteConnection.CreateFile(file);
            try
            {
                using (var connection = new SqliteConnection(Global.ConnectionString))
                {
                    connection.Open();
                    // The whole script runs in one transaction, so its tables are created together
                    // or not at all.
                    using (var transaction = connection.BeginTransaction())
                    using (var command = new SqliteCommand(schema, connection, transaction))
                    {
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
                logger.Info("新建本地数据库:{0}", file);
            }
            catch
            {
                // A half-built file would be taken as a finished database on the next start.
                SqliteConnection.ClearAllPools();
                File.Delete(file);
                // Because the file was deleted, the next call finds no database and builds it
                // again.
                throw;
            }
        }
    }
}
