/*
 * Checks key handling, modal dialogs and overlays on live POS windows. Dialogs are dismissed by
 * Windows Forms timers that close open modal forms every 200 ms. These timers tick inside the
 * dialog's own message loop, which lets each blocking Show call return. The overlay test starts an
 * openbox process and always kills it when it finishes.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Template;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Start
{
    /// <summary>
    /// The POS's windows under X: keys typed on the main window, a modal alert over the cashier
    /// screen, and an overlay that shows its dialog under the window manager.
    /// </summary>
    [Collection("Common database")]
    public class WindowManagerTests
    {
        public WindowManagerTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void A_bare_modifier_key_on_the_main_window_is_passed_on()
        {
            // The main window is built but never shown; only its key handler is exercised.
            using (var main = new DefaultTemplate())
            {
                var msg = new Message();
                // Shift together with ShiftKey is the key data of a Shift press with no other key.
                var args = new object[] { msg, Keys.Shift | Keys.ShiftKey };
                // The arguments go in an array because ProcessCmdKey takes the message by
                // reference.
                var handled = (bool)typeof(DefaultTemplate).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);

                Assert.False(handled);
            }
        }

        [Fact]
        public void An_alert_over_the_cashier_screen_shows_and_leaves_the_screen_enabled()
        {
            using (var form = new Form { Width = 1024, Height = 768 })
            {
                form.Controls.Add(new CashierMenuItem { Dock = DockStyle.Fill });
                form.Show();
                Application.DoEvents();
                var shown = false;
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                // The flag shows that a modal form actually came up before the timer closed it.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f =>
                {
                    shown = true;
                    f.Close();
                });
                closer.Start();
                DialogForm.ShowAlert(form, "操作提示", "下载成功");
                closer.Stop();

                Assert.True(shown);
                // After ShowAlert returns, the owner must not be left disabled by the modal alert.
                Assert.True(form.Enabled);
            }
        }

        [Fact]
        public void A_confirm_asked_from_a_worker_thread_waits_for_the_answer()
        {
            // Created on the test thread, so it ticks whenever this thread handles messages while
            // the worker waits on the confirm.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(f => f.Close());
            closer.Start();
            using (var form = new BaseForm { Width = 800, Height = 600 })
            {
                form.Show();
                Application.DoEvents();
                // Asked on a thread-pool thread, so the test thread stays free to run the message
                // loop that shows and closes the dialog.
                var asked = Task.Run(() => DialogForm.ShowConfirm(form, "操作提醒", "导入数据失败，是否清除本地学习数据重新导入？"));
                PELLABEX.Tests.Pay.ScanPayTests.Pump(() => asked.IsCompleted);

                // A confirm closed by the timer without an answer yields false.
                Assert.False(asked.Result);
            }
            closer.Stop();
        }

        [Fact]
        public void An_overlay_shows_its_dialog_under_the_window_manager()
        {
            var windowManager = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false });
            try
            {
                // Gives openbox a second to take over the X display before any window is created.
                Thread.Sleep(1000);
                using (var owner = new Form { Width = 800, Height = 600 })
                using (var dialog = new BaseForm { Name = "OverlayDialog", Width = 300, Height = 200 })
                {
                    owner.Show();
                    Application.DoEvents();
                    TransparentForm.CreateInstrance().ShowForm(owner, owner, owner, dialog, 0.5);
                    // Waits at most 150 × 20 ms, about three seconds, for the dialog to become
                    // visible.
                    for (var i = 0; i < 150 && !dialog.Visible; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    Assert.True(dialog.Visible);
                }
            }
            finally
            {
                // The process is killed and waited for even when the test fails, so no window
                // manager is left running after the test.
                windowManager.Kill();
                windowManager.WaitForExit();
            }
        }
    }
}
