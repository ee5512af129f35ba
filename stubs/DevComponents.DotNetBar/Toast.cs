// Stands in for DevComponents DotNetBar: ToastNotification, a short message shown over a control
// that closes by itself after a timeout.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class ToastNotification
    {
        private static readonly Dictionary<Control, List<Control>> _open = new Dictionary<Control, List<Control>>();

        public static eToastPosition DefaultToastPosition { get; set; } = eToastPosition.BottomCenter;
        public static eToastGlowColor DefaultToastGlowColor { get; set; }
        public static int DefaultTimeoutInterval { get; set; } = 2000;
        public static Font ToastFont { get; set; }
        public static Color ToastBackColor { get; set; } = Color.FromArgb(64, 64, 64);
        public static Color ToastForeColor { get; set; } = Color.White;
        private const int ToastMargin = 20;

        public static void Show(Control parent, string message) { Show(parent, message, null, DefaultTimeoutInterval, DefaultToastGlowColor, DefaultToastPosition); }
        public static void Show(Control parent, string message, int timeoutInterval) { Show(parent, message, null, timeoutInterval, DefaultToastGlowColor, DefaultToastPosition); }
        public static void Show(Control parent, string message, eToastPosition position) { Show(parent, message, null, DefaultTimeoutInterval, DefaultToastGlowColor, position); }
        public static void Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition position)
        {
            if (parent == null || parent.IsDisposed) return;
            Font font = ToastFont ?? parent.Font;
            Color back = ToastBackColor, fore = ToastForeColor;
            // Callers show a loading toast from a pool thread: it is added on the parent's own thread.
            if (OffThread(parent)) { parent.BeginInvoke((Action)(() => Add(parent, message, image, timeoutInterval, position, font, back, fore))); return; }
            // One whose window is still to be made (a picker its overlay shows later) has no thread yet: it is added there once made.
            if (!parent.IsHandleCreated && System.Threading.Thread.CurrentThread.IsThreadPoolThread)
            {
                EventHandler made = null;
                made = (s, e) => { parent.HandleCreated -= made; parent.BeginInvoke((Action)(() => Add(parent, message, image, timeoutInterval, position, font, back, fore))); };
                parent.HandleCreated += made;
                return;
            }
            Add(parent, message, image, timeoutInterval, position, font, back, fore);
        }

        /// <summary>
        /// The glow colour given to Show goes no further than that call, so no glow is drawn around
        /// the toast in this stub, while DotNetBar paints one in the chosen colour.
        /// </summary>
        private static void Add(Control parent, string message, Image image, int timeoutInterval, eToastPosition position, Font font, Color back, Color fore)
        {
            if (parent.IsDisposed) return;
            Size ts = TextRenderer.MeasureText(message ?? "", font, new Size(Math.Max(100, parent.ClientSize.Width - 2 * ToastMargin), int.MaxValue), TextFormatFlags.WordBreak);
            var label = new Label
            {
                AutoSize = false,
                Text = message ?? "",
                Font = font,
                BackColor = back,
                ForeColor = fore,
                TextAlign = ContentAlignment.MiddleCenter,
                Image = image,
                ImageAlign = ContentAlignment.MiddleLeft,
                Size = new Size(ts.Width + 24 + (image?.Width ?? 0), Math.Max(ts.Height, image?.Height ?? 0) + 16)
            };
            label.Location = Place(parent.ClientSize, label.Size, position);
            parent.Controls.Add(label);
            label.BringToFront();
            if (!_open.TryGetValue(parent, out var list)) _open[parent] = list = new List<Control>();
            list.Add(label);
            var timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += (s, e) => { timer.Dispose(); Remove(parent, label); };
            timer.Start();
        }

        /// <summary>Closes the toasts shown over a control.</summary>
        public static void Close(Control parent)
        {
            if (parent == null) return;
            if (!parent.IsDisposed && OffThread(parent)) { parent.BeginInvoke((Action)(() => Close(parent))); return; }
            if (!_open.TryGetValue(parent, out var list)) return;
            foreach (var c in list.ToArray()) Remove(parent, c);
        }

        // Mono's InvokeRequired can answer false on a pool thread, which no window belongs to.
        private static bool OffThread(Control parent)
        {
            return parent.IsHandleCreated && (parent.InvokeRequired || System.Threading.Thread.CurrentThread.IsThreadPoolThread);
        }

        private static void Remove(Control parent, Control toast)
        {
            if (_open.TryGetValue(parent, out var list)) { list.Remove(toast); if (list.Count == 0) _open.Remove(parent); }
            if (!toast.IsDisposed) { toast.Parent?.Controls.Remove(toast); toast.Dispose(); }
        }

        /// <summary>
        /// Positions other than TopLeft, TopCenter and BottomCenter fall through to the centre of
        /// the area in this stub, while DotNetBar places each position at its own edge or corner.
        /// </summary>
        private static Point Place(Size area, Size s, eToastPosition p)
        {
            int m = ToastMargin;
            int x = (area.Width - s.Width) / 2, y = (area.Height - s.Height) / 2;
            if (p == eToastPosition.TopLeft) x = m;
            if (p == eToastPosition.TopLeft || p == eToastPosition.TopCenter) y = m;
            else if (p == eToastPosition.BottomCenter) y = area.Height - s.Height - m;
            return new Point(Math.Max(0, x), Math.Max(0, y));
        }
    }
}
