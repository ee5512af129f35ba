// Stands in for DevComponents DotNetBar: LayoutControl, which lays its items (a control with an optional
// caption each) out in rows by absolute or percentage sizes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Layout
{
    public enum eLayoutSizeType { Absolute, Percent, Percentage = Percent }

    // Default: left, vertically centred.
    public enum eTextAlignment { Default, Center, Far }

    public enum eTextLineAlignment { Default, Center }

    /// <summary>Style of a layout item's caption.</summary>
    public class SimpleStyle
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
    }

    /// <summary>An item of a LayoutControl.</summary>
    public class LayoutItemBase : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public eTextAlignment TextAlignment { get; set; }
        public eTextLineAlignment TextLineAlignment { get; set; }
        public SimpleStyle Style { get; } = new SimpleStyle();
        public int Width { get; set; } = 100;
        public eLayoutSizeType WidthType { get; set; }
        public int Height { get; set; } = 28;
        public eLayoutSizeType HeightType { get; set; }
        public Size MinSize { get; set; }
        public Padding Padding { get; set; } = new Padding(4);
        public bool Visible { get; set; } = true;
        internal Rectangle Bounds { get; set; }
    }

    /// <summary>An item that places a control.</summary>
    public class LayoutControlItem : LayoutItemBase
    {
        public Control Control { get; set; }
    }

    public class LayoutItemCollection : Collection<LayoutItemBase>
    {
        public void AddRange(LayoutItemBase[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The items of a LayoutControl.</summary>
    public class LayoutGroup : LayoutItemBase
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
    }

    /// <summary>Places each item's control (and caption) in rows that wrap at the control's width.</summary>
    public class LayoutControl : ContainerControl
    {
        public LayoutControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public LayoutGroup RootGroup { get; } = new LayoutGroup();

        private static int Size(int value, eLayoutSizeType type, int total, int min)
        {
            int v = type == eLayoutSizeType.Percent ? total * value / 100 : value;
            return Math.Max(v, min);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = DisplayRectangle;
            int x = area.X, y = area.Y, rowH = 0;
            foreach (LayoutItemBase item in RootGroup.Items)
            {
                if (!item.Visible) continue;
                int w = Math.Min(area.Width, Size(item.Width, item.WidthType, area.Width, item.MinSize.Width));
                int h = Size(item.Height, item.HeightType, area.Height, item.MinSize.Height);
                if (x > area.X && x + w > area.Right + 1) { x = area.X; y += rowH; rowH = 0; }
                item.Bounds = new Rectangle(x, y, w, h);
                x += w;
                rowH = Math.Max(rowH, h);
                if (item is LayoutControlItem ci && ci.Control != null)
                {
                    Rectangle r = Rectangle.Inflate(item.Bounds, 0, 0);
                    r = new Rectangle(r.X + item.Padding.Left, r.Y + item.Padding.Top, Math.Max(0, r.Width - item.Padding.Horizontal), Math.Max(0, r.Height - item.Padding.Vertical));
                    if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                    {
                        int tw = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, item.Style.Font ?? Font).Width + 4;
                        r = new Rectangle(r.X + tw, r.Y, Math.Max(0, r.Width - tw), r.Height);
                    }
                    if (ci.Control.Parent != this) Controls.Add(ci.Control);
                    ci.Control.Bounds = r;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var br = new SolidBrush(BackColor)) e.Graphics.FillRectangle(br, ClientRectangle);
            foreach (LayoutItemBase item in RootGroup.Items)
            {
                if (!item.Visible || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                Rectangle b = item.Bounds;
                int tw = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, item.Style.Font ?? Font).Width + 4;
                var tr = new Rectangle(b.X + item.Padding.Left, b.Y, tw, b.Height);
                StringAlignment a = item.TextAlignment == eTextAlignment.Center ? StringAlignment.Center : item.TextAlignment == eTextAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
                StringAlignment l = StringAlignment.Center;
                StylePainter.Text(e.Graphics, item.Text, item.Style.Font ?? Font, item.Style.TextColor.IsEmpty ? ForeColor : item.Style.TextColor, tr, a, l, false);
            }
            base.OnPaint(e);
        }
    }
}
