using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template
{
    /// <summary>
    /// The main window a template is shown in: its control box buttons, the network check and
    /// the alerts that any template gives.
    /// </summary>
    public class AbstractTemplate : BaseForm
    {
        private const int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// The whole form is painted in one pass (WS_EX_COMPOSITED) while it builds, so its many
        /// controls do not flicker in one by one.
        /// </summary>
        private bool _formLevelDoubleBuffer = true;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (_formLevelDoubleBuffer)
                {
                    cp.ExStyle |= WS_EX_COMPOSITED;
                }
                return cp;
            }
        }

        /// <summary>
        /// Ends the one-pass painting once the form is built: left on, it slows every later
        /// repaint of a busy window.
        /// </summary>
        protected void TurnOffFormLevelDoubleBuffer()
        {
            _formLevelDoubleBuffer = false;
            if (IsHandleCreated)
            {
                UpdateStyles();
            }
        }

        /// <summary>
        /// True when the network is up; otherwise the user is told and false comes back.
        /// </summary>
        protected bool LoadNetwork()
        {
            if (Global.Instance.Online)
            {
                return true;
            }
            ShowToastNotify(this, "网络异常，请检查网络连接");
            return false;
        }

        /// <summary>
        /// Shows a message at the foot of the main window, from any thread.
        /// </summary>
        protected void ShowDesktopAlert(string msg)
        {
            this.UIControlSafeInvoke(() =>
            {
                ShowToastNotify(this, msg, eToastPosition.BottomCenter);
            });
        }

        protected virtual void OnControlBoxMinimizedClick(object sender, EventArgs e)
        {
        }

        protected virtual void OnControlBoxCloseClick(object sender, EventArgs e)
        {
        }
    }
}
