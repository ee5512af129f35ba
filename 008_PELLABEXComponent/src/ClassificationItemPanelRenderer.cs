/*
 * Paints each ClassificationItem as a rounded background with its text on top. Colors come from
 * the Navigation theme group and depend on whether the item is checked or hovered.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.TabStrip;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public class ClassificationItemPanelRenderer : ItemPanelRenderer
    {
        public ClassificationItemPanelRenderer()
        {
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Navigation, key);
        }

        public override void PaintItemBackground(ItemPaintArgs wph)
        {
            var item = wph.ItemRenderArgs.Item;
            Graphics graphics = wph.ItemRenderArgs.Graphics;
            Rectangle layoutBounds = wph.ItemRenderArgs.LayoutBounds;
            var rect = wph.ItemRenderArgs.Bounds;

            // Every item in the panel must be a ClassificationItem; any other type makes this cast
            // throw.
            var tab = (ClassificationItem)item;
            var isClick = tab.Checked;
            var isMouseOver = tab.IsMouseOver;
            var isDesignMode = tab.DesignMode;
            var backColor = GetThemeColor("nav_back_color");
            var fontColor = GetThemeColor("nav_fore_color");
            if (isClick)
            {
                backColor = GetThemeColor("nav_back_color_selected");
                fontColor = GetThemeColor("nav_fore_color_selected");
            }
            else
            {
                // An unchecked item gets a background only while hovered or in the designer;
                // otherwise the fill is transparent.
                if (!isMouseOver && !isDesignMode)
                    backColor = Color.Transparent;
            }
            using (var path = GraphicsUtils.CreateRoundRectanglePath(rect, new CornerRadius(3, 3, 3, 3)))
            using (var backBrush = new SolidBrush(backColor))
                graphics.FillPath(backBrush, path);

            // Graphics settings are saved here and restored after drawing, so later painting by
            // the panel is unaffected.
            SmoothingMode smoothingMode = graphics.SmoothingMode;
            TextRenderingHint textRenderingHint = graphics.TextRenderingHint;
            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            var drawFont = UIHelper.GetFont(Themes.FONT_SIZE2, UIHelper.FontWeight.regular);
            using (var foreBrush = new SolidBrush(fontColor))
                graphics.DrawString(item.Text, drawFont, foreBrush, rect.Location.X, rect.Y + rect.Height / 2 - 9, StringFormat.GenericTypographic);
            graphics.SmoothingMode = smoothingMode;
            graphics.TextRenderingHint = textRenderingHint;
        }
    }
}
