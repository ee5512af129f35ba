/*
 * Event data for a popup: the popup form, a location and a Cancel flag. Cancel starts as false,
 * and a handler can set it to true. The popup and the location are fixed by the constructor and
 * cannot be changed afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class PopupCancelEventArgs : EventArgs
    {
        #region Data members

        private bool cancel;
        private Point location; // The location suggested by winforms
        private Form popup;     // The popup form

        #endregion Data members

        #region c'tor

        public PopupCancelEventArgs(Form popup, Point location)
        {
            this.popup = popup;
            this.location = location;
            this.cancel = false;
        }

        #endregion c'tor

        #region Properties

        public Form Popup
        {
            get { return popup; }
        }

        /// <summary>
        /// Returns the location passed to the constructor.
        /// </summary>
        public Point CursorLocation
        {
            get { return location; }
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        #endregion Properties
    }
}
