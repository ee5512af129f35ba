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
        /// <summary>
        /// The whole form is painted in one pass while it builds, so its many controls do not
        /// flicker in one by one.
        /// </summary>
        protected override bool FormLevelDoubleBuffer => true;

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
