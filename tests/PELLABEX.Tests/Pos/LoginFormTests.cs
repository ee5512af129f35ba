/*
 * Checks that LoginForm, given a licence whose computer name is not this machine's, fills its main
 * panel with a single RegistControl. Global.Instance.Authc is replaced for the test and restored
 * in finally, because Global is shared by the other classes of the Common database collection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Pos
{
    /// <summary>
    /// The login window of the POS start: without this machine's licence it shows the
    /// registration page, never the sign-in.
    /// </summary>
    [Collection("Common database")]
    public class LoginFormTests
    {
        public LoginFormTests(CommonDatabase db)
        {
            // Points the shared Global at the fixture's folder before any form reads its data.
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void A_licence_of_another_machine_leads_to_the_registration_page()
        {
            var saved = Global.Instance.Authc;
            Global.Instance.Authc = new Authc { TenantId = "T1", StoreId = "S1", PosNo = "01", CompterName = "another-machine" };
            try
            {
                using (var form = new LoginForm())
                {
                    // The private RefreshUi is invoked by reflection on a form that is never
                    // shown, so the panel is filled without a message loop.
                    typeof(LoginForm).GetMethod("RefreshUi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    var panel = (Control)typeof(LoginForm).GetField("mainPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.IsType<RegistControl>(Assert.Single(panel.Controls.Cast<Control>()));
                }
            }
            finally
            {
                Global.Instance.Authc = saved;
            }
        }
    }
}
