// Stands in for DevComponents DotNetBar: LabelX, ButtonX, PanelEx, ExpandablePanel and Office2007Form,
// built on the nearest Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control painted with a background style (the base of the item-hosting controls).</summary>
    public class BaseItemControl : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A label painted with a background style, image or symbol, padding and aligned text.</summary>
    public class LabelX : BaseItemControl
    {
        private bool _fontBold;

        public LabelX()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // A label takes no focus when clicked: the focused box keeps the keys sent to it.
            SetStyle(ControlStyles.Selectable, false);
        }

        public Image Image { get; set; }

        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;
        public bool WordWrap { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; } = Color.Empty;
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public Color SingleLineColor { get; set; } = Color.Empty;
        public eBorderSide BorderSide { get; set; } = eBorderSide.Bottom;
        public bool EnableMarkup { get; set; } = true;
        public bool FontBold
        {
            get { return _fontBold; }
            set { _fontBold = value; Font = new Font(Font, value ? Font.Style | FontStyle.Bold : Font.Style & ~FontStyle.Bold); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            // A label paints its own back colour (a transparent one shows its parent) even where
            // the Opaque style leaves the background unerased (TouchLabelX).
            if (GetStyle(ControlStyles.Opaque)) base.OnPaintBackground(e);
            BackgroundStyle.PaintBack(g, r);
            Rectangle c = BackgroundStyle.Content(new Rectangle(r.X + PaddingLeft, r.Y + PaddingTop, r.Width - PaddingLeft - PaddingRight, r.Height - PaddingTop - PaddingBottom));
            Color fore = Enabled ? (!BackgroundStyle.TextColor.IsEmpty ? BackgroundStyle.TextColor : ForeColor) : SystemColors.GrayText;
            // This stub passes markup text through BaseItem.PlainText and draws it in one font and
            // colour, while DotNetBar renders the markup tags themselves, such as bold and colour.
            string text = EnableMarkup ? BaseItem.PlainText(Text) : Text;
            Size isz = Image != null ? Image.Size : !string.IsNullOrEmpty(Symbol) ? new Size((int)Math.Max(12, (SymbolSize > 0 ? SymbolSize : Font.Size) * 1.6f), (int)Math.Max(12, (SymbolSize > 0 ? SymbolSize : Font.Size) * 1.6f)) : Size.Empty;
            if (!isz.IsEmpty)
            {
                Rectangle ir;
                bool only = string.IsNullOrEmpty(text);
                switch (only ? eImagePosition.Top : ImagePosition)
                {
                    case eImagePosition.Right: ir = new Rectangle(c.Right - isz.Width, c.Y + (c.Height - isz.Height) / 2, isz.Width, isz.Height); c.Width -= isz.Width + ImageTextSpacing; break;
                    case eImagePosition.Top: ir = new Rectangle(c.X + (c.Width - isz.Width) / 2, only ? c.Y + (c.Height - isz.Height) / 2 : c.Y, isz.Width, isz.Height); if (!only) { c.Y += isz.Height + ImageTextSpacing; c.Height -= isz.Height + ImageTextSpacing; } break;
                    case eImagePosition.Bottom: ir = new Rectangle(c.X + (c.Width - isz.Width) / 2, c.Bottom - isz.Height, isz.Width, isz.Height); c.Height -= isz.Height + ImageTextSpacing; break;
                    default: ir = new Rectangle(c.X, c.Y + (c.Height - isz.Height) / 2, isz.Width, isz.Height); c.X += isz.Width + ImageTextSpacing; c.Width -= isz.Width + ImageTextSpacing; break;
                }
                if (Image != null) g.DrawImage(Image, ir);
                else StylePainter.Symbol(g, Symbol, SymbolSize, SymbolColor.IsEmpty ? fore : SymbolColor, ir, Font, SymbolSet);
            }
            StylePainter.Text(g, text, BackgroundStyle.Font ?? Font, fore, c, TextAlignment, TextLineAlignment, WordWrap || text.Contains("\n"));
            base.OnPaint(e);
        }
    }

    /// <summary>A button painted in its colour table, with optional symbol and drop-down sub-items.</summary>
    public class ButtonX : Button
    {
        /// <summary>
        /// This stub builds ButtonX on the Windows Forms Button, unlike DotNetBar, whose ButtonX is
        /// its own item control; so here it carries all of Button's members and behaviour.
        /// </summary>
        private eButtonColor _colorTable = eButtonColor.Office2007WithBackground;
        private Color _textColor = Color.Empty;

        public ButtonX()
        {
            SubItems = new SubItemsCollection(this);
            FlatStyle = FlatStyle.Flat;
            ApplyColors();
        }

        public eButtonColor ColorTable { get { return _colorTable; } set { _colorTable = value; ApplyColors(); } }
        /// <summary>
        /// Style is only stored in this stub, while in DotNetBar it chooses the rendering style the
        /// button is drawn in.
        /// </summary>
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.StyleManagerControlled;
        public Color TextColor { get { return _textColor; } set { _textColor = value; if (!value.IsEmpty) ForeColor = value; } }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; } = Color.Empty;
        public float SymbolSize { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public bool AutoExpandOnClick { get; set; }
        /// <summary>
        /// FadeEffect is only stored in this stub, while DotNetBar uses it to fade the button
        /// between its normal and hover looks.
        /// </summary>
        public bool FadeEffect { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public eShortcut Shortcut { get; set; }
        public eCornerType CornerType { get; set; }
        /// <summary>
        /// Checked has no effect on painting in this stub, while DotNetBar draws a checked button
        /// in its pressed look.
        /// </summary>
        public bool Checked { get; set; }
        public SubItemsCollection SubItems { get; }

        private void ApplyColors()
        {
            Color back, border;
            switch (_colorTable)
            {
                case eButtonColor.Orange: case eButtonColor.OrangeWithBackground: back = Color.FromArgb(255, 213, 140); border = Color.FromArgb(204, 153, 61); break;
                case eButtonColor.Magenta: back = Color.FromArgb(238, 200, 228); border = Color.FromArgb(180, 90, 160); break;
                case eButtonColor.Blue: case eButtonColor.BlueOrb: case eButtonColor.BlueWithBackground: back = Color.FromArgb(210, 228, 250); border = Color.FromArgb(120, 160, 210); break;
                case eButtonColor.Flat: back = BackColor; border = SystemColors.ControlDark; break;
                default: back = Color.FromArgb(235, 240, 248); border = Color.FromArgb(150, 170, 200); break;
            }
            BackColor = back;
            FlatAppearance.BorderColor = border;
            if (_textColor.IsEmpty) ForeColor = SystemColors.ControlText;
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
            if (ShowSubItems && SubItems.Count > 0 && AutoExpandOnClick) ShowMenu();
        }

        /// <summary>Shows the sub-items as a drop-down menu whose entries click the items.</summary>
        private void ShowMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                if (!item.Visible) continue;
                BaseItem it = item;
                var mi = new ToolStripMenuItem(BaseItem.PlainText(item.Text)) { Enabled = item.Enabled };
                mi.Click += (s, a) => it.RaiseClick();
                menu.Items.Add(mi);
            }
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
            {
                base.OnPaint(e);
            }
            else
            {
                // Mono drops a caption whose line is taller than the room its button layout leaves
                // (the designer's 9 pt Chinese captions in 23 px buttons), so the flat button is
                // painted here with its caption centred and unclipped.
                Rectangle r = ClientRectangle;
                using (var back = new SolidBrush(Enabled ? BackColor : SystemColors.Control)) e.Graphics.FillRectangle(back, r);
                ControlPaint.DrawBorder(e.Graphics, r, FlatAppearance.BorderColor, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(e.Graphics, BaseItem.PlainText(Text), Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
            }
            if (!string.IsNullOrEmpty(Symbol) && Image == null)
            {
                Rectangle r = ClientRectangle;
                Rectangle sr = string.IsNullOrEmpty(Text) ? r : new Rectangle(r.X + 4, r.Y, r.Height, r.Height);
                StylePainter.Symbol(e.Graphics, Symbol, SymbolSize, SymbolColor.IsEmpty ? ForeColor : SymbolColor, sr, Font, SymbolSet);
            }
        }
    }

    /// <summary>A panel painted with an ItemStyle (and StyleMouseOver / StyleMouseDown while hovered or pressed), with centred text.</summary>
    public class PanelEx : Panel
    {
        private bool _over, _down;

        public PanelEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            foreach (var style in new[] { Style, StyleMouseOver, StyleMouseDown }) style.Changed += (s, e) => Invalidate();
        }

        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
        public bool AntiAlias { get; set; }
        public bool MarkupUsesStyleAlignment { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected virtual ItemStyle CurrentStyle => _down && StyleMouseDown.IsSet ? StyleMouseDown : _over && StyleMouseOver.IsSet ? StyleMouseOver : Style;

        protected override void OnMouseEnter(EventArgs e) { _over = true; if (StyleMouseOver.IsSet) Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _over = _down = false; if (StyleMouseOver.IsSet || StyleMouseDown.IsSet) Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _down = true; if (StyleMouseDown.IsSet) Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _down = false; if (StyleMouseDown.IsSet) Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Enabled && !DisabledBackColor.IsEmpty)
                using (var br = new SolidBrush(DisabledBackColor)) e.Graphics.FillRectangle(br, ClientRectangle);
            PaintPanel(e.Graphics);
            base.OnPaint(e);
        }

        protected virtual void PaintPanel(Graphics g) { PaintStyle(g, ClientRectangle, CurrentStyle, Text); }

        internal void PaintStyle(Graphics g, Rectangle r, ItemStyle style, string text)
        {
            SmoothingMode sm = g.SmoothingMode;
            if (AntiAlias || style.CornerType == eCornerType.Rounded) g.SmoothingMode = SmoothingMode.AntiAlias;
            style.Paint(g, r, BaseItem.PlainText(text), Font, Enabled ? ForeColor : SystemColors.GrayText);
            g.SmoothingMode = sm;
        }
    }

    /// <summary>A panel with a title bar that collapses it to the title when clicked.</summary>
    public class ExpandablePanel : PanelEx
    {
        private bool _expanded = true;
        private int _titleHeight = 26;

        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get; set; }
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public Rectangle ExpandedBounds { get; set; }
        public int TitleHeight { get { return _titleHeight; } set { _titleHeight = value; PerformLayout(); Invalidate(); } }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                if (!value) ExpandedBounds = Bounds;
                _expanded = value;
                if (HideControlsWhenCollapsed) foreach (Control c in Controls) c.Visible = value;
                // The height changes in one step in this stub, while DotNetBar's ExpandablePanel
                // animates the collapse and the expansion.
                Height = value ? (ExpandedBounds.Height > _titleHeight ? ExpandedBounds.Height : Height) : _titleHeight;
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { Rectangle r = base.DisplayRectangle; return new Rectangle(r.X, r.Y + _titleHeight, r.Width, Math.Max(0, r.Height - _titleHeight)); }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ExpandOnTitleClick && e.Y < _titleHeight) Expanded = !Expanded;
        }

        protected override void PaintPanel(Graphics g)
        {
            PaintStyle(g, new Rectangle(0, _titleHeight, Width, Math.Max(0, Height - _titleHeight)), Style, null);
            PaintStyle(g, new Rectangle(0, 0, Width, _titleHeight), TitleStyle, TitleText);
            string glyph = Expanded ? "\u25B2" : "\u25BC";
            StylePainter.Text(g, glyph, Font, TitleStyle.ForeColor.GetColor().IsEmpty ? ForeColor : TitleStyle.ForeColor.GetColor(),
                new Rectangle(Width - _titleHeight, 0, _titleHeight, _titleHeight), StringAlignment.Center, StringAlignment.Center, false);
        }
    }

    /// <summary>A plain form.</summary>
    public class Office2007Form : Form
    {
        /// <summary>
        /// EnableGlass is only stored in this stub, while in DotNetBar it turns on Windows glass
        /// for the form's frame where the system supports it.
        /// </summary>
        public bool EnableGlass { get; set; }
    }
}
