using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Pos
{
    /// <summary>
    /// The server address window opened from the login (SystemSetForm): each address box shows the
    /// pos_urls row of its own kind, as the start's other code stores them ("Business", "WaiMai").
    /// </summary>
    [Collection("Common database")]
    public class SystemSetFormTests
    {
        public SystemSetFormTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        private static string Text(Form form, string field)
        {
            return ((Control)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
        }

        [Fact]
        public void Load_shows_each_address_of_its_own_row_and_save_writes_the_edited_takeout_one()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                db.Insert(new Urls { Id = "1", ApiType = "Business", Url = "127.0.0.1:8080", Enable = 1 });
                db.Insert(new Urls { Id = "2", ApiType = "WaiMai", Url = "127.0.0.1:8081", Enable = 1 });
            }

            using (var form = new SystemSetForm())
            {
                typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });

                Assert.Equal("127.0.0.1:8080", Text(form, "txtServerUrl"));
                Assert.Equal("127.0.0.1:8081", Text(form, "txtWMServerUrl"));

                ((Control)form.GetType().GetField("txtWMServerUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "127.0.0.1:9091";
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                form.GetType().GetMethod("OnButtonSaveClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                closer.Stop();
            }

            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("127.0.0.1:9091", db.SingleById<Urls>("2").Url);
                Assert.Equal("127.0.0.1:8080", db.SingleById<Urls>("1").Url);
            }
        }
    }
}
