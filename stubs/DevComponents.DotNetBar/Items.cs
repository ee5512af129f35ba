// Stands in for DevComponents DotNetBar: the items (BaseItem, ButtonItem, LabelItem, ItemContainer,
// ControlContainerItem) that ItemPanel and the other item hosts lay out, paint and click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item shown by an item host (ItemPanel, ItemContainer, ButtonX sub-items ...).</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        private bool _visible = true;
        private string _text = "";

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public BaseItem(string name) : this() { Name = name; }
        public BaseItem(string name, string text) : this() { Name = name; Text = text; }

        public string Name { get; set; } = "";
        public virtual string Text { get { return _text; } set { _text = value ?? ""; Refresh(); } }
        public object Tag { get; set; }
        public string Description { get; set; }
        public bool GlobalItem { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get { return _visible; } set { if (_visible != value) { _visible = value; NeedRecalc(); } } }
        public Cursor Cursor { get; set; }
        /// <summary>
        /// Style is stored only, and the stub paints with system colors whatever style is set.
        /// DotNetBar renders the item by this style.
        /// </summary>
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;
        public int Width { get; set; }
        public int Height { get; set; }
        public Size FixedSize { get; set; }
        public Size MinimumSize { get; set; }
        public bool ContainerNewLineAfter { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public bool IsDisposed { get; private set; }

        public SubItemsCollection SubItems { get; }
        public BaseItem Parent { get; internal set; }

        /// <summary>Where the item was last laid out, in its host's coordinates.</summary>
        public Rectangle Bounds { get; set; }
        public Rectangle DisplayRectangle => Bounds;

        private Control _container;
        /// <summary>The control that hosts this item (directly or through its parents).</summary>
        public Control ContainerControl
        {
            get { return _container ?? Parent?.ContainerControl; }
            set { _container = value; }
        }

        public bool IsMouseOver { get; internal set; }
        public bool IsMouseDown { get; set; }
        public new bool DesignMode => base.DesignMode;
        public bool IsDesignMode => base.DesignMode;

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        protected override void Dispose(bool disposing)
        {
            IsDisposed = true;
            base.Dispose(disposing);
        }

        /// <summary>Repaints the host.</summary>
        public virtual void Refresh() { ContainerControl?.Invalidate(); }
        public void Invalidate() { Refresh(); }

        /// <summary>Asks the host to lay its items out again.</summary>
        internal void NeedRecalc()
        {
            Control c = ContainerControl;
            if (c is ItemPanel p) p.NeedLayout();
            else c?.Invalidate();
        }

        /// <summary>Raises Click as a mouse click on the item does.</summary>
        internal void RaiseClick()
        {
            if (!Enabled) return;
            OnClick();
        }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void DoMouseEnter() { IsMouseOver = true; OnMouseEnter(); Refresh(); }
        internal void DoMouseLeave() { IsMouseOver = false; IsMouseDown = false; OnMouseLeave(); Refresh(); }
        internal void DoMouseDown(MouseEventArgs e) { IsMouseDown = true; MouseDown?.Invoke(this, e); Refresh(); }
        internal void DoMouseUp(MouseEventArgs e) { IsMouseDown = false; MouseUp?.Invoke(this, e); Refresh(); }

        protected virtual void OnMouseEnter() { }
        protected virtual void OnMouseLeave() { }

        /// <summary>The size the item wants when laid out.</summary>
        internal virtual Size Measure(Graphics g, Font font, int available)
        {
            if (!FixedSize.IsEmpty) return FixedSize;
            Size s = Size.Ceiling(g.MeasureString(PlainText(Text), font));
            s = new Size(Width > 0 ? Width : s.Width + 12, Height > 0 ? Height : s.Height + 8);
            return new Size(Math.Max(s.Width, MinimumSize.Width), Math.Max(s.Height, MinimumSize.Height));
        }

        /// <summary>Places the item at the given bounds (containers place their sub-items too).</summary>
        internal virtual void Arrange(Graphics g, Font font, Rectangle bounds) { Bounds = bounds; }

        /// <summary>Paints the item as its host asks.</summary>
        public void Paint(ItemPaintArgs p) { OnPaint(p); }

        protected virtual void OnPaint(ItemPaintArgs p)
        {
            StylePainter.Text(p.Graphics, PlainText(Text), p.Font, p.ForeColor, Bounds, StringAlignment.Center, StringAlignment.Center, true);
        }

        /// <summary>The item, or the sub-item, under a point.</summary>
        internal virtual BaseItem HitTest(Point pt)
        {
            return Visible && Bounds.Contains(pt) ? this : null;
        }

        /// <summary>Markup tags shown as plain text.</summary>
        internal static string PlainText(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text ?? "";
            return Regex.Replace(text.Replace("<br/>", "\n").Replace("<br>", "\n"), "<[^>]+>", "");
        }
    }

    /// <summary>The sub-items of an item or the items of a host.</summary>
    public class SubItemsCollection : CollectionBase
    {
        private readonly BaseItem _ownerItem;
        private readonly Control _ownerControl;

        public SubItemsCollection(BaseItem owner) { _ownerItem = owner; }
        public SubItemsCollection(Control owner) { _ownerControl = owner; }

        public BaseItem this[int index] => (BaseItem)List[index];
        public BaseItem this[string name]
        {
            get { foreach (BaseItem i in List) if (i.Name == name) return i; return null; }
        }

        // Callers fill items from a pool thread while the panel paints: changes are locked, and
        // layout, paint and hit tests go over a copy.
        private readonly object _sync = new object();

        // An item already held is moved, not held twice (CategoryX inserts its one container again on each bind).
        public int Add(BaseItem item) { lock (_sync) { if (List.Contains(item)) List.Remove(item); return List.Add(item); } }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        public void Insert(int index, BaseItem item) { lock (_sync) { if (List.Contains(item)) List.Remove(item); List.Insert(Math.Min(index, Count), item); } }
        public void Remove(BaseItem item) { lock (_sync) List.Remove(item); }
        public void Remove(string name) { lock (_sync) { var i = this[name]; if (i != null) List.Remove(i); } }
        public new void Clear() { lock (_sync) base.Clear(); }
        public bool Contains(BaseItem item) { return List.Contains(item); }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(BaseItem item) { return List.IndexOf(item); }
        public BaseItem[] ToArray() { lock (_sync) { var a = new BaseItem[Count]; List.CopyTo(a, 0); return a; } }
        public new IEnumerator GetEnumerator() { return ToArray().GetEnumerator(); }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (BaseItem)value;
            item.Parent = _ownerItem;
            if (_ownerControl != null) item.ContainerControl = _ownerControl;
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            var item = (BaseItem)value;
            item.Parent = null;
            if (_ownerControl != null) item.ContainerControl = null;
            Changed();
        }

        protected override void OnClearComplete() { Changed(); }

        private void Changed()
        {
            if (_ownerControl is ItemPanel p) p.NeedLayout();
            else if (_ownerControl is SuperTabControl st) st.TabsChanged();
            else if (_ownerControl != null) _ownerControl.Invalidate();
            else _ownerItem?.NeedRecalc();
        }
    }

    /// <summary>The items of a host, under the name some code aliases.</summary>
    public class BaseItemCollection : SubItemsCollection
    {
        public BaseItemCollection(Control owner) : base(owner) { }
    }

    /// <summary>What an item is painted with.</summary>
    public class ItemRenderArgs
    {
        public BaseItem Item { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle LayoutBounds { get; set; }
        public Control Control { get; set; }
        public Rendering.RenderOwner Owner { get; set; } = new Rendering.RenderOwner();
    }

    /// <summary>Arguments of item painting.</summary>
    public class ItemPaintArgs
    {
        public ItemPaintArgs(Control control, Graphics g, BaseItem item)
        {
            Control = control;
            Graphics = g;
            Font = control?.Font ?? SystemFonts.DefaultFont;
            ForeColor = control?.ForeColor ?? SystemColors.ControlText;
            ItemRenderArgs = new ItemRenderArgs { Item = item, Graphics = g, Bounds = item?.Bounds ?? Rectangle.Empty, LayoutBounds = item?.Bounds ?? Rectangle.Empty, Control = control };
        }

        public Graphics Graphics { get; }
        public Control Control { get; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public ItemRenderArgs ItemRenderArgs { get; }
    }

    /// <summary>A clickable button item with text, image or symbol; can be checked.</summary>
    public class ButtonItem : BaseItem
    {
        private bool _checked;

        public ButtonItem() { }
        public ButtonItem(string name) : base(name) { }
        public ButtonItem(string name, string text) : base(name, text) { }

        public Image Image { get; set; }
        /// <summary>
        /// ImagePosition is never read, and OnPaint always draws the image at the left. DotNetBar
        /// places the image on the side this names.
        /// </summary>
        public eImagePosition ImagePosition { get; set; }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; } = Color.Empty;
        public float SymbolSize { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public eShortcut Shortcut { get; set; }
        public string OptionGroup { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public bool ButtonGroup { get; set; }
        /// <summary>
        /// ColorTable is never read, and the button paints with system colors. DotNetBar picks the
        /// button's color scheme by it.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public bool FontBold { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup)) UncheckGroup(this, OptionGroup);
                OnCheckedChanged(EventArgs.Empty);
                Refresh();
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }

        protected override void OnClick()
        {
            if (AutoCheckOnClick) Checked = string.IsNullOrEmpty(OptionGroup) ? !Checked : true;
            base.OnClick();
        }

        /// <summary>Unchecks the other items of the same option group under the same parent.</summary>
        internal static void UncheckGroup(BaseItem item, string group)
        {
            IEnumerable siblings = item.Parent != null ? (IEnumerable)item.Parent.SubItems : (item.ContainerControl as ItemPanel)?.Items;
            if (siblings == null) return;
            foreach (BaseItem i in siblings)
            {
                if (i == item) continue;
                if (i is ButtonItem b && b.OptionGroup == group) b.Checked = false;
                else if (i is Metro.MetroTileItem m && m.OptionGroup == group) m.Checked = false;
            }
        }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            Size s = base.Measure(g, font, available);
            if (Image != null && FixedSize.IsEmpty) s = new Size(Width > 0 ? Width : s.Width + Image.Width + 4, Height > 0 ? Height : Math.Max(s.Height, Image.Height + 8));
            return s;
        }

        protected override void OnPaint(ItemPaintArgs p)
        {
            Graphics g = p.Graphics;
            Rectangle r = Bounds;
            Color back = Checked ? SystemColors.Highlight : IsMouseDown ? SystemColors.ControlDark : IsMouseOver ? SystemColors.ControlLight : Color.Empty;
            if (!back.IsEmpty) using (var br = new SolidBrush(back)) g.FillRectangle(br, r);
            Rectangle tr = r;
            if (Image != null)
            {
                g.DrawImage(Image, r.X + 4, r.Y + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                tr = new Rectangle(r.X + Image.Width + 6, r.Y, Math.Max(0, r.Width - Image.Width - 6), r.Height);
            }
            else if (!string.IsNullOrEmpty(Symbol) && string.IsNullOrEmpty(Text))
                StylePainter.Symbol(g, Symbol, SymbolSize, SymbolColor, r, p.Font, SymbolSet);
            Color fore = !ForeColor.IsEmpty ? ForeColor : Checked ? SystemColors.HighlightText : p.ForeColor;
            using (var f = FontBold ? new Font(p.Font, FontStyle.Bold) : null)
                StylePainter.Text(g, PlainText(Text), f ?? p.Font, Enabled ? fore : SystemColors.GrayText, tr, StringAlignment.Center, StringAlignment.Center, true);
        }
    }

    /// <summary>A text item with an optional background style and image.</summary>
    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name) : base(name) { }
        public LabelItem(string name, string text) : base(name, text) { }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get { return BackgroundStyle.BackColor; } set { BackgroundStyle.BackColor = value; } }
        public Font Font { get; set; }
        public bool FontBold { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// ImagePosition is never read, and OnPaint always draws the image left of the text.
        /// DotNetBar places the image on the side this names.
        /// </summary>
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;
        public bool WordWrap { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            Font f = Font ?? font;
            if (!FixedSize.IsEmpty) return FixedSize;
            int w = Width > 0 ? Width : 0;
            SizeF sz = w > 0 && WordWrap ? g.MeasureString(PlainText(Text), f, w) : g.MeasureString(PlainText(Text), f);
            int iw = Image != null ? Image.Width + ImageTextSpacing : 0;
            return new Size(w > 0 ? w : (int)Math.Ceiling(sz.Width) + iw + PaddingLeft + PaddingRight + 2,
                            Height > 0 ? Height : Math.Max((int)Math.Ceiling(sz.Height), Image?.Height ?? 0) + PaddingTop + PaddingBottom + 2);
        }

        protected override void OnPaint(ItemPaintArgs p)
        {
            Rectangle r = Bounds;
            BackgroundStyle.PaintBack(p.Graphics, r);
            Rectangle c = BackgroundStyle.Content(new Rectangle(r.X + PaddingLeft, r.Y + PaddingTop, r.Width - PaddingLeft - PaddingRight, r.Height - PaddingTop - PaddingBottom));
            if (Image != null)
            {
                p.Graphics.DrawImage(Image, c.X, c.Y + (c.Height - Image.Height) / 2, Image.Width, Image.Height);
                c = new Rectangle(c.X + Image.Width + ImageTextSpacing, c.Y, Math.Max(0, c.Width - Image.Width - ImageTextSpacing), c.Height);
            }
            Font f = Font ?? p.Font;
            using (var bold = FontBold ? new Font(f, FontStyle.Bold) : null)
                StylePainter.Text(p.Graphics, PlainText(Text), bold ?? f, !ForeColor.IsEmpty ? ForeColor : !BackgroundStyle.TextColor.IsEmpty ? BackgroundStyle.TextColor : p.ForeColor, c, TextAlignment, TextLineAlignment, WordWrap);
        }
    }

    /// <summary>An item that lays out its sub-items in a row or column (wrapping when MultiLine).</summary>
    public class ItemContainer : BaseItem
    {
        public ItemContainer() { }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public string TitleText { get; set; }
        public eOrientation LayoutOrientation { get; set; } = eOrientation.Horizontal;
        public eOrientation Orientation { get => LayoutOrientation; set => LayoutOrientation = value; }
        public bool MultiLine { get; set; }
        public int ItemSpacing { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public bool ResizeItemsToFit { get; set; }

        private int TitleHeight(Graphics g, Font font)
        {
            if (string.IsNullOrEmpty(TitleText)) return 0;
            return (int)Math.Ceiling(g.MeasureString(TitleText, TitleStyle.Font ?? font).Height) + TitleStyle.PaddingTop + TitleStyle.PaddingBottom;
        }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            if (!FixedSize.IsEmpty) return FixedSize;
            // a column that wraps (vertical, MultiLine) starts its next column at the bottom of the control it is on
            int high = LayoutOrientation == eOrientation.Vertical && MultiLine && ContainerControl != null ? ContainerControl.ClientSize.Height : int.MaxValue / 4;
            Rectangle area = new Rectangle(0, 0, available > 0 ? available : int.MaxValue / 4, high);
            Rectangle content = BackgroundStyle.Content(area);
            Size used = ItemLayout.Arrange(g, font, SubItems, content, LayoutOrientation, MultiLine, ItemSpacing, eHorizontalItemsAlignment.Left, false, false);
            int extraW = area.Width - content.Width, extraH = area.Height - content.Height;
            var s = new Size(Width > 0 ? Width : used.Width + extraW, Height > 0 ? Height : used.Height + extraH + TitleHeight(g, font));
            return new Size(Math.Max(s.Width, MinimumSize.Width), Math.Max(s.Height, MinimumSize.Height));
        }

        internal override void Arrange(Graphics g, Font font, Rectangle bounds)
        {
            Bounds = bounds;
            int th = TitleHeight(g, font);
            Rectangle content = BackgroundStyle.Content(new Rectangle(bounds.X, bounds.Y + th, bounds.Width, bounds.Height - th));
            ItemLayout.Arrange(g, font, SubItems, content, LayoutOrientation, MultiLine, ItemSpacing, HorizontalItemAlignment, ResizeItemsToFit, true);
        }

        protected override void OnPaint(ItemPaintArgs p)
        {
            BackgroundStyle.PaintBack(p.Graphics, Bounds);
            if (!string.IsNullOrEmpty(TitleText))
            {
                int th = TitleHeight(p.Graphics, p.Font);
                var tr = new Rectangle(Bounds.X, Bounds.Y, Bounds.Width, th);
                TitleStyle.PaintBack(p.Graphics, tr);
                TitleStyle.PaintText(p.Graphics, TitleText, p.Font, p.ForeColor, tr);
            }
            foreach (BaseItem i in SubItems)
                if (i.Visible) ItemLayout.PaintItem(p, i);
        }

        internal override BaseItem HitTest(Point pt)
        {
            if (!Visible || !Bounds.Contains(pt)) return null;
            BaseItem[] items = SubItems.ToArray();
            for (int i = items.Length - 1; i >= 0; i--)
            {
                BaseItem hit = items[i].HitTest(pt);
                if (hit != null) return hit;
            }
            return this;
        }
    }

    /// <summary>An item that hosts a control.</summary>
    public class ControlContainerItem : BaseItem
    {
        public ControlContainerItem() { }
        public ControlContainerItem(string name) : base(name) { }

        public Control Control { get; set; }
        public bool AllowItemResize { get; set; } = true;
        public eMenuVisibility MenuVisibility { get; set; }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            return Control != null ? Control.Size : base.Measure(g, font, available);
        }

        internal override void Arrange(Graphics g, Font font, Rectangle bounds)
        {
            base.Arrange(g, font, bounds);
            Control host = ContainerControl;
            if (Control == null || host == null) return;
            if (Control.Parent != host) host.Controls.Add(Control);
            Control.Bounds = AllowItemResize ? bounds : new Rectangle(bounds.Location, Control.Size);
        }

        protected override void OnPaint(ItemPaintArgs p) { }
    }

    /// <summary>Flow layout of items, shared by ItemPanel and ItemContainer.</summary>
    internal static class ItemLayout
    {
        /// <summary>Places the visible items inside area; returns the size they use.</summary>
        public static Size Arrange(Graphics g, Font font, SubItemsCollection items, Rectangle area, eOrientation orientation, bool multiLine,
            int spacing, eHorizontalItemsAlignment align, bool stretch, bool place)
        {
            var rows = new List<List<KeyValuePair<BaseItem, Size>>>();
            var row = new List<KeyValuePair<BaseItem, Size>>();
            bool horizontal = orientation == eOrientation.Horizontal;
            int pos = 0, usedW = 0, usedH = 0;
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                Size s = item.Measure(g, font, horizontal ? area.Width : area.Width);
                if (!horizontal && stretch) s.Width = area.Width;
                int len = horizontal ? s.Width : s.Height;
                int limit = horizontal ? area.Width : area.Height;
                if (row.Count > 0 && multiLine && pos + len > limit)
                {
                    rows.Add(row); row = new List<KeyValuePair<BaseItem, Size>>(); pos = 0;
                }
                row.Add(new KeyValuePair<BaseItem, Size>(item, s));
                pos += len + spacing;
                if (item.ContainerNewLineAfter && multiLine) { rows.Add(row); row = new List<KeyValuePair<BaseItem, Size>>(); pos = 0; }
            }
            if (row.Count > 0) rows.Add(row);

            int cross = 0;
            foreach (var r in rows)
            {
                int mainLen = 0, crossLen = 0;
                foreach (var kv in r)
                {
                    mainLen += (horizontal ? kv.Value.Width : kv.Value.Height) + spacing;
                    crossLen = Math.Max(crossLen, horizontal ? kv.Value.Height : kv.Value.Width);
                }
                mainLen = Math.Max(0, mainLen - spacing);
                int start = 0;
                if (horizontal && align == eHorizontalItemsAlignment.Center) start = Math.Max(0, (area.Width - mainLen) / 2);
                else if (horizontal && align == eHorizontalItemsAlignment.Right) start = Math.Max(0, area.Width - mainLen);
                int p = start;
                foreach (var kv in r)
                {
                    Rectangle b = horizontal
                        ? new Rectangle(area.X + p, area.Y + cross, kv.Value.Width, kv.Value.Height)
                        : new Rectangle(area.X + cross, area.Y + p, kv.Value.Width, kv.Value.Height);
                    if (place) kv.Key.Arrange(g, font, b);
                    p += (horizontal ? kv.Value.Width : kv.Value.Height) + spacing;
                }
                if (horizontal) { usedW = Math.Max(usedW, start + mainLen); usedH = cross + crossLen; }
                else { usedH = Math.Max(usedH, mainLen); usedW = cross + crossLen; }
                cross += crossLen + spacing;
            }
            return new Size(usedW, usedH);
        }

        public static void PaintItem(ItemPaintArgs parent, BaseItem item)
        {
            var p = new ItemPaintArgs(parent.Control, parent.Graphics, item) { Font = parent.Font, ForeColor = parent.ForeColor };
            var panel = parent.Control as ItemPanel;
            if (panel != null && panel.Renderer != null) panel.Renderer.PaintItem(p);
            else item.Paint(p);
        }
    }
}
