using PELLABEX.Core;
using PELLABEX.Core.Utils;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PELLABEX
{
    /// <summary>
    /// 启动屏幕: the window shown while the POS starts. It is shown on the main thread and painted
    /// at each status: under Mono a second UI thread reads the X events of the main thread's windows
    /// (a text box scrolled on the login page then waits for them for ever).
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen _instance;
        private static readonly object _lock = new object();

        private readonly Label lblStatus;

        private SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(480, 300);
            BackColor = Color.FromArgb(81, 123, 170);
            BackgroundImageLayout = ImageLayout.Zoom;
            BackgroundImage = OEMUtils.GetLogo(LOGOEnum.LoadingLogo);
            Text = OEMUtils.GetProductName();

            lblStatus = new Label
            {
                Dock = DockStyle.Bottom,
                Height = 40,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                BackColor = Color.Transparent
            };
            Controls.Add(lblStatus);
        }

        /// <summary>
        /// Shows the splash on the calling thread.
        /// </summary>
        public static void ShowSplashScreen()
        {
            lock (_lock)
            {
                if (_instance != null)
                {
                    return;
                }
                // The main thread takes the UI context first: Mono posts every UI-context task to
                // the thread that first made one.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                _instance = new SplashScreen();
                _instance.Show();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 启动进度
        /// </summary>
        public static void SetStatus(string status)
        {
            Call(form => form.lblStatus.Text = status);
        }

        public static void SetOpacity(double opacity)
        {
            Call(form => form.Opacity = opacity);
        }

        /// <summary>
        /// Closes the splash.
        /// </summary>
        public static void CloseForm()
        {
            Call(form => form.Close());
            lock (_lock)
            {
                _instance = null;
            }
        }

        private static void Call(Action<SplashScreen> action)
        {
            var form = _instance;
            if (form == null || form.IsDisposed)
            {
                return;
            }
            action(form);
            Application.DoEvents();
        }
    }
}
