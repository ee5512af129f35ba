// Stands in for DevComponents DotNetBar: the Metro tiles (MetroTileItem, MetroTilePanel).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor { Default, Magenta }

    [Flags]
    public enum eMetroTileCheckBehavior
    {
        None = 0, CheckOnClick = 1, Checkable = 1, ToggleCheck = 1, KeepChecked = 2, RadioButton = 4, WithOptionGroup = 4,
        RightMouseButton = 8, RightButtonClick = 8
    }

    /// <summary>A tile: background by TileStyle (or TileColor), image or symbol, text and title text; clickable and checkable.</summary>
    public class MetroTileItem : BaseItem
    {
        private bool _checked;

        public MetroTileItem() { }
        public MetroTileItem(string name, string text) : base(name, text) { }

        public ElementStyle TileStyle { get; } = new ElementStyle();
        public Size TileSize { get; set; } = new Size(150, 80);
        public eMetroTileColor TileColor { get; set; }
        public eMetroTileCheckBehavior CheckBehavior { get; set; }
        public string OptionGroup { get; set; }
        public Image Image { get; set; }
        public Point ImageIndent { get; set; }
        public ContentAlignment ImageTextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; } = Color.Empty;
        public float SymbolSize { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public string TitleText { get; set; }
        public ContentAlignment TitleTextAlignment { get; set; } = ContentAlignment.BottomLeft;
        public Color TitleTextColor { get; set; } = Color.Empty;
        public Font TitleTextFont { get; set; }
        public string NotificationMarkText { get; set; }
        public Color NotificationMarkColor { get; set; } = Color.Red;
        public int NotificationMarkSize { get; set; } = 10;
        public eNotificationMarkPosition NotificationMarkPosition { get; set; }
        public bool EnableMarkup { get; set; } = true;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;
        public bool WordWrap { get; set; }
        public Color ImageHoverBackColor { get; set; } = Color.Empty;
        public Rectangle ButtonBounds => Bounds;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup)) ButtonItem.UncheckGroup(this, OptionGroup);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Refresh();
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick()
        {
            if ((CheckBehavior & eMetroTileCheckBehavior.RadioButton) != 0) Checked = true;
            else if ((CheckBehavior & eMetroTileCheckBehavior.CheckOnClick) != 0) Checked = !Checked;
            base.OnClick();
        }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            return new Size(Width > 0 ? Width : TileSize.Width, Height > 0 ? Height : TileSize.Height);
        }

        protected override void OnPaint(ItemPaintArgs p)
        {
            Graphics g = p.Graphics;
            Rectangle r = Bounds;
            ElementStyle st = TileStyle;
            if (st.EffectiveBack.IsEmpty)
                using (var br = new SolidBrush(DefaultTileColor(TileColor))) g.FillRectangle(br, r);
            st.PaintBack(g, r);
            if (IsMouseDown) using (var br = new SolidBrush(Color.FromArgb(40, Color.Black))) g.FillRectangle(br, r);
            else if (IsMouseOver) using (var br = new SolidBrush(Color.FromArgb(25, Color.White))) g.FillRectangle(br, r);

            Rectangle c = st.Content(r);
            Color fore = !st.TextColor.IsEmpty ? st.TextColor : Color.White;
            Font font = st.Font ?? p.Font;
            string text = EnableMarkup ? PlainText(Text) : Text;
            bool hasImage = Image != null || StylePainter.CanDrawSymbol(Symbol, SymbolSet);
            Rectangle textRect = c;
            if (hasImage)
            {
                Size isz = Image != null ? Image.Size : new Size((int)Math.Max(16, SymbolSize * 1.5f), (int)Math.Max(16, SymbolSize * 1.5f));
                // Image (or symbol) above the text; the pair is placed by ImageTextAlignment.
                int th = string.IsNullOrEmpty(text) ? 0 : (int)Math.Ceiling(g.MeasureString(text, font, Math.Max(1, c.Width)).Height);
                Point block = Place(c, new Size(c.Width, isz.Height + (th > 0 ? th + 2 : 0)), ImageTextAlignment);
                var at = new Point(c.X + (c.Width - isz.Width) / 2, block.Y);
                if (ImageTextAlignment == ContentAlignment.TopLeft || ImageTextAlignment == ContentAlignment.MiddleLeft || ImageTextAlignment == ContentAlignment.BottomLeft) at.X = c.X;
                else if (ImageTextAlignment == ContentAlignment.TopRight || ImageTextAlignment == ContentAlignment.MiddleRight || ImageTextAlignment == ContentAlignment.BottomRight) at.X = c.Right - isz.Width;
                at.Offset(ImageIndent);
                if (Image != null) g.DrawImage(Image, new Rectangle(at, isz));
                else StylePainter.Symbol(g, Symbol, SymbolSize, SymbolColor.IsEmpty ? fore : SymbolColor, new Rectangle(at, isz), font, SymbolSet);
                if (th > 0) textRect = new Rectangle(c.X, block.Y + isz.Height + 2, c.Width, Math.Max(th, c.Bottom - block.Y - isz.Height - 2));
            }
            if (!string.IsNullOrEmpty(text))
                StylePainter.Text(g, text, font, fore, textRect, st.TextAlignment == eStyleTextAlignment.Near && TextAlignment != StringAlignment.Center ? TextAlignment : StylePainter.Align(st.TextAlignment),
                    hasImage ? StringAlignment.Near : StylePainter.Align(st.TextLineAlignment), st.WordWrap || WordWrap || text.Contains("\n"));
            if (!string.IsNullOrEmpty(TitleText))
            {
                Font tf = TitleTextFont ?? font;
                Size ts = Size.Ceiling(g.MeasureString(TitleText, tf));
                Point tp = Place(c, ts, TitleTextAlignment);
                StylePainter.Text(g, TitleText, tf, TitleTextColor.IsEmpty ? fore : TitleTextColor, new Rectangle(tp, ts), StringAlignment.Near, StringAlignment.Near, true);
            }
            if (Checked)
                using (var pen = new Pen(SystemColors.Highlight, 3)) g.DrawRectangle(pen, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
            if (!string.IsNullOrEmpty(NotificationMarkText))
                PaintMark(g, r, p.Font);
        }

        private void PaintMark(Graphics g, Rectangle r, Font font)
        {
            using (var f = new Font(font.FontFamily, Math.Max(6f, NotificationMarkSize * 0.8f)))
            {
                Size ts = Size.Ceiling(g.MeasureString(NotificationMarkText, f));
                int d = Math.Max(NotificationMarkSize, Math.Max(ts.Width, ts.Height));
                int x = NotificationMarkPosition == eNotificationMarkPosition.TopLeft ? r.X + 2 : r.Right - d - 2;
                int y = NotificationMarkPosition == eNotificationMarkPosition.BottomRight ? r.Bottom - d - 2 : r.Y + 2;
                var mr = new Rectangle(x, y, d, d);
                using (var br = new SolidBrush(NotificationMarkColor)) g.FillEllipse(br, mr);
                StylePainter.Text(g, NotificationMarkText, f, Color.White, mr, StringAlignment.Center, StringAlignment.Center, false);
            }
        }

        private static Point Place(Rectangle c, Size s, ContentAlignment a)
        {
            int x = c.X, y = c.Y;
            switch (a)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: x = c.X + (c.Width - s.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: x = c.Right - s.Width; break;
            }
            switch (a)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight: y = c.Y + (c.Height - s.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: y = c.Bottom - s.Height; break;
            }
            return new Point(x, y);
        }

        private static Color DefaultTileColor(eMetroTileColor c)
        {
            return c == eMetroTileColor.Magenta ? Color.FromArgb(216, 0, 115) : Color.FromArgb(27, 161, 226);
        }
    }

    /// <summary>An ItemPanel for tiles.</summary>
    public class MetroTilePanel : ItemPanel
    {
        public MetroTilePanel()
        {
            MultiLine = true;
            ItemSpacing = 4;
        }
    }
}
