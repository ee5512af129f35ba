/*
 * Each test drives a real Windows Forms window or control on the test thread or on its own STA
 * thread, and pumps messages until the expected effect shows or a bounded wait runs out. Private
 * fields and handlers are reached by reflection, so renaming them breaks these tests at run time,
 * not at compile time. Every test except the first one relies on Global.DataDir, which the
 * constructor points at the shared database folder. The server-address test moves it to a new
 * folder for its run and restores it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.Start
{
    /// <summary>
    /// The window programs as their users start them: the main window's UI-context tasks after the
    /// splash screen, the licence page's number pad, the server address entered from the login page,
    /// and the label printer beside the POS.
    /// </summary>
    [Collection("Common database")]
    public class StartTests
    {
        private readonly CommonDatabase _db;

        public StartTests(CommonDatabase db)
        {
            _db = db;
            // Set on every construction because the server-address test changes this process-wide
            // value while it runs.
            Global.DataDir = db.Folder;
        }

        /// <summary>
        /// The POS start in a fresh application domain, where Mono's UI context is not made yet: the
        /// splash screen comes and goes on its own thread, then the main thread's window schedules a
        /// task on its UI context (as DefaultTemplate.OnLoad does).
        /// </summary>
        public class PosStart : MarshalByRefObject
        {
            public bool MainWindowTaskRuns()
            {
                // Captured by the thread's lambda and read only after Join, so the thread has
                // already finished writing it.
                var ran = false;
                var main = new Thread(() =>
                {
                    SplashScreen.ShowSplashScreen();
                    SplashScreen.CloseForm();
                    using (var form = new Form())
                    {
                        // Closes the form after five seconds if the continuation never runs, so
                        // Application.Run returns and the test fails instead of hanging.
                        var timeout = new System.Windows.Forms.Timer { Interval = 5000 };
                        timeout.Tick += (s, e) => form.Close();
                        form.Load += (s, e) =>
                        {
                            timeout.Start();
                            // FromCurrentSynchronizationContext is called inside Load, after
                            // Application.Run has installed the form's context on this thread; the
                            // continuation that sets ran therefore has to run through that
                            // window's message loop.
                            Task.Factory.StartNew(() => { }).ContinueWith(t =>
                            {
                                ran = true;
                                form.Close();
                            }, TaskScheduler.FromCurrentSynchronizationContext());
                        };
                        Application.Run(form);
                    }
                });
                // Windows Forms needs a single-threaded apartment, and it must be set before
                // Start.
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                main.Join();
                return ran;
            }
        }

        [Fact]
        public void The_main_window_runs_its_UI_tasks_after_the_splash_screen_has_closed()
        {
            // The new domain reuses this domain's setup so the test assemblies load there;
            // PosStart derives from MarshalByRefObject, so the unwrapped object is a proxy and
            // MainWindowTaskRuns executes inside the new domain.
            var domain = AppDomain.CreateDomain("pos-start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var start = (PosStart)domain.CreateInstanceAndUnwrap(typeof(PosStart).Assembly.FullName, typeof(PosStart).FullName);
                Assert.True(start.MainWindowTaskRuns());
            }
            finally
            {
                // Unloaded even when the assertion or the cross-domain call throws.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void The_licence_page_pad_types_into_the_focused_box()
        {
            using (var form = new Form { Width = 800, Height = 560 })
            {
                var page = new RegistControl { Dock = DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                Application.DoEvents();
                // The entry box is a private field, so it is read by reflection; a renamed field
                // makes GetField return null and the test throw.
                var box = (Control)typeof(RegistControl).GetField("txtTenantId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                var pad = page.Controls.OfType<LoginKeyboardControl>().Single();
                box.Focus();
                // Without a window manager the X server gives the keys to the window under the pointer.
                Cursor.Position = box.PointToScreen(new System.Drawing.Point(5, 5));

                // Single throws unless exactly one key in the first layout has the value "7".
                var seven = pad.Keyboard.Layouts[0].Keys.Single(k => k.Value == "7");
                // PressKey is looked up on KeyboardControl and invoked on the pad, the same path a
                // touch on the key takes.
                typeof(KeyboardControl).GetMethod("PressKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pad, new object[] { seven });
                // Pumps messages for at most 100 × 20 ms, about two seconds, and stops as soon as
                // the box shows "7".
                for (var i = 0; i < 100 && box.Text != "7"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.Equal("7", box.Text);
            }
        }

        [Fact]
        public void A_new_database_takes_both_server_addresses_from_SystemSetForm_each_in_its_own_row()
        {
            // A GUID-named folder under the temp path, so InitDataBase builds a brand-new database
            // there.
            var folder = Path.Combine(Path.GetTempPath(), "pellabex-start-" + Guid.NewGuid().ToString("N"));
            Global.DataDir = folder;
            try
            {
                InitData.InitDataBase();
                using (var form = new SystemSetForm())
                {
                    // OnLoad is invoked directly, so the form's load logic fills its fields
                    // without the form being shown.
                    typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    Field(form, "txtServerUrl").Text = "127.0.0.1:18080";
                    Field(form, "txtWMServerUrl").Text = "127.0.0.1:18081";
                    // The save ends with a modal alert ("保存成功"): closed as soon as it is up.
                    var closer = new System.Windows.Forms.Timer { Interval = 200 };
                    // The modal alert runs its own message loop, and this timer ticks inside it;
                    // without the timer the save call below would not return.
                    closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                    closer.Start();
                    typeof(SystemSetForm).GetMethod("OnButtonSaveClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    closer.Stop();
                }

                Assert.Equal("http://127.0.0.1:18080", OpenApiUtils.Instance.NextApi(ApiType.Business).Url);
                Assert.Equal("http://127.0.0.1:18081", OpenApiUtils.Instance.NextApi(ApiType.WaiMai).Url);
            }
            finally
            {
                // Restores the shared folder, and Refresh makes OpenApiUtils drop the addresses
                // read from the temporary database.
                Global.DataDir = _db.Folder;
                OpenApiUtils.Instance.Refresh();
            }
        }

        /// <summary>
        /// Throws a NullReferenceException if the form has no non-public instance field with that
        /// name.
        /// </summary>
        private static Control Field(Form form, string name)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void The_POS_build_holds_the_label_printer_that_its_settings_start()
        {
            // The trailing separator is trimmed before folder names and parents are taken from the
            // path.
            var testFolder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            var configuration = testFolder.Parent.Name;
            var framework = testFolder.Name;
            // Five levels up from the test output folder: for
            // …/tests/PELLABEX.Tests/bin/Debug/net48 this gives the folder holding tests, so
            // posFolder becomes 001_PELLABEX/bin/Debug/net48 under it.
            var root = testFolder.Parent.Parent.Parent.Parent.Parent.FullName;
            var posFolder = Path.Combine(root, "001_PELLABEX", "bin", configuration, framework);

            Assert.True(File.Exists(Path.Combine(posFolder, "PELLABEX.exe")));
            Assert.True(File.Exists(Path.Combine(posFolder, "LabelPrinterV3.exe")));
            Assert.True(File.Exists(Path.Combine(posFolder, "LabelPrinterV3.exe.config")));
        }
    }
}
