/*
 * A button item that tracks whether the mouse is over it. It raises IsHoverChanged on mouse enter,
 * on mouse leave and whenever IsHovering is set.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.TabStrip;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Component.Properties;

namespace PELLABEX.Component
{
    public class HoverButtonItem : ButtonItem
    {

        private bool _isHover = false;
        private bool _shouldFire = true;

        public event EventHandler IsHoverChanged;

        protected override void OnMouseEnter()
        {
            base.OnMouseEnter();
            _isHover = true;
            OnHoverChanged(EventArgs.Empty);
        }

        protected override void OnMouseLeave()
        {
            base.OnMouseLeave();
            _isHover = false;
            OnHoverChanged(EventArgs.Empty);
        }

        public bool IsHovering
        {
            get
            {
                return _isHover;
            }
            // Setting the property raises the event even when the value does not change.
            set
            {
                _isHover = value;
                OnHoverChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Always passes EventArgs.Empty, whatever argument it is given. Fires only when
        /// _shouldFire is true and there is a subscriber.
        /// </summary>
        private void OnHoverChanged(EventArgs e)
        {
            if (_shouldFire == true && this.IsHoverChanged != null)
            {
                IsHoverChanged(this, EventArgs.Empty);
            }
        }
    }
}
