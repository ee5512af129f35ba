/*
 * Draws a clock face entirely in OnPaint from ClientSize and the stored time: frame and glass
 * ellipses, 60 marks, twelve numbers, then three hands at the angles HandAngles works out, with
 * PointAt turning each angle and distance into a point. Only the ClockTime setter calls
 * Invalidate, so the colour and style properties are read at the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// An analogue clock face showing ClockTime: a framed dial with hour and minute marks,
    /// numbers and three hands. The owner sets ClockTime; the clock does not run by itself.
    /// </summary>
    [ToolboxItem(true)]
    public class StylishAnalogClock : Control
    {
        public enum ClockFrame
        {
            Circle
        }

        public enum ClockHand
        {
            Line
        }

        public enum ClockLines
        {
            Lines,
            Dots
        }

        public enum ClockNumbers
        {
            Arabic
        }

        /// <summary>
        /// The face shows the construction time until ClockTime is first set.
        /// </summary>
        private DateTime _clockTime = DateTime.Now;

        public StylishAnalogClock()
        {
            // Double buffering keeps the redraw on each ClockTime change from flickering;
            // ResizeRedraw is needed because every size on the face comes from ClientSize.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public DateTime ClockTime
        {
            get { return _clockTime; }
            set
            {
                _clockTime = value;
                Invalidate();
            }
        }

        public ClockFrame ClockFrameStyle { get; set; } = ClockFrame.Circle;
        public Color ClockFrameOuterColor1 { get; set; } = Color.Gray;
        public Color ClockFrameOuterColor2 { get; set; } = Color.Gray;
        public Color ClockFrameInnerColor1 { get; set; } = Color.Gray;
        public Color ClockFrameInnerColor2 { get; set; } = Color.Gray;
        public Color ClockGlassColor { get; set; } = Color.Gray;
        public ClockHand ClockHourHandStyle { get; set; } = ClockHand.Line;
        public Color ClockHourHandColor { get; set; } = Color.White;
        public ClockHand ClockMinuteHandStyle { get; set; } = ClockHand.Line;
        public Color ClockMinuteHandColor { get; set; } = Color.White;
        public Color ClockSecondHandColor { get; set; } = Color.Red;
        public bool ClockUseSmoothSecondHand { get; set; }
        public ClockLines ClockHoursLineStyle { get; set; } = ClockLines.Lines;
        public Color ClockHoursLineColor { get; set; } = Color.White;
        public ClockLines ClockMinutesLineStyle { get; set; } = ClockLines.Dots;
        public Color ClockMinutesLineColor { get; set; } = Color.White;
        public ClockNumbers ClockNumbersStyle { get; set; } = ClockNumbers.Arabic;
        public Color ClockNumbersColor { get; set; } = Color.White;

        /// <summary>
        /// The angles of the hour, minute and second hands in degrees clockwise from 12. The hour
        /// hand moves on with the minutes and the minute hand with the seconds; the second hand
        /// jumps from second to second unless smooth.
        /// </summary>
        public static float[] HandAngles(DateTime time, bool smoothSecondHand)
        {
            // For 15:30:15.500, seconds is 15.5 when smooth (93°) and 15 otherwise (90°).
            float seconds = time.Second + (smoothSecondHand ? time.Millisecond / 1000f : 0f);
            float minutes = time.Minute + time.Second / 60f;
            // Hour % 12 folds 15 to 3, minutes is 30.25, and 3 + 30.25/60 gives 3.504 hours, so
            // the hands stand at 105.125° and 181.5°.
            float hours = time.Hour % 12 + minutes / 60f;
            return new[] { hours * 30f, minutes * 6f, seconds * 6f };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The face is a square of the smaller side less 2 pixels, so a 200×150 control gives
            // radius 74 and innerRadius 68.08; at 10 pixels or less nothing more is drawn.
            float size = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (size <= 10)
            {
                return;
            }
            var center = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            float radius = size / 2;
            var outer = new RectangleF(center.X - radius, center.Y - radius, size, size);
            using (var brush = new LinearGradientBrush(outer, ClockFrameOuterColor1, ClockFrameOuterColor2, 45f))
            {
                g.FillEllipse(brush, outer);
            }
            // The inner gradient runs at 225°, opposite the outer 45°, so the outer ring shows as
            // a band around the inner disc.
            float innerRadius = radius * 0.92f;
            var inner = new RectangleF(center.X - innerRadius, center.Y - innerRadius, innerRadius * 2, innerRadius * 2);
            using (var brush = new LinearGradientBrush(inner, ClockFrameInnerColor1, ClockFrameInnerColor2, 225f))
            {
                g.FillEllipse(brush, inner);
            }
            // The glass tint is laid over at alpha 60 of 255, so the gradient beneath stays
            // visible.
            using (var brush = new SolidBrush(Color.FromArgb(60, ClockGlassColor)))
            {
                g.FillEllipse(brush, inner);
            }

            for (int i = 0; i < 60; i++)
            {
                // Every fifth mark is an hour mark; marks are 6° apart and run inward from 95% of
                // the inner radius, 10% long for hours and 4% for minutes.
                bool hour = i % 5 == 0;
                var style = hour ? ClockHoursLineStyle : ClockMinutesLineStyle;
                var color = hour ? ClockHoursLineColor : ClockMinutesLineColor;
                float length = hour ? innerRadius * 0.1f : innerRadius * 0.04f;
                var from = PointAt(center, innerRadius * 0.95f, i * 6f);
                if (style == ClockLines.Dots)
                {
                    // Dots sit at the outer point only, so length is not used for them.
                    float dot = hour ? 4f : 2.5f;
                    using (var brush = new SolidBrush(color))
                    {
                        g.FillEllipse(brush, from.X - dot / 2, from.Y - dot / 2, dot, dot);
                    }
                }
                else
                {
                    using (var pen = new Pen(color, hour ? 3f : 1f))
                    {
                        g.DrawLine(pen, from, PointAt(center, innerRadius * 0.95f - length, i * 6f));
                    }
                }
            }

            // The font scales with the face, innerRadius / 8 points with a floor of 6, so 68.08
            // gives about 8.5 points.
            using (var font = new Font(Font.FontFamily, Math.Max(6f, innerRadius / 8f)))
            using (var brush = new SolidBrush(ClockNumbersColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int h = 1; h <= 12; h++)
                {
                    g.DrawString(h.ToString(), font, brush, PointAt(center, innerRadius * 0.72f, h * 30f), format);
                }
            }

            // Hands are drawn hour, minute, second so the longer, thinner ones lie on top.
            var angles = HandAngles(_clockTime, ClockUseSmoothSecondHand);
            DrawHand(g, center, innerRadius * 0.5f, angles[0], ClockHourHandColor, 5f);
            DrawHand(g, center, innerRadius * 0.75f, angles[1], ClockMinuteHandColor, 3f);
            DrawHand(g, center, innerRadius * 0.85f, angles[2], ClockSecondHandColor, 1.5f);
            // The cap is painted last, covering the hands' round ends at the centre.
            using (var brush = new SolidBrush(ClockSecondHandColor))
            {
                g.FillEllipse(brush, center.X - 4, center.Y - 4, 8, 8);
            }
        }

        private static void DrawHand(Graphics g, PointF center, float length, float angle, Color color, float width)
        {
            using (var pen = new Pen(color, width) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.DrawLine(pen, center, PointAt(center, length, angle));
            }
        }

        private static PointF PointAt(PointF center, float distance, float angle)
        {
            // Subtracting 90° puts 0° at 12 o'clock. Because y grows downward, larger angles go
            // clockwise, so 90° lands at (center.X + distance, center.Y).
            double rad = (angle - 90) * Math.PI / 180;
            return new PointF(center.X + (float)(Math.Cos(rad) * distance), center.Y + (float)(Math.Sin(rad) * distance));
        }
    }
}
