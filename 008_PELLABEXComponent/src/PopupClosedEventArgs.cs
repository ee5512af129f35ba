using System;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The pop-up form that has just closed.
    /// </summary>
    public class PopupClosedEventArgs : EventArgs
    {
        public PopupClosedEventArgs(Form popup)
        {
            Popup = popup;
        }

        public Form Popup { get; }
    }
}
