using System;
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
        public void Load_shows_the_business_and_the_takeout_address_of_their_own_rows()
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
            }
        }
    }
}
