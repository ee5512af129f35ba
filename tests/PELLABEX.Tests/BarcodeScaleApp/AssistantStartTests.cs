using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.BarcodeScaleApp
{
    /// <summary>
    /// The assistant's start brings its database up to date: upgrade scripts are read from their
    /// JSON form and missing columns are added once. Its registration page opens the server addresses.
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

        [Fact]
        public void Typing_SYSTEMSETKEYS_at_the_registration_page_opens_the_server_addresses()
        {
            Form opened = null;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { opened = f; f.Close(); });
            closer.Start();
            using (var form = new global::BarcodeScale.RegisterForm())
            {
                var key = typeof(global::BarcodeScale.RegisterForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (var c in "SYSTEMSETKEYS")
                {
                    key.Invoke(form, new object[] { new Message(), (Keys)c });
                }
            }
            closer.Stop();
            Assert.IsType<SystemSetForm>(opened);
        }
    }
}
