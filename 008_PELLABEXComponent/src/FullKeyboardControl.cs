/*
 * Provides an on-screen keyboard control that turns taps into simulated system key presses, plus
 * the renderer that paints it. FullKeyboardControl builds two linear layouts, lower-case at index
 * 0 and upper-case at index 1. It fills a color table and, on first paint, hands that table and
 * its two fonts to a new ThreeDRenderer. Each visibility change syncs the Caps Lock state and
 * picks the matching layout. Every tapped key then passes through OnSendingKey, which sends a
 * virtual key through InputSimulatorUtils, raises EnterClick, CloseClick or ClearClick, or lets
 * the key through to the control's own handling.
 */
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Common.Utils;
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Everything is wired in the constructor; the renderer is created lazily in OnPaint, so font
    /// and color settings must be in place before the control is first painted.
    /// </summary>
    [ToolboxItem(true)]
    public class FullKeyboardControl : KeyboardControl
    {
        /// <summary>
        /// Logs typed keys and keys missing from KeyCodes.Map in OnSendingKey's default branch.
        /// </summary>
        Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Guards the one-time renderer setup in OnPaint; setting it back to false makes the next
        /// paint build a fresh renderer from the current fonts.
        /// </summary>
        public bool isInit = false;

        /// <summary>
        /// When true, OnVisibleChanged turns Caps Lock on and shows the upper-case layout; when
        /// false, the current Caps Lock state decides.
        /// </summary>
        public bool IsCaps { get; set; }

        /// <summary>
        /// Gets or sets default font used for single-character key captions. Default value is "Segoe UI, 22pt".
        /// </summary>
        /// <value>The font.</value>
        [Browsable(true)]
        public Font DefaultFont { get; set; } = new Font("Segoe UI", 22, FontStyle.Regular);

        /// <summary>
        /// Used by ThreeDRenderer for captions longer than one character, such as "Caps" or "确定";
        /// one-character captions use DefaultFont.
        /// </summary>
        [Browsable(true)]
        public Font DefaultFont2 { get; set; } = new Font("Segoe UI", 15,FontStyle.Regular);

        /// <summary>
        /// One instance serves both as this control's ColorTable and as the renderer's ColorTable,
        /// so changing it affects both.
        /// </summary>
        private VirtualKeyboardColorTable _ColorTableCustom = new VirtualKeyboardColorTable();

        public FullKeyboardControl()
        {
            Init();
        }

        /// <summary>
        /// The renderer is built here rather than in Init; the fonts are read only once, so
        /// replacing DefaultFont or DefaultFont2 after the first paint has no effect unless isInit
        /// is reset.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if(!isInit)
            {
                isInit = true;
                ThreeDRenderer renderer = new ThreeDRenderer();
                renderer.ColorTable = _ColorTableCustom;
                renderer.DefaultFont = DefaultFont;
                renderer.DefaultFont2 = DefaultFont2;
                this.Renderer = renderer;
                // Schedules a repaint that uses the new renderer; base.OnPaint below still draws
                // this pass.
                this.Invalidate();
            }
            base.OnPaint(e);
        }

        private void Init()
        {
            // Layout order matters: OnVisibleChanged selects index 0 for lower case and 1 for
            // upper case.
            this.Keyboard = CreateFullKeyboard();

            this._ColorTableCustom.BackgroundColor= System.Drawing.ColorTranslator.FromHtml("#F0F0F0");
            this._ColorTableCustom.DarkKeysColor = System.Drawing.Color.White;
            this._ColorTableCustom.KeysColor = System.Drawing.Color.LightGray;
            this._ColorTableCustom.LightKeysColor = System.Drawing.Color.White;

            this._ColorTableCustom.PressedKeysColor = System.Drawing.ColorTranslator.FromHtml("#00BAB4");
            this._ColorTableCustom.TextColor = System.Drawing.Color.Black;
            this._ColorTableCustom.DownKeysColor = System.Drawing.ColorTranslator.FromHtml("#00BAB4");
            this._ColorTableCustom.DownTextColor = System.Drawing.Color.White;
            this._ColorTableCustom.TopBarTextColor = System.Drawing.Color.Black;
            this._ColorTableCustom.ToggleTextColor = System.Drawing.Color.DarkRed;

            this.ColorTable = this._ColorTableCustom;
            this.IsTopBarVisible = false;
            this.Size = new System.Drawing.Size(600,300);
            this.Invalidate();
            //delegate function to handle sendingkey
            this.SendingKey += new KeyCancelEventHandler(OnSendingKey);
        }

        /// <summary>
        /// Builds the lower-case layout first, then the upper-case one, with identical rows apart
        /// from letter case and some arguments on the bottom row.
        /// </summary>
        private Keyboard CreateFullKeyboard()
        {
            Keyboard keyboard = new Keyboard();

            // Used to create a linear standard English keyboard layout.
            LinearKeyboardLayout linear = new LinearKeyboardLayout();
            keyboard.Layouts.Add(linear);

            // Single-argument keys are matched in OnSendingKey by their caption; the default
            // branch looks each one up in KeyCodes.Map.
            linear.AddKey("1", null);
            linear.AddKey("2", null);
            linear.AddKey("3", null);
            linear.AddKey("4", null);
            linear.AddKey("5", null);
            linear.AddKey("6", null);
            linear.AddKey("7", null);
            linear.AddKey("8", null);
            linear.AddKey("9", null);
            linear.AddKey("0", null);
            // new line
            linear.AddLine();

            linear.AddKey("q", null);
            linear.AddKey("w", null);
            linear.AddKey("e", null);
            linear.AddKey("r", null);
            linear.AddKey("t", null);
            linear.AddKey("y", null);
            linear.AddKey("u", null);
            linear.AddKey("i", null);
            linear.AddKey("o", null);
            linear.AddKey("p", null);

            linear.AddLine();


            linear.AddKey("a", null);
            linear.AddKey("s", null);
            linear.AddKey("d", null);
            linear.AddKey("f", null);
            linear.AddKey("g", null);
            linear.AddKey("h", null);
            linear.AddKey("j", null);
            linear.AddKey("k", null);
            linear.AddKey("l", null);
            linear.AddKey("退格", null);

            linear.AddLine();


            linear.AddKey("z", null);
            linear.AddKey("x", null);
            linear.AddKey("c", null);
            linear.AddKey("v", null);
            linear.AddKey("b", null);
            linear.AddKey("n", null);
            linear.AddKey("m", null);
            linear.AddKey(",", null);
            linear.AddKey(".", null);
            linear.AddKey("清除", null);

            linear.AddLine();

            //last line
            linear.AddKey("Caps", null, "", 10,10, KeyStyle.Standard,1);
            // The second argument is the value OnSendingKey matches for these keys, so "<" and ">"
            // reach the "{LEFT}" and "{RIGHT}" cases and "确定" reaches "{ENTER}".
            linear.AddKey("<", "{LEFT}", null);
            linear.AddKey(">", "{RIGHT}", null);
            linear.AddKey("空格", null, "", 30, 10,KeyStyle.Standard,-1);
            linear.AddKey("输入法", null, "", 13, 10);
            linear.AddKey("关闭", null, "", 13, 10, KeyStyle.Standard, -1, -1);
            linear.AddKey("确定", "{ENTER}", "", 17, 10, KeyStyle.Highlight, -1, -1);
            linear.AddLine();

            // Same rows as the lower-case layout; OnSendingKey lower-cases the captions, so "Q"
            // and "q" resolve to the same KeyCodes.Map entry.
            LinearKeyboardLayout upperLinear = new LinearKeyboardLayout();
            keyboard.Layouts.Add(upperLinear);

            upperLinear.AddKey("1", null);
            upperLinear.AddKey("2", null);
            upperLinear.AddKey("3", null);
            upperLinear.AddKey("4", null);
            upperLinear.AddKey("5", null);
            upperLinear.AddKey("6", null);
            upperLinear.AddKey("7", null);
            upperLinear.AddKey("8", null);
            upperLinear.AddKey("9", null);
            upperLinear.AddKey("0", null);
            // new line
            upperLinear.AddLine();

            upperLinear.AddKey("Q", null);
            upperLinear.AddKey("W", null);
            upperLinear.AddKey("E", null);
            upperLinear.AddKey("R", null);
            upperLinear.AddKey("T", null);
            upperLinear.AddKey("Y", null);
            upperLinear.AddKey("U", null);
            upperLinear.AddKey("I", null);
            upperLinear.AddKey("O", null);
            upperLinear.AddKey("P", null);

            upperLinear.AddLine();


            upperLinear.AddKey("A", null);
            upperLinear.AddKey("S", null);
            upperLinear.AddKey("D", null);
            upperLinear.AddKey("F", null);
            upperLinear.AddKey("G", null);
            upperLinear.AddKey("H", null);
            upperLinear.AddKey("J", null);
            upperLinear.AddKey("K", null);
            upperLinear.AddKey("L", null);
            upperLinear.AddKey("退格", null);

            upperLinear.AddLine();


            upperLinear.AddKey("Z", null);
            upperLinear.AddKey("X", null);
            upperLinear.AddKey("C", null);
            upperLinear.AddKey("V", null);
            upperLinear.AddKey("B", null);
            upperLinear.AddKey("N", null);
            upperLinear.AddKey("M", null);
            upperLinear.AddKey(",", null);
            upperLinear.AddKey(".", null);
            upperLinear.AddKey("清除", null);

            upperLinear.AddLine();

            //last line
            upperLinear.AddKey("Caps", null, "", 10, 10, KeyStyle.Highlight, 0);
            upperLinear.AddKey("<", "{LEFT}", null);
            upperLinear.AddKey(">", "{RIGHT}", null);
            upperLinear.AddKey("空格", null, "", 30, 10);
            upperLinear.AddKey("输入法", null, "", 13, 10);
            upperLinear.AddKey("关闭", null, "", 13, 10);
            upperLinear.AddKey("确定", "{ENTER}", "", 17, 10, KeyStyle.Highlight, -1, -1);
            upperLinear.AddLine();

            return keyboard;
        }

        /// <summary>
        /// Runs on both show and hide. For example, with IsCaps false and Caps Lock already on,
        /// upperCase is true and layout 1 is shown; with IsCaps true and Caps Lock off, Caps Lock
        /// is switched on first.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            bool upperCase = InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CapsLock);
            if (IsCaps)
            {
                if (!upperCase)
                {
                    InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.CapsLock, true);
                }
                // Once Caps Lock has been forced on, the upper-case layout is chosen regardless of
                // the state read before.
                upperCase = IsCaps;
            }

            if(upperCase)
            {
                this.Keyboard.CurrentLayoutIndex = 1;
            }
            else
            {
                this.Keyboard.CurrentLayoutIndex = 0;
            }
        }

        public event EventHandler EnterClick;

        public event EventHandler CloseClick;

        public event EventHandler ClearClick;

        /// <summary>
        /// Setting e.Cancel stops the control from sending the key itself after this handler has
        /// simulated it. The events are raised with the keyboard's sender, not this control.
        /// </summary>
        private void OnSendingKey(object sender, KeyboardKeyCancelEventArgs e)
        {
            string key = e.Key;
            switch (key)
            {
                case "输入法":
                    // Sends the Ctrl+Shift combination through InputSimulatorUtils and types
                    // nothing.
                    InputSimulatorUtils.SendCtrlShift();
          
                    e.Cancel = true;
                    break;
                case "清除":
                    // Subscribers are notified before the clear is simulated.
                    ClearClick?.Invoke(sender, new EventArgs());
                    InputSimulatorUtils.SendClear();
      
                    e.Cancel = true;
                    break;
                case "关闭":
                    LogManager.GetCurrentClassLogger().Info("fullkeyboardControl关闭");
                    CloseClick?.Invoke(sender, new EventArgs());
                    e.Cancel = true;
                    break;
                case "Caps":
                    //切换大小写
                    var isCapslock = InputSimulatorUtils.GetState(InputSimulatorUtils.VirtualKeys.CapsLock);
                    InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.CapsLock, !isCapslock);
                    e.Cancel = true;
                    break;
                case "{ENTER}":
                    // Not cancelled: EnterClick fires and the key still goes through the control's
                    // normal handling.
                    EnterClick?.Invoke(sender, new EventArgs());
                    break;
                case "空格":
                    // These captions are words, not KeyCodes.Map keys, so each one maps explicitly
                    // to a named entry.
                    InputSimulatorUtils.SendKey(KeyCodes.Map["space"]);
                    e.Cancel = true;
                    break;
                case "退格":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
                    e.Cancel = true;
                    break;
                case "{LEFT}":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["left"]);
                    e.Cancel = true;
                    break;
                case "{RIGHT}":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["right"]);
                    e.Cancel = true;
                    break;
                // Punctuation is mapped to named OEM entries instead of using the character as the
                // lookup key.
                case ",":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["oem_comma"]);
                    e.Cancel = true;
                    break;
                case ".":
                    InputSimulatorUtils.SendKey(KeyCodes.Map["oem_period"]);
                    e.Cancel = true;
                    break;
                default:
                    // Lower-casing lets both layouts share entries: "Q" becomes "q" and sends
                    // KeyCodes.Map["q"].
                    string keycode = key.ToLower();
                    if (KeyCodes.Map.ContainsKey(keycode))
                    {
                        logger.Info("收银界面软键盘键入按键：" + keycode);
                        InputSimulatorUtils.SendKey(KeyCodes.Map[keycode]);
                        e.Cancel = true;
                    }
                    else
                    {
                        // Unknown keys are only logged and left uncancelled, so the control falls
                        // back to its own handling.
                        logger.Info("KeyCodes.Map不包含按键：" + keycode);
                    }

                    break;
            }
        }

    }

    /// <summary>
    /// Paints keys as flat fills with centered captions, picking the key and text brushes from
    /// ColorTable by key style, with an optional rounded shape.
    /// </summary>
    public class ThreeDRenderer : Renderer
    {
        #region Private variables
        /// <summary>
        /// Centered both ways; used only by DrawKey, while DrawTopBar draws with the default
        /// layout.
        /// </summary>
        private StringFormat _Format;

        /// <summary>
        /// Gets or sets the size of the radius for each key or zero for square keys. Default value is 0.
        /// </summary>
        /// <value>The radius of the key.</value>
        [Browsable(true)]
        public int Radius { get; set; } = 0;

        /// <summary>
        /// Gets or sets default font used for single-character key captions and the top bar. Default value is "Segoe UI, 22pt".
        /// </summary>
        /// <value>The font.</value>
        public Font DefaultFont { get; set; } = new Font("Segoe UI", 22, FontStyle.Regular);

        public Font DefaultFont2 { get; set; } = new Font("Segoe UI", 15, FontStyle.Regular);

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreeDRenderer"/> class.
        /// </summary>
        public ThreeDRenderer()
        {
            // Works on a clone, so changing the alignment here does not alter
            // StringFormat.GenericDefault.
            this._Format = (StringFormat)StringFormat.GenericDefault.Clone();
            this._Format.LineAlignment = StringAlignment.Center;
            this._Format.Alignment = StringAlignment.Center;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Picks the fill and text brushes by style, fills the key, shifts the caption for pressed
        /// or active keys, then draws the text in a font chosen by caption length.
        /// </summary>
        public override void DrawKey(KeyRendererEventArgs args)
        {
            Rectangle rect = args.Bounds;
            Brush brush = this.ColorTable.KeysBrush;
            Brush brush2 = this.ColorTable.TextBrush;

            // Confirm, Back and Standard keep the defaults; any style not listed also keeps
            // KeysBrush and TextBrush.
            switch (args.Key.Style)
            {
                case KeyStyle.Confirm:
                    brush = this.ColorTable.KeysBrush;
                    brush2 = this.ColorTable.TextBrush;
                    break;

                case KeyStyle.Back:
                    brush = this.ColorTable.KeysBrush;
                    brush2 = this.ColorTable.TextBrush;


                    break;
                case KeyStyle.Standard:
                    brush = this.ColorTable.KeysBrush;
                    brush2 = this.ColorTable.TextBrush;
                    break;

                case KeyStyle.Highlight:
                    // Highlight keys such as "确定" get the PressedKeysBrush fill and LightKeysBrush
                    // text.
                    brush = this.ColorTable.PressedKeysBrush;
                    brush2 = this.ColorTable.LightKeysBrush;
                    break;

                case KeyStyle.Toggle:
                    brush = this.ColorTable.KeysBrush;
                    brush2 = this.ColorTable.ToggleTextBrush;
                    break;
            }
            // With Radius 0, the default, keys are square; a positive value switches to the
            // rounded path.
            if (this.Radius > 0)
            {
                using (GraphicsPath graphicsPath = this.GetRoundedRectPath(rect, this.Radius))
                {
                    args.Graphics.FillPath(brush, graphicsPath);
                }
            }
            else
            {
                args.Graphics.FillRectangle(brush, rect);
                // Both border brushes are the fill brush, so the border blends into the key.
                Draw3DBorder(args.Graphics, rect, brush, brush);
            }

            //绘制字体
            if (args.IsDown || args.Key.Style == KeyStyle.Highlight || args.Key.Style == KeyStyle.Toggle)
            {
                // Moves the text one pixel right and down to suggest a pressed key; only the
                // caption rectangle moves, not the fill.
                rect.Offset(1, 1);
            }

            Font font = this.DefaultFont;

            // Caption length picks the font: "q" uses DefaultFont, while "Caps" (4 characters)
            // uses DefaultFont2. Null or empty captions keep DefaultFont.
            if (!string.IsNullOrEmpty(args.Key.Caption) && args.Key.Caption.Length > 1) {
                font = this.DefaultFont2;
            }
            

            args.Graphics.DrawString(args.Key.Caption, font, brush2, rect, this._Format);
        }

        /// <summary>
        /// The arc square is radius pixels wide, so each corner's curve radius is half of Radius.
        /// For a rectangle (0,0,100,40) with radius 10, the arcs sit in squares at (0,0), (90,0),
        /// (90,30) and (0,30), traced clockwise from the top-left. The caller owns and disposes the
        /// path.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddArc(arcRect, 180f, 90f);
            arcRect.X = rect.Right - diameter;
            graphicsPath.AddArc(arcRect, 270f, 90f);
            arcRect.Y = rect.Bottom - diameter;
            graphicsPath.AddArc(arcRect, 0f, 90f);
            arcRect.X = rect.Left;
            graphicsPath.AddArc(arcRect, 90f, 90f);
            // Joins the bottom-left arc back to the start, closing the left edge.
            graphicsPath.CloseFigure();
            return graphicsPath;
        }

        /// <summary>
        /// Draws one-pixel strips inside the bounds: light on the top and left, dark on the bottom
        /// and right. Swapping the two brushes inverts the bevel.
        /// </summary>
        private static void Draw3DBorder(Graphics g, Rectangle bounds, Brush light, Brush dark)
        {
            int width = 1;
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, bounds.Width, width));
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, width, bounds.Height));
            g.FillRectangle(dark, new Rectangle(bounds.Left, bounds.Bottom - width, bounds.Width, width));
            g.FillRectangle(dark, new Rectangle(bounds.Right - width, bounds.Top, width, bounds.Height));
        }

        public override void DrawTopBar(TopBarRendererEventArgs args)
        {
            // Uses DefaultFont with no StringFormat, so the text starts at the top-left of the
            // bounds.
            args.Graphics.DrawString(args.Text, this.DefaultFont, this.ColorTable.TopBarTextBrush, args.Bounds);
        }

        public override void DrawCloseButton(CloseButtonRendererEventArgs args)
        {
            // Pressed state swaps the brushes, so the bevel looks sunken.
            if (args.IsDown)
            {
                Draw3DBorder(args.Graphics, args.Bounds, this.ColorTable.DarkKeysBrush, this.ColorTable.LightKeysBrush);
            }
            else
            {
                Draw3DBorder(args.Graphics, args.Bounds, this.ColorTable.LightKeysBrush, this.ColorTable.DarkKeysBrush);
            }
            Rectangle rect = args.Bounds;
            // Shrinks the rectangle by 5 pixels on every side, so 30x30 bounds give a 20x20 cross.
            rect.Inflate(-5, -5);
            using (Pen pen = new Pen(this.ColorTable.TextBrush, 2f))
            {
                args.Graphics.DrawLine(pen, new Point(rect.Left, rect.Top), new Point(rect.Right, rect.Bottom));
                args.Graphics.DrawLine(pen, new Point(rect.Left, rect.Bottom), new Point(rect.Right, rect.Top));
            }
        }

        public override void DrawBackground(BackgroundRendererEventArgs args)
        {
            // A new brush is created from BackgroundColor on each call and disposed afterward.
            using (var brush = new SolidBrush(this.ColorTable.BackgroundColor))
                args.Graphics.FillRectangle(brush, args.Bounds);
        }

        #endregion
    }
}
