using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Pos
{
    /// <summary>
    /// The database steps of the POS start (Program): adding a column the local database lacks,
    /// and reading an upgrade script.
    /// </summary>
    [Collection("Common database")]
    public class PosStartTests
    {
        /// <summary>
        /// The type is looked up by name in the assembly that holds LoginForm. If it is not found,
        /// the value is null and every Call fails.
        /// </summary>
        private static readonly Type ProgramType = typeof(PELLABEX.LoginForm).Assembly.GetType("PELLABEX.Program");

        public PosStartTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        private static object Call(string name, params object[] args)
        {
            try
            {
                return ProgramType.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception, so its type is what the test sees rather
                // than TargetInvocationException.
                throw e.InnerException;
            }
        }

        private static string[] Columns(string table)
        {
            var rows = SqliteUtils.Query("pragma table_info(" + table + ")", table).Tables[0].Rows;
            return rows.Cast<System.Data.DataRow>().Select(r => r["name"].ToString()).ToArray();
        }

        [Fact]
        public void CreateTableField_adds_a_missing_column_once_with_its_default()
        {
            SqliteUtils.Execute("CREATE TABLE IF NOT EXISTS pos_start_test (id TEXT);");
            // One existing row lets the test check that the added column is filled with its
            // default for rows already present.
            SqliteUtils.Execute("INSERT INTO pos_start_test (id) VALUES ('1');");

            Call("CreateTableField", "pos_start_test", "moneyBoxFlag", "7", "INT");
            // Present now: the second call leaves the table alone instead of failing on a duplicate.
            Call("CreateTableField", "pos_start_test", "moneyBoxFlag", "7", "INT");

            Assert.Equal(1, Columns("pos_start_test").Count(c => c == "moneyBoxFlag"));
            var value = SqliteUtils.Query("select moneyBoxFlag from pos_start_test", "t").Tables[0].Rows[0][0];
            // The default given as the text "7" must read back as the number 7; Convert accepts
            // whatever integer type the provider returns.
            Assert.Equal(7L, Convert.ToInt64(value));
        }

        [Fact]
        public void CreateTableField_skips_an_unknown_table_and_only_logs_a_failed_alter()
        {
            Call("CreateTableField", "pos_no_such_table", "x", "0", "INT");
            Assert.Empty(Columns("pos_no_such_table"));

            // A malformed column type makes ALTER TABLE fail: logged, and the start goes on.
            SqliteUtils.Execute("CREATE TABLE IF NOT EXISTS pos_start_test2 (id TEXT);");
            Call("CreateTableField", "pos_start_test2", "bad", "0", "INT DEFAULT (");
            Assert.DoesNotContain("bad", Columns("pos_start_test2"));
        }

        [Fact]
        public void ParseDbMigrate_queues_the_global_statements_in_order_and_rejects_bad_text()
        {
            // The statements under global.all must come back in the queue in array order.
            var ok = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate",
                "{\"global\":{\"all\":[\"ALTER TABLE a ADD COLUMN b INT;\",\"DELETE FROM c;\"]}}");
            Assert.True(ok.Item1);
            Assert.Equal(new[] { "ALTER TABLE a ADD COLUMN b INT;", "DELETE FROM c;" }, ok.Item2.ToArray());

            // A document without a global section still succeeds, with an empty queue.
            var empty = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"other\":{}}");
            Assert.True(empty.Item1);
            Assert.Empty(empty.Item2);

            // Text that is not JSON gives false and a null queue instead of an exception.
            var bad = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{not json");
            Assert.False(bad.Item1);
            Assert.Null(bad.Item2);
        }
    }
}
