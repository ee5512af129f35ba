/*
 * Tests schema creation by InitData, SqliteUtils, NPoco connections from
 * Global.Instance.OpenDataBase, background operation logging and Global's config lookups on the
 * collection's shared database. Each test checks what it writes through a second path:
 * sqlite_master for tables, a fresh connection for rows, polling for the log, and ReloadConfig for
 * configuration. One test moves DataDir to an empty folder and its finally block moves it back,
 * since the other tests depend on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Common
{
    [Collection("Common database")]
    public class DatabaseTests
    {
        private readonly CommonDatabase _db;

        public DatabaseTests(CommonDatabase db)
        {
            _db = db;
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void NewDatabaseHasATableForEveryEntity()
        {
            Assert.True(File.Exists(Global.DataBaseFile));
            // Names are lowered on both sides so case differences between attributes and the
            // schema don't matter.
            var tables = SqliteUtils.Query("select name from sqlite_master where type = 'table'", "t").Tables["t"]
                .Rows.Cast<DataRow>().Select(r => ((string)r["name"]).ToLower()).ToList();

            // Every type in the entity assembly, found through Config, that has a TableName
            // counts, so a new entity is checked without editing the test; Distinct merges names
            // shared by several types.
            var expected = typeof(Config).Assembly.GetTypes()
                .Select(t => t.GetCustomAttributes(typeof(TableNameAttribute), false).FirstOrDefault() as TableNameAttribute)
                .Where(a => a != null).Select(a => a.Value.ToLower()).Distinct().ToList();

            // The count guard stops the test from passing when reflection finds few or no
            // entities.
            Assert.True(expected.Count > 90);
            Assert.Empty(expected.Except(tables));
        }

        [Fact]
        public void ExistingDatabaseIsLeftAsItIs()
        {
            // A table added after creation must survive a second InitDataBase, so an existing
            // database file is not rebuilt.
            Assert.True(SqliteUtils.Execute("create table if not exists t_keep (a int)"));
            InitData.InitDataBase();
            Assert.Equal(1, SqliteUtils.Query("select name from sqlite_master where name = 't_keep'", "t").Tables["t"].Rows.Count);
        }

        [Fact]
        public void ReadingWithoutADatabaseCreatesNoEmptyFile()
        {
            var empty = Path.Combine(Path.GetTempPath(), "pellabex-empty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(empty);
            try
            {
                Global.DataDir = empty;
                // With no database file, Execute reports false rather than creating an empty file,
                // and after InitDataBase the same kind of call succeeds.
                Assert.False(SqliteUtils.Execute("select 1"));
                Assert.False(File.Exists(Global.DataBaseFile));
                InitData.InitDataBase();
                Assert.True(SqliteUtils.Execute("select * from pos_config"));
            }
            finally
            {
                // The shared folder is restored before the temporary one is deleted, even when an
                // assertion failed.
                Global.DataDir = _db.Folder;
                Directory.Delete(empty, true);
            }
        }

        [Fact]
        public void EntityIsStoredAndReadBack()
        {
            var worker = new Worker
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = "t1",
                No = "1001",
                Name = "收银员",
                Discount = 9.5m,
                Status = 1
            };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(worker);
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // A separate connection reads the row back, so the values come from the file and
                // not from the inserted object.
                var read = db.Single<Worker>("where id = @0", worker.Id);
                Assert.Equal("1001", read.No);
                Assert.Equal("收银员", read.Name);
                Assert.Equal(9.5m, read.Discount);
                Assert.Equal(1, read.Status);
            }
        }

        [Fact]
        public void OperationLogIsSavedInTheBackground()
        {
            var memo = "log " + Guid.NewGuid();
            // The log row is written in the background, so the test polls up to 50 times at 100
            // ms, about five seconds, for its unique memo.
            LogUtils.WriteLog(PELLABEX.Core.Utils.LogAction.Operation, ModuleKeyCode.LoginSystem, memo, tradeNo: "T1", amount: 2.5m);

            Log saved = null;
            for (int i = 0; i < 50 && saved == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                using (var db = Global.Instance.OpenDataBase)
                {
                    saved = db.FirstOrDefault<Log>("where memo = @0", memo);
                }
            }
            Assert.NotNull(saved);
            Assert.Equal("Operation", saved.Action);
            Assert.Equal("登录", saved.Module); // the module's original name, not the caller's alias
            Assert.Equal(2.5m, saved.Amount);
        }

        [Fact]
        public void FailedTransactionLeavesNothing()
        {
            var queue = new System.Collections.Concurrent.ConcurrentQueue<string>();
            queue.Enqueue("insert into pos_reason (id, name) values ('r1', 'a')");
            queue.Enqueue("insert into no_such_table (id) values ('x')");
            // The second statement fails and the first insert must be rolled back with it; the
            // last assertion confirms that the missing table was the failure.
            Assert.ThrowsAny<Exception>(() => SqliteUtils.ExecuteTransaction(queue));
            Assert.Equal(0, SqliteUtils.Query("select * from pos_reason where id = 'r1'", "t").Tables["t"].Rows.Count);
            Assert.False(SqliteUtils.Execute("insert into no_such_table (id) values ('x')"));
        }

        [Fact]
        public void ConfigValuesAndDefaults()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_config");
                db.Insert(new Config { Id = "1", Group = "g", Keys = "flag_on", Values = "1" });
                db.Insert(new Config { Id = "2", Group = "g", Keys = "flag_text", Values = "true" });
                db.Insert(new Config { Id = "3", Group = "g", Keys = "flag_bad", Values = "yes" });
                db.Insert(new Config { Id = "4", Group = "g", Keys = "count", Values = " 12 " });
                db.Insert(new Config { Id = "5", Group = "g", Keys = "count_bad", Values = "abc" });
                // "1" and "true" read as true; "yes" is no bool, so the default applies; " 12 " is
                // trimmed to 12; "abc" falls back to the int default; an empty string is returned
                // as stored, not replaced.
                db.Insert(new Config { Id = "6", Group = "g", Keys = "name", Values = "" });
            }
            var global = Global.Instance;
            global.ReloadConfig();

            Assert.True(global.GlobalConfigBoolValue("flag_on"));
            Assert.True(global.GlobalConfigBoolValue("flag_text"));
            Assert.True(global.GlobalConfigBoolValue("flag_bad", true));
            Assert.False(global.GlobalConfigBoolValue("flag_bad"));
            Assert.True(global.GlobalConfigBoolValue("missing", true));
            Assert.Equal(12, global.GlobalConfigIntValue("count"));
            Assert.Equal(7, global.GlobalConfigIntValue("count_bad", 7));
            Assert.Equal(3, global.GlobalConfigIntValue("missing", 3));
            Assert.Equal("", global.GlobalConfigStringValue("name", "x"));
            Assert.Equal("x", global.GlobalConfigStringValue("missing", "x"));

            // Values changed in the table are seen only after a reload of their group.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update pos_config set [values] = '0' where keys = 'flag_on'");
            }
            Assert.True(global.GlobalConfigBoolValue("flag_on"));
            // Reloading group g picks up the change, and the unchanged count still reads 12.
            global.ReloadConfig("g");
            Assert.False(global.GlobalConfigBoolValue("flag_on"));
            Assert.Equal(12, global.GlobalConfigIntValue("count"));
        }
    }
}
