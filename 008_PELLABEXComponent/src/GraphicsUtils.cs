using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PELLABEX.Component
{
    /// <summary>
    /// Drawing helpers of the tab and panel renderers.
    /// </summary>
    public static class GraphicsUtils
    {
        /// <summary>
        /// The outline of a rectangle whose corners are rounded by the given radii; a radius of 0
        /// leaves its corner square.
        /// </summary>
        public static GraphicsPath CreateRoundRectanglePath(RectangleF rect, CornerRadius radius)
        {
            var path = new GraphicsPath();
            float maxRadius = Math.Min(rect.Width, rect.Height) / 2;
            float tl = Math.Min(radius.TopLeft, maxRadius);
            float tr = Math.Min(radius.TopRight, maxRadius);
            float br = Math.Min(radius.BottomRight, maxRadius);
            float bl = Math.Min(radius.BottomLeft, maxRadius);

            if (tl > 0) path.AddArc(rect.Left, rect.Top, tl * 2, tl * 2, 180, 90);
            else path.AddLine(rect.Left, rect.Top, rect.Left, rect.Top);
            path.AddLine(rect.Left + tl, rect.Top, rect.Right - tr, rect.Top);
            if (tr > 0) path.AddArc(rect.Right - tr * 2, rect.Top, tr * 2, tr * 2, 270, 90);
            path.AddLine(rect.Right, rect.Top + tr, rect.Right, rect.Bottom - br);
            if (br > 0) path.AddArc(rect.Right - br * 2, rect.Bottom - br * 2, br * 2, br * 2, 0, 90);
            path.AddLine(rect.Right - br, rect.Bottom, rect.Left + bl, rect.Bottom);
            if (bl > 0) path.AddArc(rect.Left, rect.Bottom - bl * 2, bl * 2, bl * 2, 90, 90);
            path.AddLine(rect.Left, rect.Bottom - bl, rect.Left, rect.Top + tl);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Paints the selected tab of a Windows-style tab strip over the base drawing: a filled
        /// shape in the selected colour, rounded at the given corner (all four when it names no
        /// single one), with the tab text on it.
        /// </summary>
        public static void PaintSelectedTabWinRenderer(TabPaintArgs tabPaint, TabItemRenderCacheInfo item, eCornerType corner)
        {
            var bounds = item.TabBounds;
            var radius = corner == eCornerType.BottomLeft ? new CornerRadius(0, 0, 0, 4)
                : corner == eCornerType.Square ? new CornerRadius(0) : new CornerRadius(4);
            using (var path = CreateRoundRectanglePath(bounds, radius))
            using (var brush = new SolidBrush(SystemColors.Highlight))
            {
                tabPaint.Graphics.FillPath(brush, path);
            }
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var textBrush = new SolidBrush(SystemColors.HighlightText))
            {
                tabPaint.Graphics.DrawString(item.Tab.Text, SystemFonts.DefaultFont, textBrush, bounds, format);
            }
        }
    }
}
