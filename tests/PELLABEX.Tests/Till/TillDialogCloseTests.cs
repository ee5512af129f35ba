using System;
using System.Reflection;
using PELLABEX.Component;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The close (X) on the 新建寄存 dialog's top bar closes the dialog.
    /// </summary>
    [Collection("Core database")]
    public class TillDialogCloseTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public TillDialogCloseTests(CoreDatabase db)
        {
            db.Use();
        }

        [Fact]
        public void DepositDialogClosesFromItsTopBar()
        {
            using (var form = new DepositAddDialogForm())
            {
                form.Show();
                var top = (newTopControl)typeof(DepositAddDialogForm).GetField("newTopControl1", Hidden).GetValue(form);
                typeof(newTopControl).GetMethod("OnCloseTouchClick", Hidden).Invoke(top, new object[] { top, EventArgs.Empty });
                Assert.True(form.IsDisposed);
            }
        }
    }
}
