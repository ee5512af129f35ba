/*
 * A metro tile that tracks hover the same way HoverButtonItem does and paints its own highlight
 * when checked, pressed or hovered. OnPaint draws the tile style inside the button bounds, then
 * fills a rounded shape over it in a color picked from the CategoryX theme group. base.OnPaint is
 * not called, so in any other state this item paints nothing itself.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class ImageListItem : MetroTileItem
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
            set
            {
                _isHover = value;
                OnHoverChanged(EventArgs.Empty);
            }
        }

        private void OnHoverChanged(EventArgs e)
        {
            if (_shouldFire == true && this.IsHoverChanged != null)
            {
                IsHoverChanged(this, EventArgs.Empty);
            }
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CategoryX, key);
        }

        /// <summary>
        /// Painting is clipped to ButtonBounds so the highlight cannot spill onto neighbouring
        /// tiles. The previous clip is restored at the end.
        /// </summary>
        protected override void OnPaint(ItemPaintArgs p)
        {
            Rectangle bounds = this.ButtonBounds;
            int x = bounds.X;
            int y = bounds.Y;

            // The hover test reads base.IsMouseOver when the style is StyleManagerControlled, and
            // this.IsMouseOver otherwise.
            if (base.Checked || base.IsMouseDown || this.Style == eDotNetBarStyle.StyleManagerControlled && base.IsMouseOver || this.Style != eDotNetBarStyle.StyleManagerControlled && this.IsMouseOver)
            {
                Region oldClip = p.Graphics.Clip;
                p.Graphics.SetClip(bounds);
                Rectangle rectangle = new Rectangle(x, y, this.ButtonBounds.Width, this.ButtonBounds.Height);
                if (this.TileStyle != null)
                {
                    ElementStyleDisplay.Paint(new ElementStyleDisplayInfo(this.TileStyle, p.Graphics, rectangle));
                }

                if (Checked)
                {
                    // Clearing IsMouseDown on a checked tile means it no longer counts as pressed
                    // after this paint.
                    IsMouseDown = false;
                    bool isMouseOver = base.IsMouseOver;
                }

                // In the designer no theme lookup happens, and ImageHoverBackColor keeps whatever
                // value it already has.
                if (!IsDesignMode)
                {
                    if (Checked)
                    {
                        // Checked takes priority over pressed or hovered. Both of those colors are
                        // darkened with ControlPaint.Dark, while the idle color is used as it is.
                        ImageHoverBackColor = ControlPaint.Dark(GetThemeColor("image_list_check_color"));
                    }
                    else if (IsMouseDown || IsMouseOver)
                    {
                        ImageHoverBackColor = ControlPaint.Dark(GetThemeColor("image_list_hover_color"));
                    }
                    else
                        ImageHoverBackColor = GetThemeColor("image_list_forecolor");
                }
                // The outline is a rounded rectangle made from four 5-pixel arcs, clockwise from
                // the top-left corner. It uses absolute bounds, as does the style above.
                using (GraphicsPath path = new GraphicsPath())
                using (SolidBrush brush = new SolidBrush(ImageHoverBackColor))
                {
                    // Each arc's bounding square is 5 pixels, so the corner radius is 2.5. The
                    // fill covers the style painted above everywhere except at the corners.
                    int corner = 5;
                    path.AddArc(x, y, corner, corner, 180f, 90f);
                    path.AddArc(x + bounds.Width - corner, y, corner, corner, 270f, 90f);
                    path.AddArc(x + bounds.Width - corner, y + bounds.Height - corner, corner, corner, 0, 90f);
                    path.AddArc(x, y + bounds.Height - corner, corner, corner, 90f, 90f);

                    p.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    p.Graphics.FillPath(brush, path);
                }
                // Graphics.Clip returns a copy, so the saved region can be disposed after it is
                // assigned back.
                p.Graphics.Clip = oldClip;
                oldClip.Dispose();
            }
        }
    }
}
