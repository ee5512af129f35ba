using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Shows a borderless pop-up form (a calendar, a list of presets) at a screen point, owned by
    /// the form of the control that opened it. The pop-up closes as soon as it loses the focus,
    /// so a click anywhere else dismisses it; only one pop-up of a helper is open at a time.
    /// </summary>
    public class PopupWindowHelper
    {
        private Form _popup;

        public void ShowPopup(Form owner, Form popup, Point location)
        {
            ClosePopup();
            _popup = popup;
            popup.StartPosition = FormStartPosition.Manual;
            popup.ShowInTaskbar = false;
            popup.Location = location;
            popup.Deactivate += OnPopupDeactivate;
            popup.FormClosed += OnPopupClosed;
            if (owner != null)
            {
                popup.Show(owner);
            }
            else
            {
                popup.Show();
            }
            popup.Activate();
        }

        private void OnPopupDeactivate(object sender, EventArgs e)
        {
            var popup = sender as Form;
            if (popup != null && !popup.IsDisposed)
            {
                popup.BeginInvoke(new Action(popup.Close));
            }
        }

        private void OnPopupClosed(object sender, FormClosedEventArgs e)
        {
            var popup = (Form)sender;
            popup.Deactivate -= OnPopupDeactivate;
            popup.FormClosed -= OnPopupClosed;
            if (_popup == popup)
            {
                _popup = null;
            }
        }

        private void ClosePopup()
        {
            if (_popup != null && !_popup.IsDisposed)
            {
                _popup.Close();
            }
            _popup = null;
        }
    }
}
