// Stands in for DevComponents DotNetBar: the tab-strip tab and the tab renderers that PELLABEX derives from,
// with the argument and colour types they use, plus DisplayHelpers and CornerRadius.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.TabStrip;

namespace DevComponents.DotNetBar.TabStrip
{
    /// <summary>A tab of a tab strip.</summary>
    public class TabStripTab : BaseItem
    {
        public bool IsSelected { get; set; }
        public bool IsPressed { get; set; }
        public Image Image { get; set; }
    }
}

namespace DevComponents.DotNetBar
{
    /// <summary>Radii of the four corners of a rounded rectangle.</summary>
    public struct CornerRadius
    {
        public CornerRadius(int all) : this(all, all, all, all) { }
        public CornerRadius(int topLeft, int topRight, int bottomRight, int bottomLeft)
        {
            TopLeft = topLeft; TopRight = topRight; BottomRight = bottomRight; BottomLeft = bottomLeft;
        }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomRight { get; set; }
        public int BottomLeft { get; set; }
    }

    /// <summary>Fills rectangles with an image or a colour blend.</summary>
    public static class DisplayHelpers
    {
        public static void FillRectangle(Graphics g, Image image, Rectangle r, Color[] colors)
        {
            if (colors != null && colors.Length > 0)
            {
                if (colors.Length > 1)
                    using (var br = new LinearGradientBrush(r, colors[0], colors[colors.Length - 1], 90f)) g.FillRectangle(br, r);
                else
                    using (var br = new SolidBrush(colors[0])) g.FillRectangle(br, r);
            }
            if (image != null) g.DrawImage(image, r);
        }

        public static void FillRectangle(Graphics g, Rectangle r, Color color)
        {
            using (var br = new SolidBrush(color)) g.FillRectangle(br, r);
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    // Default: the renderer's own colours; ColorTable: the colours of m_ColorTable.
    public enum eRendererType { Default, ColorTable }

    /// <summary>Colours of a tab or panel part in one state.</summary>
    public class TabStateColors
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color TextColor { get; set; } = Color.Empty;
        public Color TextColor2 { get; set; } = Color.Empty;
    }

    public class TabPlainTextColors
    {
        public TabStateColors Default { get; } = new TabStateColors();
        public TabStateColors IsSelected { get; } = new TabStateColors();
        public TabStateColors IsSelectedMouseOver { get; } = new TabStateColors();
        public TabStateColors MouseOver { get; } = new TabStateColors();
    }

    public class TabItemColors
    {
        public TabPlainTextColors PlainText { get; } = new TabPlainTextColors();
    }

    public class TabPanelColors
    {
        public TabStateColors Raised { get; } = new TabStateColors();
        public TabStateColors Default { get; } = new TabStateColors();
    }

    /// <summary>Colours the tab renderers paint with.</summary>
    public class TabRendererColorTable
    {
        public TabItemColors TabItem { get; } = new TabItemColors();
        public TabPanelColors TabPanel { get; } = new TabPanelColors();
    }

    /// <summary>The owner of items being painted, with its colour blend.</summary>
    public class RenderOwnerStyle
    {
        public Color[] Colors { get; set; }
    }

    public class RenderOwner
    {
        public RenderOwnerStyle Style { get; } = new RenderOwnerStyle();
    }

    /// <summary>Arguments of tab painting.</summary>
    public class TabPaintArgs
    {
        public TabPaintArgs(Graphics g, TabStripTab tab, Rectangle tabBounds)
        {
            Graphics = g;
            TabBounds = tabBounds;
            ItemRenderArgs = new ItemRenderArgs { Item = tab, Graphics = g, Bounds = tabBounds, LayoutBounds = tabBounds };
        }

        public Graphics Graphics { get; }
        public Rectangle TabBounds { get; set; }
        public ItemRenderArgs ItemRenderArgs { get; }
    }

    /// <summary>A tab as it is being painted.</summary>
    public class TabItemRenderCacheInfo
    {
        public TabItemRenderCacheInfo(TabStripTab tab, Rectangle tabBounds) { Tab = tab; TabBounds = tabBounds; }
        public TabStripTab Tab { get; }
        public Rectangle TabBounds { get; set; }
        public bool GetInternalIsSelected() { return Tab != null && Tab.IsSelected; }
    }

    /// <summary>Paints tab panels and their tabs: background from the colour table, tab fill and text.</summary>
    public class TabPanelRenderer : BaseRenderer
    {
        protected eRendererType m_CurrentRenderer = eRendererType.Default;
        protected TabRendererColorTable m_ColorTable = new TabRendererColorTable();

        public ElementStyle Style { get; set; } = new ElementStyle();

        protected virtual void RenderTabPanelBackground(ItemPaintArgs p)
        {
            DisplayHelpers.FillRectangle(p.Graphics, Style.BackgroundImage, p.ItemRenderArgs.Bounds, new[] { Style.EffectiveBack.IsEmpty ? SystemColors.Control : Style.EffectiveBack });
        }

        protected virtual void RenderPlainTextTab(TabPaintArgs p)
        {
            var tab = p.ItemRenderArgs.Item as TabStripTab;
            TabStateColors c = tab != null && tab.IsSelected ? m_ColorTable.TabItem.PlainText.IsSelected : m_ColorTable.TabItem.PlainText.Default;
            if (!c.BackColor.IsEmpty) DisplayHelpers.FillRectangle(p.Graphics, p.TabBounds, c.BackColor);
        }

        protected virtual void RenderTabItemInner(TabPaintArgs tabPaint, TabItemRenderCacheInfo item)
        {
            RenderTabPlainText(tabPaint, item);
        }

        protected void RenderTabPlainText(TabPaintArgs tabPaint, TabItemRenderCacheInfo item)
        {
            RenderPlainTextTab(tabPaint);
            TabStateColors c = item.Tab.IsSelected ? m_ColorTable.TabItem.PlainText.IsSelected : m_ColorTable.TabItem.PlainText.Default;
            StylePainter.Text(tabPaint.Graphics, BaseItem.PlainText(item.Tab.Text), SystemFonts.DefaultFont, c.TextColor.IsEmpty ? SystemColors.ControlText : c.TextColor,
                item.TabBounds, StringAlignment.Center, StringAlignment.Center, false);
        }

        protected void RenderTab2013(TabPaintArgs tabPaint, TabItemRenderCacheInfo item)
        {
            RenderTabPlainText(tabPaint, item);
        }

        protected void PaintButtonHover(TabPaintArgs tabPaint, bool isSelected, bool isPressed, Color color, Rectangle bounds, TabStripTab tab)
        {
            using (var br = new SolidBrush(Color.FromArgb(isPressed ? 160 : 100, color))) tabPaint.Graphics.FillRectangle(br, bounds);
        }
    }

    /// <summary>The tab panel renderer of the Windows styles.</summary>
    public class TabPanelWinRenderer : TabPanelRenderer
    {
    }
}
