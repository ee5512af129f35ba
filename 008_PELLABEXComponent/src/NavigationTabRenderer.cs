/*
 * A tab panel renderer with a fixed color table and its own tab painting. The constructor fills
 * the ColorTable entries for plain-text tabs. RenderPlainTextTab fills a tab's bounds with a fixed
 * color when the tab is selected or hovered. RenderTabItemInner routes each tab to a drawing
 * routine by its eDotNetBarStyle; for styles not listed it draws the base tab and adds a highlight
 * in colors taken from Global.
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
    public class NavigationTabRenderer : TabPanelRenderer
    {
        /// <summary>
        /// Read only by the constructor, so changing it afterwards does not update the color table.
        /// </summary>
        public Color m_BackColor = Color.FromArgb(245, 89, 89);

        public NavigationTabRenderer()
        {
            // Switches the base renderer to draw from m_ColorTable, so the colors set below take
            // effect.
            m_CurrentRenderer = eRendererType.ColorTable;
            m_ColorTable.TabItem.PlainText.Default.BackColor = Color.FromArgb(137, 140, 255);//标签文字常色
            m_ColorTable.TabItem.PlainText.Default.BackColor2 = Color.FromArgb(137, 140, 255);

            m_ColorTable.TabItem.PlainText.IsSelected.BackColor = m_BackColor;//标签下方选定长条常亮色
            m_ColorTable.TabItem.PlainText.IsSelected.BackColor2 = m_BackColor;

            m_ColorTable.TabItem.PlainText.IsSelectedMouseOver.BackColor = m_BackColor;
            m_ColorTable.TabItem.PlainText.IsSelectedMouseOver.BackColor2 = m_BackColor;

            m_ColorTable.TabItem.PlainText.IsSelected.BackColor = m_BackColor;
            m_ColorTable.TabItem.PlainText.IsSelected.BackColor2 = m_BackColor;
            m_ColorTable.TabItem.PlainText.IsSelected.TextColor = Color.White;

            m_ColorTable.TabPanel.Raised.TextColor = Color.White;
            m_ColorTable.TabPanel.Raised.TextColor2 = Color.White;
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Navigation, key);
        }

        protected override void RenderTabPanelBackground(ItemPaintArgs p)
        {
            // Fills the panel with the owner's style colors and this renderer's background image.
            DisplayHelpers.FillRectangle(p.Graphics, Style.BackgroundImage, p.ItemRenderArgs.Bounds, p.ItemRenderArgs.Owner.Style.Colors);
        }

        protected override void RenderPlainTextTab(TabPaintArgs wph)
        {
            var tab = (ITabItem)wph.ItemRenderArgs.Item;
            // Hover counts as selected here, so hovered tabs get the same fill as selected ones.
            var isClick = tab.IsSelected || tab.IsMouseOver;
            var isMouseOver = tab.IsMouseOver;
            var isDesignMode = tab.DesignMode;
            var backColor = Color.FromArgb(245, 89, 89);
            if (isClick)
            {
                backColor = Color.FromArgb(245, 89, 89);
            }
            else
            {
                backColor = Color.Transparent;
            }
            // Zero radii make the path a plain rectangle over the tab bounds. This method draws no
            // text.
            using (var path = GraphicsUtils.CreateRoundRectanglePath(wph.TabBounds, new CornerRadius(0, 0, 0, 0)))
            using (var brush = new SolidBrush(backColor))
            {
                wph.Graphics.FillPath(brush, path);
            }
        }

        protected override void RenderTabItemInner(TabPaintArgs tabPaint, TabItemRenderCacheInfo item)
        {
            // Windows7, Office2010 and VS2010 go straight to RenderTabPlainText. Office2013 and
            // Metro use RenderTab2013, and Windows8, 8.1 and 10 also use plain text. Any other
            // style gets the base drawing plus a highlight.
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
                    Color mouseOverBackColor1 = PELLABEX.Common.Global.Instance.LocationNavBackColor;
                    if (item.Tab.IsSelected)
                    {
                        mouseOverBackColor1 = PELLABEX.Common.Global.Instance.LocationNavSelectedColor;
                    }
                    bool isSelected = item.Tab.IsSelected;
                    // The base is drawn with IsSelected turned off, so it paints the unselected
                    // look. The flag is restored before the highlight is drawn over the tab.
                    item.Tab.IsSelected = false;
                    base.RenderTabItemInner(tabPaint, item);
                    item.Tab.IsSelected = isSelected;
                    // Only hovered or selected tabs get the highlight. Selected tabs use
                    // LocationNavSelectedColor and the others use LocationNavBackColor.
                    if (item.Tab.IsMouseOver || item.Tab.IsSelected)
                    {
                        this.PaintButtonHover(tabPaint, item.Tab.IsSelected, item.Tab.IsPressed, mouseOverBackColor1, item.TabBounds, item.Tab);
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
