/*
 * Draws the keyboard for FullKeyboardControl2: key faces filled in rounded or square shapes with
 * centred captions, a solid background, top-bar text and an X-shaped close button. Most colours
 * come from the base class ColorTable. Normal-style keys and the background are coloured from the
 * current theme, with a fixed palette for the Mariana theme on a cashier keyboard. Brushes created
 * while drawing are disposed in the same call; brushes from the ColorTable are not.
 */
namespace PELLABEX.Component
{
    using DevComponents.DotNetBar.Keyboard;
    using Entity;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using PELLABEX.Common;

    public class ThreeDRenderer2 : Renderer
    {
        /// <summary>
        /// Centred both horizontally and vertically in the constructor, so each caption sits in the
        /// middle of its key bounds.
        /// </summary>
        private StringFormat _Format;

        public bool _isCashierKeyBoard { get; set; }
        /// <summary>
        /// 默认字体
        /// </summary>
        public Font DefaultFont { get; set; } = new Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular);

        private Color GetThemeColor(string color)
        {
            return SkinConfig.Instance.GetColor((ThemeEnum)Global.Instance.Theme, ThemeGroupEnum.Control, color);
        }
        /// <summary>
        /// 默认字体
        /// </summary>
        public Font DefaultFont2 { get; set; } = new Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular);

        /// <summary>
        /// Values above zero give rounded keys; zero or less switches DrawKey to a square fill with
        /// a one-pixel border.
        /// </summary>
        [Browsable(true)]
        public int Radius { get; set; } = 4;

        public ThreeDRenderer2(bool isCashierKeyBoard)
        {
            _isCashierKeyBoard = isCashierKeyBoard;
            this._Format = (StringFormat)StringFormat.GenericDefault.Clone();
            this._Format.LineAlignment = StringAlignment.Center;
            this._Format.Alignment = StringAlignment.Center;
        }

        /// <summary>
        /// The brushes start as the ColorTable key and text brushes, so any style not listed keeps
        /// those. Only the Normal branch creates new brushes, and ownsBrushes makes sure only those
        /// are disposed at the end.
        /// </summary>
        public override void DrawKey(KeyRendererEventArgs args)
        {
            Rectangle bounds = args.Bounds;
            Brush keysBrush = base.ColorTable.KeysBrush;
            Brush textBrush = base.ColorTable.TextBrush;
            bool ownsBrushes = false;
            switch (args.Key.Style)
            {
                case KeyStyle.Dark:
                    keysBrush = base.ColorTable.KeysBrush;
                    textBrush = base.ColorTable.TextBrush;
                    break;

                case KeyStyle.Light:
                    keysBrush = base.ColorTable.KeysBrush;
                    textBrush = base.ColorTable.TextBrush;
                    break;

                case KeyStyle.Normal:
                    if (Global.Instance.Theme == ThemeEnum.Mariana && _isCashierKeyBoard)
                    {
                        keysBrush = new SolidBrush(ColorTranslator.FromHtml("#9096A3"));
                        textBrush = new SolidBrush(Color.White);
                    }
                    else
                    {
                        keysBrush = new SolidBrush(GetThemeColor("vip_keyboard_key_bg_color"));
                        textBrush = new SolidBrush(GetThemeColor("vip_keyboard_fore_color"));
                    }
                    ownsBrushes = true;
                    break;

                case KeyStyle.Pressed:
                    keysBrush = base.ColorTable.PressedKeysBrush;
                    textBrush = base.ColorTable.LightKeysBrush;
                    break;

                case KeyStyle.Toggled:
                    keysBrush = base.ColorTable.KeysBrush;
                    textBrush = base.ColorTable.ToggleTextBrush;
                    break;
            }
            Font font = DefaultFont;
            if (Radius > 0)
            {
                using (GraphicsPath roundPath = this.GetRoundedRectPath(bounds, Radius))
                {
                    args.Graphics.FillPath(keysBrush, roundPath);
                }
            }
            else
            {
                args.Graphics.FillRectangle(keysBrush, bounds);
                Draw3DBorder(args.Graphics, bounds, keysBrush, keysBrush);
            }
            // Moving the caption one pixel down and right makes held, pressed-style and toggled
            // keys look pushed in; only the text rectangle moves, not the fill.
            if (args.IsDown || (args.Key.Style == KeyStyle.Pressed) || (args.Key.Style == KeyStyle.Toggled))
            {
                bounds.Offset(1, 1);
            }

            // Captions longer than one character use the larger DefaultFont2. For example, "Caps"
            // (4 characters) and "退格" (2) use it, while "q" uses DefaultFont.
            if (!string.IsNullOrEmpty(args.Key.Caption) && args.Key.Caption.Length > 1)
            {
                font = DefaultFont2;
            }
            args.Graphics.DrawString(args.Key.Caption, font, textBrush, bounds, this._Format);
            if (ownsBrushes)
            {
                keysBrush.Dispose();
                textBrush.Dispose();
            }
        }

        /// <summary>
        /// The arc box side equals radius, so each corner curve spans only half of radius. For a 60
        /// by 40 rect at the origin with radius 4, the 4 by 4 boxes sit at (0,0), (56,0), (56,36)
        /// and (0,36). The caller owns the returned path and disposes it.
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            int diameter = radius;
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            // top left arc
            path.AddArc(arc, 180, 90);

            // top right arc
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Fills one-pixel strips inside bounds: top and left with light, bottom and right with
        /// dark. Swapping the brushes makes the element look sunken.
        /// </summary>
        private static void Draw3DBorder(Graphics g, Rectangle bounds, Brush light, Brush dark)
        {
            int penWidth = 1;
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, bounds.Width, penWidth));
            g.FillRectangle(light, new Rectangle(bounds.Left, bounds.Top, penWidth, bounds.Height));
            g.FillRectangle(dark, new Rectangle(bounds.Left, bounds.Bottom - penWidth, bounds.Width, penWidth));
            g.FillRectangle(dark, new Rectangle(bounds.Right - penWidth, bounds.Top, penWidth, bounds.Height));
        }

        /// <summary>
        /// Uses DefaultFont and the ColorTable top-bar brush.
        /// </summary>
        public override void DrawTopBar(TopBarRendererEventArgs args)
        {
            args.Graphics.DrawString(args.Text, DefaultFont, base.ColorTable.TopBarTextBrush, args.Bounds);
        }

        /// <summary>
        /// The light and dark brushes swap while held down, and the X is drawn with a 2-pixel pen
        /// inside bounds shrunk by 5 pixels on each side.
        /// </summary>
        public override void DrawCloseButton(CloseButtonRendererEventArgs args)
        {
            if (args.IsDown)
            {
                Draw3DBorder(args.Graphics, args.Bounds, base.ColorTable.DarkKeysBrush, base.ColorTable.LightKeysBrush);
            }
            else
            {
                Draw3DBorder(args.Graphics, args.Bounds, base.ColorTable.LightKeysBrush, base.ColorTable.DarkKeysBrush);
            }
            Rectangle rect = args.Bounds;
            rect.Inflate(-5, -5);
            using (Pen p = new Pen(base.ColorTable.TextBrush, 2f))
            {
                args.Graphics.DrawLine(p, rect.Left, rect.Top, rect.Right, rect.Bottom);
                args.Graphics.DrawLine(p, rect.Left, rect.Bottom, rect.Right, rect.Top);
            }
        }

        /// <summary>
        /// White unless the Mariana theme is active on a cashier keyboard; the brush is created per
        /// call and disposed afterwards.
        /// </summary>
        public override void DrawBackground(BackgroundRendererEventArgs args)
        {
            Color c = Color.White;
            if (Global.Instance.Theme == ThemeEnum.Mariana && _isCashierKeyBoard)
            {
                c = ColorTranslator.FromHtml("#3F4A57");
            }

            using (SolidBrush brush = new SolidBrush(c))
            {
                args.Graphics.FillRectangle(brush, args.Bounds);
            }
        }
    }
}
