/*
 * For each dialog type in the theory, the test creates and shows an instance, takes its private
 * newTopControl1 bar and invokes the bar's private OnCloseTouchClick with the bar itself as
 * sender. The dialog must then be disposed, which is what Close does to a modelessly shown form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The close (X) on the top bar of the 新建寄存 and 交班 dialogs closes the dialog.
    /// </summary>
    [Collection("Core database")]
    public class TillDialogCloseTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public TillDialogCloseTests(CoreDatabase db)
        {
            db.Use();
        }

        [Theory]
        [InlineData(typeof(DepositAddDialogForm))]
        [InlineData(typeof(ShiftOverForm))]
        public void TheDialogClosesFromItsTopBar(Type dialog)
        {
            // The using block still disposes the form if the click did not, so a failing case
            // leaves no window open.
            using (var form = (Form)Activator.CreateInstance(dialog))
            {
                form.Show();
                var top = (newTopControl)dialog.GetField("newTopControl1", Hidden).GetValue(form);
                typeof(newTopControl).GetMethod("OnCloseTouchClick", Hidden).Invoke(top, new object[] { top, EventArgs.Empty });
                Assert.True(form.IsDisposed);
            }
        }
    }
}
