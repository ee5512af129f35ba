/*
 * A window-style tab panel renderer. It paints the panel background from the owner's style and
 * routes each tab by its eDotNetBarStyle, as NavigationTabRenderer does. Selection is drawn with
 * GraphicsUtils.PaintSelectedTabWinRenderer instead of a hover highlight.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.TabStrip;
using PELLABEX.Common;
using PELLABEX.Common.Theme.Themes;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PELLABEX.Component
{
    public class NavigationTabWinRenderer : TabPanelWinRenderer
    {
        public static int CornerDiameter = 30;

        public NavigationTabWinRenderer()
        {
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Navigation, key);
        }

        protected override void RenderTabPanelBackground(ItemPaintArgs p)
        {
            // Fills the panel with the owner's style colors and this renderer's background image.
            DisplayHelpers.FillRectangle(p.Graphics, base.Style.BackgroundImage, p.ItemRenderArgs.Bounds, p.ItemRenderArgs.Owner.Style.Colors);
        }

        protected override void RenderTabItemInner(TabPaintArgs tabPaint, TabItemRenderCacheInfo item)
        {
            // Windows7, Office2010, VS2010, Windows8, 8.1 and 10 are drawn as plain text, and
            // Office2013 and Metro with RenderTab2013. Other styles fall through to the base
            // drawing below.
            if (item.Tab.Style != eDotNetBarStyle.Windows7 && item.Tab.Style != eDotNetBarStyle.Office2010 && item.Tab.Style != eDotNetBarStyle.VS2010)
            {
                if (item.Tab.Style == eDotNetBarStyle.Office2013 || item.Tab.Style == eDotNetBarStyle.Metro)
                {
                    this.RenderTab2013(tabPaint, item);
                }
                else
                {
                    if (item.Tab.Style == eDotNetBarStyle.Windows8 || item.Tab.Style == eDotNetBarStyle.Windows81 || item.Tab.Style == eDotNetBarStyle.Windows10 || item.Tab.Style == eDotNetBarStyle.Metro)
                    {
                        this.RenderTabPlainText(tabPaint, item);
                        return;
                    }
                    Color mouseOverBackColor1 = GetThemeColor("nav_back_color1");
                    if (item.Tab.IsSelected)
                    {
                        mouseOverBackColor1 = GetThemeColor("nav_back_color2");
                    }
                    bool isSelected = item.Tab.IsSelected;
                    // The base paints the tab as unselected. The flag is put back right after, so
                    // the tab's state is left unchanged.
                    item.Tab.IsSelected = false;
                    base.RenderTabItemInner(tabPaint, item);
                    item.Tab.IsSelected = isSelected;

                    // A tab counted as selected gets its selection shape painted on top, using the
                    // bottom-left corner type.
                    if (item.GetInternalIsSelected())
                    {
                        GraphicsUtils.PaintSelectedTabWinRenderer(tabPaint, item, eCornerType.BottomLeft);
                    }
                }
            }
            else
            {
                this.RenderTabPlainText(tabPaint, item);
            }
        }
    }
}
