using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// Shows an amount: the whole part at FontSize and, with DrawSmallDigit, the part from the
    /// decimal point on at DrawSmallSize; NeedDrawBackLine underlines it in BorderColor. In
    /// unattended mode the whole part is drawn at UnattendedFontSize.
    /// </summary>
    [ToolboxItem(true)]
    public class AmountLabel : Control, ISupportInitialize
    {
        private string _amountText = string.Empty;

        public AmountLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public void BeginInit() { }

        /// <summary>
        /// Redraws once the designer has set every property.
        /// </summary>
        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// The amount as text, for example "12.50".
        /// </summary>
        public string AmountText
        {
            get { return _amountText; }
            set
            {
                _amountText = value ?? string.Empty;
                Invalidate();
            }
        }

        public HorizontalAlignment Alignment { get; set; } = HorizontalAlignment.Left;

        public Color BorderColor { get; set; } = Color.Black;

        /// <summary>
        /// With DrawSmallDigit: true draws the decimal point small with the decimals, false draws
        /// it large with the whole part.
        /// </summary>
        public bool DrawContainDot { get; set; }

        /// <summary>
        /// Draws the decimals smaller than the whole part.
        /// </summary>
        public bool DrawSmallDigit { get; set; }

        public float DrawSmallSize { get; set; } = 6F;

        public float FontSize { get; set; } = 13F;

        public bool NeedDrawBackLine { get; set; }

        public bool UnattendedMode { get; set; }

        public float UnattendedFontSize { get; set; } = 10F;

        /// <summary>
        /// Splits an amount into the part drawn large and the part drawn small. Without small
        /// digits all of it is large; otherwise the cut is at the decimal point, which goes with
        /// the small part when containDot is true.
        /// </summary>
        public static Tuple<string, string> SplitAmount(string amountText, bool drawSmallDigit, bool containDot)
        {
            var text = amountText ?? string.Empty;
            int dot = text.IndexOf('.');
            if (!drawSmallDigit || dot < 0)
            {
                return new Tuple<string, string>(text, string.Empty);
            }
            int cut = containDot ? dot : dot + 1;
            return new Tuple<string, string>(text.Substring(0, cut), text.Substring(cut));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var parts = SplitAmount(_amountText, DrawSmallDigit, DrawContainDot);
            float bigSize = UnattendedMode ? UnattendedFontSize : FontSize;
            using (var bigFont = new Font(Font.FontFamily, bigSize > 0 ? bigSize : Font.Size, Font.Style))
            using (var smallFont = new Font(Font.FontFamily, DrawSmallSize > 0 ? DrawSmallSize : Font.Size, Font.Style))
            using (var brush = new SolidBrush(ForeColor))
            {
                var format = StringFormat.GenericTypographic;
                var bigWidth = e.Graphics.MeasureString(parts.Item1, bigFont, PointF.Empty, format);
                var smallWidth = parts.Item2.Length == 0 ? SizeF.Empty : e.Graphics.MeasureString(parts.Item2, smallFont, PointF.Empty, format);
                float total = bigWidth.Width + smallWidth.Width;
                float x = Padding.Left;
                if (Alignment == HorizontalAlignment.Center)
                {
                    x = (Width - total) / 2;
                }
                else if (Alignment == HorizontalAlignment.Right)
                {
                    x = Width - Padding.Right - total;
                }
                float baseline = (Height + bigWidth.Height) / 2;
                e.Graphics.DrawString(parts.Item1, bigFont, brush, x, baseline - bigWidth.Height, format);
                if (parts.Item2.Length > 0)
                {
                    e.Graphics.DrawString(parts.Item2, smallFont, brush, x + bigWidth.Width, baseline - smallWidth.Height, format);
                }
            }
            if (NeedDrawBackLine)
            {
                using (var pen = new Pen(BorderColor))
                {
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
            }
        }
    }
}
