// Stands in for DevComponents DotNetBar: the on-screen keyboard (KeyboardControl, its layouts, keys,
// renderers and colour table). The control paints the keys of the current layout and raises SendingKey.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Keyboard
{
    /// <summary>
    /// Lays out and paints an on-screen keyboard and turns mouse clicks on its keys into
    /// keystrokes. A LinearKeyboardLayout arranges its keys by scaling each line's width units to
    /// the control's width and the line heights to the area below the top bar. The control
    /// re-arranges the current layout before each paint and each hit test. A key counts as pressed
    /// only when the mouse goes down and comes back up inside its bounds. PressKey then raises
    /// SendingKey and, unless the event is cancelled, sends Info or the escaped caption through
    /// SendKeys, then switches to the key's ChangeToLayout index if it is valid. Changing
    /// CurrentLayoutIndex raises Changed, which repaints the control, and releasing the mouse on
    /// the close button hides the control.
    /// </summary>
    public enum KeyStyle { Normal, Standard, Dark, Light, Pressed, Highlight, Toggled, Toggle, Confirm, Back }

    /// <summary>A key: what it shows, what it sends and the layout it switches to.</summary>
    public class Key
    {
        public Key(string caption, string info, int width, int height, KeyStyle style, int changeToLayout)
        {
            Caption = caption; Info = info; Width = width; Height = height; Style = style; ChangeToLayout = changeToLayout;
        }

        public string Caption { get; set; }
        /// <summary>What the key sends; the caption when null.</summary>
        public string Info { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public KeyStyle Style { get; set; }
        /// <summary>The layout a press switches to, or -1.</summary>
        public int ChangeToLayout { get; set; }
        public Rectangle Bounds { get; internal set; }
        public string Value => Info ?? Caption;
    }

    /// <summary>A set of keys.</summary>
    public abstract class KeyboardLayout
    {
        public List<Key> Keys { get; } = new List<Key>();

        /// <summary>Places the keys inside the given area.</summary>
        internal abstract void Arrange(Rectangle area);
    }

    /// <summary>Keys in lines, each key as wide as its width units.</summary>
    public class LinearKeyboardLayout : KeyboardLayout
    {
        private readonly List<List<Key>> _lines = new List<List<Key>> { new List<Key>() };

        /// <summary>Adds a key to the last line; hint and the last argument are kept by callers only.</summary>
        public Key AddKey(string caption, string info = null, string hint = null, int width = 10, int height = 10, KeyStyle style = KeyStyle.Normal, int changeToLayout = -1, int changeToLayoutEx = -1)
        {
            var key = new Key(caption, info, width, height, style, changeToLayout);
            _lines[_lines.Count - 1].Add(key);
            Keys.Add(key);
            return key;
        }

        public void AddLine() { _lines.Add(new List<Key>()); }

        internal override void Arrange(Rectangle area)
        {
            var lines = _lines.FindAll(l => l.Count > 0);
            if (lines.Count == 0) return;
            int units = 0, hunits = 0;
            foreach (var l in lines)
            {
                int w = 0, h = 0;
                foreach (var k in l) { w += Math.Max(1, k.Width); h = Math.Max(h, Math.Max(1, k.Height)); }
                units = Math.Max(units, w);
                hunits += h;
            }
            const int gap = 3;
            float sx = (float)area.Width / units, sy = (float)area.Height / hunits;
            float y = area.Y;
            foreach (var l in lines)
            {
                int h = 0;
                foreach (var k in l) h = Math.Max(h, Math.Max(1, k.Height));
                float x = area.X;
                foreach (var k in l)
                {
                    float w = Math.Max(1, k.Width) * sx;
                    k.Bounds = new Rectangle((int)x + gap / 2, (int)y + gap / 2, Math.Max(1, (int)w - gap), Math.Max(1, (int)(h * sy) - gap));
                    x += w;
                }
                y += h * sy;
            }
        }
    }

    /// <summary>The layouts of a keyboard and which one shows.</summary>
    public class Keyboard
    {
        private int _current;

        public List<KeyboardLayout> Layouts { get; } = new List<KeyboardLayout>();
        internal event EventHandler Changed;

        public int CurrentLayoutIndex
        {
            get { return _current; }
            set { _current = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal KeyboardLayout CurrentLayout => _current >= 0 && _current < Layouts.Count ? Layouts[_current] : null;
    }

    public class KeyboardKeyCancelEventArgs : CancelEventArgs
    {
        public KeyboardKeyCancelEventArgs(string key) { Key = key; }
        public string Key { get; }
    }

    public delegate void KeyCancelEventHandler(object sender, KeyboardKeyCancelEventArgs e);

    public class KeyRendererEventArgs : EventArgs
    {
        public KeyRendererEventArgs(KeyboardControl keyboard, Graphics g, Key key, bool isDown) { Keyboard = keyboard; Graphics = g; Key = key; IsDown = isDown; Bounds = key.Bounds; }
        public KeyboardControl Keyboard { get; }
        public Graphics Graphics { get; }
        public Key Key { get; }
        public bool IsDown { get; }
        public Rectangle Bounds { get; }
    }

    public class BackgroundRendererEventArgs : EventArgs
    {
        public BackgroundRendererEventArgs(Graphics g, Rectangle bounds) { Graphics = g; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
    }

    public class TopBarRendererEventArgs : EventArgs
    {
        public TopBarRendererEventArgs(Graphics g, Rectangle bounds, string text) { Graphics = g; Bounds = bounds; Text = text; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public string Text { get; }
    }

    public class CloseButtonRendererEventArgs : EventArgs
    {
        public CloseButtonRendererEventArgs(Graphics g, Rectangle bounds, bool isDown) { Graphics = g; Bounds = bounds; IsDown = isDown; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool IsDown { get; }
    }

    /// <summary>Colours of the keyboard, with brushes made from them.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VirtualKeyboardColorTable
    {
        private readonly Dictionary<string, SolidBrush> _brushes = new Dictionary<string, SolidBrush>();

        public Color BackgroundColor { get; set; } = Color.FromArgb(60, 60, 60);
        public Color KeysColor { get; set; } = Color.FromArgb(40, 40, 40);
        public Color LightKeysColor { get; set; } = Color.FromArgb(80, 80, 80);
        public Color DarkKeysColor { get; set; } = Color.FromArgb(20, 20, 20);
        public Color PressedKeysColor { get; set; } = Color.FromArgb(0, 120, 215);
        public Color DownKeysColor { get; set; } = Color.FromArgb(0, 120, 215);
        public Color TextColor { get; set; } = Color.White;
        public Color DownTextColor { get; set; } = Color.White;
        public Color ToggleTextColor { get; set; } = Color.Orange;
        public Color TopBarTextColor { get; set; } = Color.White;

        private Brush Get(string name, Color c)
        {
            if (!_brushes.TryGetValue(name, out SolidBrush b)) _brushes[name] = b = new SolidBrush(c);
            else if (b.Color != c) b.Color = c;
            return b;
        }

        public Brush BackgroundBrush => Get("bg", BackgroundColor);
        public Brush KeysBrush => Get("k", KeysColor);
        public Brush LightKeysBrush => Get("lk", LightKeysColor);
        public Brush DarkKeysBrush => Get("dk", DarkKeysColor);
        public Brush PressedKeysBrush => Get("pk", PressedKeysColor);
        public Brush DownKeysBrush => Get("down", DownKeysColor);
        public Brush TextBrush => Get("t", TextColor);
        public Brush DownTextBrush => Get("dt", DownTextColor);
        public Brush ToggleTextBrush => Get("tt", ToggleTextColor);
        public Brush TopBarTextBrush => Get("tb", TopBarTextColor);
    }

    /// <summary>Paints a keyboard: background, flat keys with centred captions, top bar, close button.</summary>
    public abstract class Renderer
    {
        public VirtualKeyboardColorTable ColorTable { get; set; } = new VirtualKeyboardColorTable();

        public virtual void DrawBackground(BackgroundRendererEventArgs args)
        {
            args.Graphics.FillRectangle(ColorTable.BackgroundBrush, args.Bounds);
        }

        public virtual void DrawKey(KeyRendererEventArgs args)
        {
            Key k = args.Key;
            Brush back = args.IsDown ? ColorTable.DownKeysBrush
                : k.Style == KeyStyle.Dark ? ColorTable.DarkKeysBrush
                : k.Style == KeyStyle.Light ? ColorTable.LightKeysBrush
                : k.Style == KeyStyle.Pressed || k.Style == KeyStyle.Highlight || k.Style == KeyStyle.Confirm ? ColorTable.PressedKeysBrush
                : ColorTable.KeysBrush;
            Brush text = args.IsDown ? ColorTable.DownTextBrush : k.Style == KeyStyle.Toggled || k.Style == KeyStyle.Toggle ? ColorTable.ToggleTextBrush : ColorTable.TextBrush;
            args.Graphics.FillRectangle(back, args.Bounds);
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                args.Graphics.DrawString(k.Caption, args.Keyboard?.Font ?? SystemFonts.DefaultFont, text, args.Bounds, sf);
        }

        public virtual void DrawTopBar(TopBarRendererEventArgs args)
        {
            args.Graphics.DrawString(args.Text, SystemFonts.DefaultFont, ColorTable.TopBarTextBrush, args.Bounds);
        }

        public virtual void DrawCloseButton(CloseButtonRendererEventArgs args)
        {
            Rectangle r = Rectangle.Inflate(args.Bounds, -5, -5);
            using (var pen = new Pen(ColorTable.TextColor, 2f))
            {
                args.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                args.Graphics.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
            }
        }
    }

    /// <summary>The flat renderer, optionally anti-aliased.</summary>
    public class FlatStyleRenderer : Renderer
    {
        public bool ForceAntiAlias { get; set; }

        public override void DrawKey(KeyRendererEventArgs args)
        {
            if (ForceAntiAlias) args.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            base.DrawKey(args);
        }
    }

    /// <summary>An on-screen keyboard: paints the keys of the current layout; a pressed key raises SendingKey,
    /// and unless cancelled, is sent to the focused control.</summary>
    public class KeyboardControl : Control
    {
        private Keyboard _keyboard;
        private Renderer _renderer;
        private VirtualKeyboardColorTable _colorTable;
        private Key _down;
        private bool _closeDown;
        private bool _topBar = true;

        public KeyboardControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            Renderer = new FlatStyleRenderer();
        }

        public event KeyCancelEventHandler SendingKey;

        public Keyboard Keyboard
        {
            get { return _keyboard; }
            set
            {
                if (_keyboard != null) _keyboard.Changed -= KeyboardChanged;
                _keyboard = value;
                if (_keyboard != null) _keyboard.Changed += KeyboardChanged;
                Invalidate();
            }
        }

        public Renderer Renderer
        {
            get { return _renderer; }
            set { _renderer = value; if (_renderer != null && _colorTable != null) _renderer.ColorTable = _colorTable; Invalidate(); }
        }

        public VirtualKeyboardColorTable ColorTable
        {
            get { return _colorTable ?? _renderer?.ColorTable; }
            set { _colorTable = value; if (_renderer != null && value != null) _renderer.ColorTable = value; Invalidate(); }
        }

        public bool IsTopBarVisible { get { return _topBar; } set { _topBar = value; Invalidate(); } }

        private void KeyboardChanged(object sender, EventArgs e) { Invalidate(); }

        private int TopBarHeight => _topBar ? Font.Height + 8 : 0;
        private Rectangle CloseBounds => new Rectangle(Width - TopBarHeight, 0, TopBarHeight, TopBarHeight);

        private KeyboardLayout Arrange()
        {
            KeyboardLayout layout = _keyboard?.CurrentLayout;
            layout?.Arrange(new Rectangle(0, TopBarHeight, Width, Math.Max(1, Height - TopBarHeight)));
            return layout;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (_renderer != null)
            {
                if (_colorTable != null) _renderer.ColorTable = _colorTable;
                _renderer.DrawBackground(new BackgroundRendererEventArgs(g, ClientRectangle));
                if (_topBar)
                {
                    _renderer.DrawTopBar(new TopBarRendererEventArgs(g, new Rectangle(0, 0, Width - TopBarHeight, TopBarHeight), Text));
                    _renderer.DrawCloseButton(new CloseButtonRendererEventArgs(g, CloseBounds, _closeDown));
                }
                KeyboardLayout layout = Arrange();
                if (layout != null)
                    foreach (Key k in layout.Keys) _renderer.DrawKey(new KeyRendererEventArgs(this, g, k, k == _down));
            }
            base.OnPaint(e);
        }

        private Key KeyAt(Point pt)
        {
            KeyboardLayout layout = Arrange();
            if (layout == null) return null;
            foreach (Key k in layout.Keys) if (k.Bounds.Contains(pt)) return k;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (_topBar && CloseBounds.Contains(e.Location)) { _closeDown = true; Invalidate(); return; }
            _down = KeyAt(e.Location);
            if (_down != null) Invalidate(_down.Bounds);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_closeDown)
            {
                _closeDown = false;
                Invalidate();
                if (CloseBounds.Contains(e.Location)) Visible = false;
                return;
            }
            Key k = _down;
            _down = null;
            Invalidate();
            if (k != null && k.Bounds.Contains(e.Location)) PressKey(k);
        }

        /// <summary>Raises SendingKey for a key; unless cancelled, sends it and switches layout as the key says.</summary>
        protected virtual void PressKey(Key k)
        {
            var args = new KeyboardKeyCancelEventArgs(k.Value);
            SendingKey?.Invoke(this, args);
            if (!args.Cancel && !string.IsNullOrEmpty(k.Value))
            {
                string send = k.Info != null ? k.Info : Escape(k.Caption);
                try { SendKeys.Send(send); } catch (Exception) { }
            }
            if (k.ChangeToLayout >= 0 && _keyboard != null && k.ChangeToLayout < _keyboard.Layouts.Count)
                _keyboard.CurrentLayoutIndex = k.ChangeToLayout;
        }

        /// <summary>Caption text sent literally (the characters SendKeys treats as commands are braced).</summary>
        private static string Escape(string s)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if ("+^%~(){}[]".IndexOf(c) >= 0) sb.Append('{').Append(c).Append('}');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
