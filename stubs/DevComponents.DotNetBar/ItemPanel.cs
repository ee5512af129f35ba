// Stands in for DevComponents DotNetBar: ItemPanel (a panel that shows its items as clickable tiles),
// ListBoxAdv with ListBoxItem, and the item renderers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>Lays out its items (tiles, buttons, labels, containers), paints them and raises their clicks.</summary>
    public class ItemPanel : Panel
    {
        private BaseItem _hover, _down;
        private Cursor _ownCursor;
        private BaseRenderer _renderer;

        public ItemPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(this);
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; } = eOrientation.Horizontal;
        public bool MultiLine { get; set; }
        public int ItemSpacing { get; set; }
        public bool ResizeItemsToFit { get; set; } = true;
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        /// <summary>
        /// This flag and the others down to FadeEffect are only stored. Nothing in this stub reads
        /// them, so the panel has no keyboard navigation, item drag and drop or fade effect,
        /// whereas DotNetBar switches these features on and off by them.
        /// </summary>
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public bool KeyboardNavigationEnabled { get; set; } = true;
        public bool MouseClientScrollEnabled { get; set; } = true;
        public bool ReserveLeftSpace { get; set; }
        public bool FitButtonsToContainerWidth { get; set; }
        public bool FadeEffect { get; set; }
        /// <summary>
        /// Style is stored but never read, and the items here are painted with system colors.
        /// DotNetBar picks its colors by this style.
        /// </summary>
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;
        /// <summary>Kept only; nothing checks it.</summary>
        public string LicenseKey { get; set; }

        /// <summary>The checked items (tiles and buttons), nested ones included.</summary>
        public System.Collections.Generic.List<BaseItem> SelectedItems
        {
            get
            {
                var list = new System.Collections.Generic.List<BaseItem>();
                Collect(Items, list);
                return list;
            }
        }

        private static void Collect(SubItemsCollection items, System.Collections.Generic.List<BaseItem> list)
        {
            foreach (BaseItem i in items)
            {
                if (i is Metro.MetroTileItem m ? m.Checked : i is ButtonItem b && b.Checked) list.Add(i);
                Collect(i.SubItems, list);
            }
        }

        /// <summary>Raised with the clicked item as sender.</summary>
        public event EventHandler ItemClick;
        /// <summary>Raised on a press with the item under the mouse as sender (the panel when there is none).</summary>
        public new event MouseEventHandler MouseDown;

        /// <summary>The renderer that paints the items; created by CreateRenderer.</summary>
        public ItemPanelRenderer Renderer
        {
            get { if (_renderer == null) _renderer = CreateRenderer(); return _renderer as ItemPanelRenderer; }
        }

        public virtual BaseRenderer CreateRenderer() { return new ItemPanelRenderer(); }

        private bool _dirty = true;
        private static readonly Bitmap _measureBitmap = new Bitmap(1, 1);

        /// <summary>Marks the layout stale; it is redone before the next paint or hit test.</summary>
        internal void NeedLayout()
        {
            _dirty = true;
            Invalidate();
        }

        private void EnsureLayout()
        {
            if (_dirty) RecalcLayout();
        }

        /// <summary>Lays the items out now.</summary>
        internal void RecalcLayout()
        {
            if (IsDisposed) return;
            _dirty = false;
            lock (_measureBitmap)
            using (Graphics g = Graphics.FromImage(_measureBitmap))
            {
                Rectangle area = BackgroundStyle.Content(new Rectangle(Padding.Left, Padding.Top, Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical)));
                if (AutoScroll) area.Offset(AutoScrollPosition);
                bool stretch = ResizeItemsToFit && LayoutOrientation == eOrientation.Vertical;
                Size used = ItemLayout.Arrange(g, Font, Items, area, LayoutOrientation, MultiLine, ItemSpacing, HorizontalItemAlignment, stretch, true);
                if (AutoScroll) AutoScrollMinSize = new Size(LayoutOrientation == eOrientation.Horizontal && MultiLine ? 0 : used.Width, used.Height + BackgroundStyle.PaddingBottom);
            }
            Invalidate();
        }

        public new void Refresh() { RecalcLayout(); base.Refresh(); }

        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); NeedLayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); NeedLayout(); }
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); RecalcLayout(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (AutoScroll) RecalcLayout(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBack(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            var p = new ItemPaintArgs(this, e.Graphics, null);
            foreach (BaseItem item in Items)
                if (item.Visible && item.Bounds.IntersectsWith(e.ClipRectangle)) ItemLayout.PaintItem(p, item);
            base.OnPaint(e);
        }

        /// <summary>The item under a point, deepest first.</summary>
        internal BaseItem HitTest(Point pt)
        {
            EnsureLayout();
            BaseItem[] items = Items.ToArray();
            for (int i = items.Length - 1; i >= 0; i--)
            {
                BaseItem hit = items[i].HitTest(pt);
                if (hit != null) return hit;
            }
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BaseItem hit = HitTest(e.Location);
            if (hit == _hover) return;
            _hover?.DoMouseLeave();
            _hover = hit;
            hit?.DoMouseEnter();
            if (_ownCursor == null) _ownCursor = Cursor;
            Cursor = hit?.Cursor ?? _ownCursor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover?.DoMouseLeave();
            _hover = null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _down = HitTest(e.Location);
            if (_down != null && _down.Enabled) _down.DoMouseDown(e);
            MouseDown?.Invoke((object)_down ?? this, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            BaseItem hit = HitTest(e.Location);
            BaseItem down = _down;
            _down = null;
            if (down == null || !down.Enabled) return;
            down.DoMouseUp(e);
            if (hit == down && e.Button == MouseButtons.Left) ClickItem(down);
        }

        /// <summary>Clicks an item: its own Click, then ItemClick.</summary>
        internal void ClickItem(BaseItem item)
        {
            item.RaiseClick();
            ItemClick?.Invoke(item, EventArgs.Empty);
        }
    }

    /// <summary>A list of ListBoxItem rows, optionally with check boxes.</summary>
    public class ListBoxAdv : ItemPanel
    {
        public ListBoxAdv()
        {
            LayoutOrientation = eOrientation.Vertical;
            ResizeItemsToFit = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public eSelectionMode SelectionMode { get; set; } = eSelectionMode.One;
        public bool CheckBoxesVisible { get; set; }
        /// <summary>
        /// CheckStateMember is only stored, since this stub has no data binding. DotNetBar reads
        /// the check state of bound rows from the named member.
        /// </summary>
        public string CheckStateMember { get; set; }

        public event EventHandler SelectedIndexChanged;

        public ListBoxItem SelectedItem
        {
            get { foreach (BaseItem i in Items) if (i is ListBoxItem l && l.IsSelected) return l; return null; }
        }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Items.Count; i++) if (Items[i] is ListBoxItem l && l.IsSelected) return i; return -1; }
        }

        public ListBoxItem[] CheckedItems
        {
            get
            {
                var list = new System.Collections.Generic.List<ListBoxItem>();
                foreach (BaseItem i in Items) if (i is ListBoxItem l && l.CheckState == CheckState.Checked) list.Add(l);
                return list.ToArray();
            }
        }

        public void SetItemCheckState(ListBoxItem item, CheckState state) { item.CheckState = state; }
        public void SetItemCheckState(int index, CheckState state) { ((ListBoxItem)Items[index]).CheckState = state; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (HitTest(e.Location) is ListBoxItem item && e.Button == MouseButtons.Left)
            {
                if (CheckBoxesVisible || SelectionMode == eSelectionMode.CheckBox)
                    item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                bool multi = SelectionMode == eSelectionMode.MultiExtended;
                if (!multi || (ModifierKeys & Keys.Control) == 0)
                    foreach (BaseItem i in Items) if (i is ListBoxItem l && l != item) l.IsSelected = false;
                item.IsSelected = multi ? !item.IsSelected || (ModifierKeys & Keys.Control) == 0 : true;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
            base.OnMouseUp(e);
        }
    }

    /// <summary>A row of ListBoxAdv.</summary>
    public class ListBoxItem : BaseItem
    {
        public ListBoxItem() { }

        public bool IsSelected { get; set; }
        public CheckState CheckState { get; set; }
        public Image Image { get; set; }
        public string Symbol { get; set; }

        internal override Size Measure(Graphics g, Font font, int available)
        {
            Size s = base.Measure(g, font, available);
            return new Size(Math.Max(s.Width, available), s.Height);
        }

        protected override void OnPaint(ItemPaintArgs p)
        {
            Rectangle r = Bounds;
            if (IsSelected) p.Graphics.FillRectangle(SystemBrushes.Highlight, r);
            int x = r.X + 4;
            var lb = ContainerControl as ListBoxAdv;
            if (lb != null && (lb.CheckBoxesVisible || lb.SelectionMode == eSelectionMode.CheckBox))
            {
                int s = Math.Min(13, r.Height - 2);
                ControlPaint.DrawCheckBox(p.Graphics, x, r.Y + (r.Height - s) / 2, s, s, CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
                x += s + 4;
            }
            StylePainter.Text(p.Graphics, PlainText(Text), p.Font, IsSelected ? SystemColors.HighlightText : p.ForeColor,
                new Rectangle(x, r.Y, r.Right - x, r.Height), StringAlignment.Near, StringAlignment.Center, false);
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Base of the renderers.</summary>
    public class BaseRenderer
    {
    }

    /// <summary>Paints the items of an ItemPanel; a subclass may take over an item's look.</summary>
    public class ItemPanelRenderer : BaseRenderer
    {
        /// <summary>Paints an item: by default the item's own look.</summary>
        public virtual void PaintItemBackground(ItemPaintArgs p)
        {
            p.ItemRenderArgs.Item?.Paint(p);
        }

        internal void PaintItem(ItemPaintArgs p) { PaintItemBackground(p); }
    }
}
