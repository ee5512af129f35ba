using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Integration
{
    /// <summary>
    /// An overlay's dialog is up when ShowForm returns, as on Windows: the cashier fills the pay
    /// screen right after showing it (CashierMenuBase.4.cs), and the pay screen binds the order
    /// only once it has its window (PayForm.8.cs).
    /// </summary>
    [Collection("Common database")]
    public class OverlayChildTests
    {
        public OverlayChildTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void The_dialog_of_an_overlay_is_shown_when_ShowForm_returns()
        {
            using (var owner = new Form { Width = 800, Height = 600 })
            using (var dialog = new BaseForm { Name = "PayLikeDialog", Width = 300, Height = 200 })
            {
                owner.Show();
                Application.DoEvents();

                TransparentFormExt.CreateInstrance().ShowForm(owner, owner, owner, dialog, 0.7);

                Assert.True(dialog.IsHandleCreated);
                Assert.True(dialog.Visible);
            }
        }
    }
}
