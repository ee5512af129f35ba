/*
 * Builds rounded-rectangle outlines with a separate radius for each corner and uses them to fill
 * the selected navigation tab. PaintSelectedTabWinRenderer takes the tab bounds and chooses square
 * corners or a rounded bottom-left corner. It reads the selected color from SkinConfig for the
 * current theme and fills the path returned by CreateRoundRectanglePath.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Entity;

namespace PELLABEX.Common
{
    /// <summary>
    /// 绘图：按四角半径生成路径，绘制选中的导航页签
    /// </summary>
    public class GraphicsUtils
    {
        public static GraphicsPath CreateRoundRectanglePath(Rectangle rect, CornerRadius radius)
        {
            var path = new GraphicsPath();
            // An empty rectangle returns an empty path, so FillPath draws nothing.
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return path;
            }
            // Each arc's diameter is twice its radius, capped at the shorter side. For a 100x30
            // tab with TopLeft 20, tl = min(40, 30) = 30, which gives an effective radius of 15.
            int max = Math.Min(rect.Width, rect.Height);
            int tl = Math.Min(radius.TopLeft * 2, max), tr = Math.Min(radius.TopRight * 2, max);
            int br = Math.Min(radius.BottomRight * 2, max), bl = Math.Min(radius.BottomLeft * 2, max);
            // A zero-length line at a square corner still adds that corner point, so the figure
            // reaches every corner in clockwise order.
            if (tl > 0) path.AddArc(rect.X, rect.Y, tl, tl, 180, 90); else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (tr > 0) path.AddArc(rect.Right - tr, rect.Y, tr, tr, 270, 90); else path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (br > 0) path.AddArc(rect.Right - br, rect.Bottom - br, br, br, 0, 90); else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (bl > 0) path.AddArc(rect.X, rect.Bottom - bl, bl, bl, 90, 90); else path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            // Closing the figure joins the bottom-left corner back to the top-left start, which
            // draws the left edge.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 选中的导航页签：以主题的 nav_back_color_selected 填充，cornerType 为 BottomLeft 时左下角为圆角
        /// </summary>
        public static void PaintSelectedTabWinRenderer(TabPaintArgs tabPaint, TabItemRenderCacheInfo item, eCornerType cornerType)
        {
            var bounds = item.TabBounds;
            // A bottom-left radius of 4 becomes an 8-pixel arc diameter in
            // CreateRoundRectanglePath.
            var radius = cornerType == eCornerType.BottomLeft ? new CornerRadius(0, 0, 0, 4) : new CornerRadius(0);
            var color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Navigation, "nav_back_color_selected");
            using (var path = CreateRoundRectanglePath(bounds, radius))
            using (var brush = new SolidBrush(color))
            {
                tabPaint.Graphics.FillPath(brush, path);
            }
        }
    }
}
