using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.BarcodeScaleApp
{
    /// <summary>
    /// The assistant's start brings its database up to date: upgrade scripts are read from their
    /// JSON form and missing columns are added once.
    /// </summary>
    [Collection("Core database")]
    public class AssistantStartTests
    {
        private static readonly Type Program = typeof(global::BarcodeScale.RegisterForm).Assembly.GetType("BarcodeScale.Program");

        private readonly CoreDatabase _db;

        public AssistantStartTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
        }

        private static object Call(string name, params object[] args)
        {
            try
            {
                return Program.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void Upgrade_script_gives_its_statements_in_order_and_a_malformed_one_gives_none()
        {
            var parsed = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"global\":{\"all\":[\"create table a(x)\",\"drop table a\"]}}");
            Assert.True(parsed.Item1);
            Assert.Equal(new[] { "create table a(x)", "drop table a" }, parsed.Item2.ToArray());

            parsed = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"other\":1}");
            Assert.True(parsed.Item1);
            Assert.Empty(parsed.Item2);

            parsed = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"global\":");
            Assert.False(parsed.Item1);
            Assert.Null(parsed.Item2);
        }

        [Fact]
        public void A_missing_column_is_added_with_its_default_once()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("drop table if exists bs_scale_probe");
                db.Execute("create table bs_scale_probe (id TEXT)");
                db.Execute("insert into bs_scale_probe (id) values ('1')");
            }
            Call("CreateTableField", "bs_scale_probe", "groupName", "'A'", "VARCHAR(24)");
            Call("CreateTableField", "bs_scale_probe", "groupName", "'A'", "VARCHAR(24)");
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("A", db.ExecuteScalar<string>("select groupName from bs_scale_probe where id = '1'"));
            }
        }
    }
}
