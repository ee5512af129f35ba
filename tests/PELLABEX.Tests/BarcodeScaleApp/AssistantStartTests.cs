/*
 * Calls private static methods of the assistant's Program class through reflection. It checks how
 * JSON upgrade scripts are parsed and how a missing table column is added. The last test sends
 * RegisterForm's hidden key sequence to open SystemSetForm, and checks that the addresses saved
 * there replace those in pos_urls. A WinForms timer types into the page, presses save, and then
 * closes the modal forms left open.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.BarcodeScaleApp
{
    /// <summary>
    /// The assistant's start brings its database up to date: upgrade scripts are read from their
    /// JSON form and missing columns are added once. The server addresses saved on its registration page's hidden settings are those its database holds.
    /// </summary>
    [Collection("Core database")]
    public class AssistantStartTests
    {
        /// <summary>
        /// Program is looked up by name in the assistant's assembly.
        /// </summary>
        private static readonly Type Program = typeof(global::BarcodeScale.RegisterForm).Assembly.GetType("BarcodeScale.Program");

        private readonly CoreDatabase _db;

        public AssistantStartTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
        }

        /// <summary>
        /// Unwraps TargetInvocationException so that a failing method surfaces its own exception to
        /// xUnit.
        /// </summary>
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
            // Statements under global.all come back in the queue in array order.
            var parsed = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"global\":{\"all\":[\"create table a(x)\",\"drop table a\"]}}");
            Assert.True(parsed.Item1);
            Assert.Equal(new[] { "create table a(x)", "drop table a" }, parsed.Item2.ToArray());

            // JSON without a global key still parses, giving an empty queue.
            parsed = (Tuple<bool, ConcurrentQueue<string>>)Call("ParseDbMigrate", "{\"other\":1}");
            Assert.True(parsed.Item1);
            Assert.Empty(parsed.Item2);

            // Truncated JSON gives false and no queue.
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
            // The second call for the same column must not fail or change anything. The row that
            // existed before the column was added takes the default 'A'.
            Call("CreateTableField", "bs_scale_probe", "groupName", "'A'", "VARCHAR(24)");
            Call("CreateTableField", "bs_scale_probe", "groupName", "'A'", "VARCHAR(24)");
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("A", db.ExecuteScalar<string>("select groupName from bs_scale_probe where id = '1'"));
            }
        }

        [Fact]
        public void The_server_addresses_saved_on_the_page_SYSTEMSETKEYS_opens_are_the_ones_pos_urls_holds()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                // Two address rows: u1 for the business API and u2 for takeout, both starting at
                // old values.
                db.Insert(new Urls { Id = "u1", ApiType = ApiType.BusinessApi.ToString(), Protocol = "http", Url = "old:1" });
                db.Insert(new Urls { Id = "u2", ApiType = ApiType.WaiMai.ToString(), Protocol = "http", Url = "old:2" });
            }
            // Set on the first tick that finds the page, so that later ticks only close dialogs.
            bool saved = false;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // the page opened: both addresses typed and 保存 pressed; then it and its answer closed
                var page = Application.OpenForms.OfType<SystemSetForm>().FirstOrDefault();
                if (page != null && !saved)
                {
                    saved = true;
                    ((Control)typeof(SystemSetForm).GetField("txtServerUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Text = "127.0.0.1:18761";
                    ((Control)typeof(SystemSetForm).GetField("txtWMServerUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Text = "127.0.0.1:18762";
                    var save = typeof(SystemSetForm).GetMethod("OnButtonSaveClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    // BeginInvoke queues the save to run after this tick handler returns. Any
                    // dialog the save shows therefore opens outside the handler, where a later
                    // tick can close it.
                    page.BeginInvoke(new Action(() => save.Invoke(page, new object[] { null, null })));
                    return;
                }
                // Every later tick closes each open modal form, the answer after saving and then
                // the page, so the key calls can finish.
                Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            };
            closer.Start();
            using (var form = new global::BarcodeScale.RegisterForm())
            {
                var key = typeof(global::BarcodeScale.RegisterForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each letter of SYSTEMSETKEYS is fed to ProcessCmdKey as its Keys value;
                // uppercase letter codes equal their Keys members.
                foreach (var c in "SYSTEMSETKEYS")
                {
                    key.Invoke(form, new object[] { new Message(), (Keys)c });
                }
            }
            closer.Stop();
            using (var db = Global.Instance.OpenDataBase)
            {
                // Read back by id, u1 should hold the address typed in txtServerUrl and u2 the one
                // in txtWMServerUrl.
                Assert.Equal(new[] { "127.0.0.1:18761", "127.0.0.1:18762" }, db.Fetch<string>("select url from pos_urls order by id"));
            }
        }
    }
}
