/*
 * Shows a modal-looking loading card over a parent form's client area: a borderless, layered,
 * owned window that paints a rounded translucent card with an animated spinner, a main line and an
 * optional sub line, plus an optional close button. Only one overlay exists at a time, held in
 * static fields together with its parent. ShowOver and Close marshal to the UI thread, subscribe
 * to or unsubscribe from the parent's close, dispose, resize and move events and to thread-modal
 * entry, and create or dispose the instance. Every repaint composes an off-screen 32-bit bitmap
 * and pushes it with UpdateLayeredWindow, since a layered window gets no OnPaint.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;

using NLog;

namespace PELLABEX.Core
{
    /// <summary>
    /// 用分层窗口 (UpdateLayeredWindow) 实现圆角、半透明卡片 + 旋转动画。
    /// 通过订阅父窗口的事件来同步生命周期、位置、尺寸;
    /// 当前 UI 线程进入模态 (如 MessageBox.Show) 时自动关闭。
    /// </summary>
    public class LoadingOverlay : System.Windows.Forms.Form
    {
        #region Native 分层窗口封装

        /// <summary>
        /// Thin P/Invoke wrapper around the GDI and user32 calls needed to push a per-pixel-alpha
        /// bitmap to a layered window.
        /// </summary>
        private static class Native
        {
            internal const int WS_EX_LAYERED = 0x80000;

            private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

            [DllImport("user32.dll", SetLastError = true)]
            private static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref System.Drawing.Point pptDst, ref System.Drawing.Size psize, IntPtr hdcSrc, ref System.Drawing.Point pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

            [DllImport("user32.dll")]
            private static extern IntPtr GetDC(IntPtr hWnd);

            [DllImport("user32.dll")]
            private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

            [DllImport("gdi32.dll")]
            private static extern IntPtr CreateCompatibleDC(IntPtr hDC);

            [DllImport("gdi32.dll")]
            private static extern bool DeleteDC(IntPtr hdc);

            [DllImport("gdi32.dll")]
            private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

            [DllImport("gdi32.dll")]
            private static extern bool DeleteObject(IntPtr hObject);

            [StructLayout(LayoutKind.Sequential)]
            private struct BLENDFUNCTION
            {
                public byte BlendOp;
                public byte BlendFlags;
                public byte SourceConstantAlpha;
                public byte AlphaFormat;
            }

            /// <summary>
            /// Copies bmp into a memory DC and hands it to UpdateLayeredWindow at the given screen
            /// location. The HBITMAP is created with a transparent background colour, and
            /// SourceConstantAlpha 255 leaves the bitmap's own per-pixel alpha unscaled. A failed
            /// update is only logged with the Win32 error, never thrown.
            /// </summary>
            internal static void ApplyLayered(IntPtr hwnd, System.Drawing.Point location, System.Drawing.Bitmap bmp)
            {
                var screenDc = GetDC(IntPtr.Zero);
                var memDc = CreateCompatibleDC(screenDc);
                try
                {
                    var hBitmap = bmp.GetHbitmap(System.Drawing.Color.FromArgb(0));
                    var oldBitmap = SelectObject(memDc, hBitmap);
                    var blend = new BLENDFUNCTION { BlendOp = 0, BlendFlags = 0, SourceConstantAlpha = 255, AlphaFormat = 1 };
                    var src = System.Drawing.Point.Empty;
                    var size = bmp.Size;
                    if (!UpdateLayeredWindow(hwnd, screenDc, ref location, ref size, memDc, ref src, 0, ref blend, 2))
                        _logger.Warn("LoadingOverlay UpdateLayeredWindow 失败, Win32Error={0}", Marshal.GetLastWin32Error());
                    // The previous bitmap is selected back before DeleteObject, because a bitmap
                    // still selected into a DC cannot be deleted.
                    if (oldBitmap != IntPtr.Zero) SelectObject(memDc, oldBitmap);
                    if (hBitmap != IntPtr.Zero) DeleteObject(hBitmap);
                }
                finally
                {
                    // The screen DC and the memory DC are released in finally, so they are freed
                    // even if GetHbitmap throws.
                    ReleaseDC(IntPtr.Zero, screenDc);
                    DeleteDC(memDc);
                }
            }
        }
        #endregion

        #region 颜色常量
        private static readonly System.Drawing.Color _cardBgColor = System.Drawing.Color.FromArgb(0xCC, 40, 40, 40);   // #CC282828
        private static readonly System.Drawing.Color _mainTextColor = System.Drawing.Color.FromArgb(0, 200, 200);
        private static readonly System.Drawing.Color _subTextColor = System.Drawing.Color.FromArgb(180, 180, 180);
        #endregion

        #region 字段

        /// <summary>
        /// Only one overlay lives at a time; these statics hold the instance and the form whose
        /// events it is subscribed to, and CloseOnUiThread clears both.
        /// </summary>
        private static LoadingOverlay _instance;
        private static System.Windows.Forms.Form _parentForm;
        private string _text;
        private string _subText;
        private System.Drawing.Bitmap _spinnerImage;
        private EventHandler _frameChangedHandler;
        private readonly System.Drawing.Font _textFont;
        private readonly System.Drawing.Font _subTextFont;
        private bool _showCloseButton;
        private System.Drawing.Rectangle _closeBtnRect;
        /// <summary>
        /// Guards CloseInternal against re-entering Dispose.
        /// </summary>
        private bool _handlingClose;
        /// <summary>
        /// Measured once on the first repaint and then reused for the compose bitmap's resolution,
        /// which ComputeLayout reads back through g.DpiX.
        /// </summary>
        private float _screenDpi;
        /// <summary>
        /// Reused across repaints and recreated only when the client size changes.
        /// </summary>
        private System.Drawing.Bitmap _composeBmp;
        /// <summary>
        /// True while a repaint posted by the spinner callback is still pending, so extra frames
        /// are dropped instead of piling up on the message queue.
        /// </summary>
        private bool _updateQueued;

        /// <summary>
        /// Layout sizes are in 96-DPI units and are scaled by DPI/96 in ComputeLayout and
        /// UpdateSurface.
        /// </summary>
        private const int _cardSize = 246;
        private const int _cardRadius = 12;
        private const float _spinnerRadius = 48f;
        private const float _gap1 = 16f;
        private const float _gap2 = 6f;

        #endregion

        private LoadingOverlay()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            TopMost = false;
            _textFont = new System.Drawing.Font("微软雅黑", 14, FontStyle.Regular, GraphicsUnit.Point);
            _subTextFont = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);

        }

        /// <summary>
        /// Adds the layered extended style; without it UpdateLayeredWindow fails and nothing is
        /// shown.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= Native.WS_EX_LAYERED;
                return cp;
            }
        }

        #region Public API

        /// <summary>在父窗口上展示覆盖层。重复调用会先关闭已有覆盖层再重新创建。关闭按钮仅在调用方显式指定 showCloseButton=true 时显示</summary>
        public static void ShowOver(System.Windows.Forms.Form parent, string text, string subText, bool showCloseButton = false)
        {
            if (parent == null || parent.IsDisposed) return;
            // Creation and event wiring must run on the parent's UI thread, so the work goes
            // through UIControlSafeInvoke.
            parent.UIControlSafeInvoke(() => ShowOverOnUiThread(parent, text, subText, showCloseButton), true, true);
        }

        /// <summary>关闭覆盖层; 若从子线程调用会自动切到父窗口 UI 线程</summary>
        public static void Close()
        {
            var host = _parentForm;
            if (host == null) return;
            // When the parent is disposed or has no handle it cannot be used to marshal, so the
            // overlay's own control is used, and as a last resort the close runs directly on the
            // calling thread.
            if (host.IsDisposed || !host.IsHandleCreated)
            {
                var overlay = _instance;
                if (overlay != null && !overlay.IsDisposed)
                {
                    overlay.UIControlSafeInvoke(CloseOnUiThread, true, true);
                    return;
                }
                CloseOnUiThread();
                return;
            }
            if (host.InvokeRequired)
                host.UIControlSafeInvoke(CloseOnUiThread, true, true);
            else
                CloseOnUiThread();
        }
        #endregion

        #region 父窗口事件

        /// <summary>
        /// Both handlers tear the overlay down with its parent so it never outlives the form.
        /// </summary>
        private static void OnParentFormClosed(object sender, FormClosedEventArgs e) { CloseOnUiThread(); }

        private static void OnParentDisposed(object sender, EventArgs e) { CloseOnUiThread(); }

        /// <summary>
        /// Shared by Resize and Move: both change the client area's screen rectangle, so the bounds
        /// are re-synced and the card re-centred.
        /// </summary>
        private static void OnParentResize(object sender, EventArgs e)
        {
            if (_instance == null || _parentForm == null || _parentForm.IsDisposed) return;
            SyncBounds();
        }

        /// <summary>
        /// 当前 UI 线程进入模态 (MessageBox.Show / ShowDialog) 时关闭覆盖层, 避免遮挡模态窗口。
        /// </summary>
        private static void OnEnterThreadModal(object sender, EventArgs e) { if (_instance != null) Close(); }
        #endregion

        #region 核心实现

        /// <summary>
        /// Any existing overlay is closed first, so repeated calls replace rather than stack
        /// overlays. SyncBounds runs before Show, so its UpdateSurface returns early (no handle
        /// yet); the final UpdateSurface after Show draws the first frame.
        /// </summary>
        private static void ShowOverOnUiThread(System.Windows.Forms.Form parent, string text, string subText, bool showCloseButton)
        {
            CloseOnUiThread();
            if (parent == null || parent.IsDisposed) return;
            _parentForm = parent;
            var overlay = new LoadingOverlay { _text = text, _subText = subText, _showCloseButton = showCloseButton };
            _instance = overlay;
            parent.FormClosed += OnParentFormClosed;
            parent.Disposed += OnParentDisposed;
            parent.Resize += OnParentResize;
            parent.Move += OnParentResize;
            System.Windows.Forms.Application.EnterThreadModal += OnEnterThreadModal;
            SyncBounds();
            overlay.LoadGifSpinner();
            overlay.Show(parent);
            overlay.UpdateSurface();
        }

        /// <summary>
        /// _instance is cleared before anything else, so a second call triggered during teardown
        /// (for example the parent's Disposed event) returns at once. The static EnterThreadModal
        /// handler is removed here, otherwise it would keep this class reacting to every later
        /// modal dialog.
        /// </summary>
        private static void CloseOnUiThread()
        {
            var overlay = _instance;
            _instance = null;
            if (overlay == null) return;
            var host = _parentForm;
            _parentForm = null;

            System.Windows.Forms.Application.EnterThreadModal -= OnEnterThreadModal;
            if (host != null)
            {
                host.FormClosed -= OnParentFormClosed;
                host.Disposed -= OnParentDisposed;
                host.Resize -= OnParentResize;
                host.Move -= OnParentResize;
            }
            overlay.CloseInternal();
        }

        /// <summary>将覆盖层对齐到父窗口客户区原点, 尺寸与父窗口客户区一致, 并重绘</summary>
        private static void SyncBounds()
        {
            // Returns quietly when no overlay is active, which covers resize events arriving after
            // close.
            if (_instance == null || _parentForm == null || _parentForm.IsDisposed) return;
            if (_instance.IsDisposed) return;
            // The client-area origin is converted to screen coordinates and the client size is
            // used, so the overlay covers exactly the parent's client area.
            _instance.Location = _parentForm.PointToScreen(System.Drawing.Point.Empty);
            _instance.Size = _parentForm.ClientSize;
            _instance.UpdateSurface();
        }

        /// <summary>执行关闭/释放, 使用 _handlingClose 标志防止 Dispose 重入</summary>
        private void CloseInternal()
        {
            // Dispose can raise events that lead back here; the flag makes the nested call a no-op
            // and is reset in finally even if Dispose throws.
            if (_handlingClose) return;
            _handlingClose = true;
            try { if (!this.IsDisposed) Dispose(); }
            finally { _handlingClose = false; }
        }

        #endregion

        #region 图片 + 绘制

        /// <summary>
        /// 加载旋转 GIF 资源; 可动画时订阅帧切换回调。
        /// </summary>
        private void LoadGifSpinner()
        {
            try
            {
                // If the resource is missing or loading throws, _spinnerImage stays null or the
                // handler is never set, and UpdateSurface then skips the spinner or draws it
                // without advancing frames.
                _spinnerImage = PELLABEX.Core.Properties.Resource1.spinner;
                if (_spinnerImage == null)
                    return;
                if (ImageAnimator.CanAnimate(_spinnerImage))
                {
                    _frameChangedHandler = OnSpinnerFrameChanged;
                    ImageAnimator.Animate(_spinnerImage, _frameChangedHandler);
                }
            }
            catch
            {
                //加载失败会走不绘制 Image 的分支。
            }
        }


        /// <summary>ImageAnimator 每帧回调, 切回窗口 UI 线程后调 UpdateSurface 重绘(分层窗口无自动 OnPaint)</summary>
        private void OnSpinnerFrameChanged(object sender, EventArgs e)
        {
            // ImageAnimator raises this off the UI thread, so the repaint is posted with
            // BeginInvoke rather than run here.
            if (this.IsDisposed || !this.IsHandleCreated) return;
            if (_updateQueued)
                return;
            _updateQueued = true;
            // BeginInvoke throws InvalidOperationException when the handle is gone; the flag is
            // then cleared so later frames are not blocked.
            try { this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => { _updateQueued = false; UpdateSurface(); })); }
            catch (InvalidOperationException) { _updateQueued = false; }
        }
        /// <summary>
        /// Repaints the whole window: clears the compose bitmap, draws card, spinner frame, texts
        /// and close button, then pushes the bitmap at the current Location. Does nothing before
        /// the handle exists or when the client area is empty.
        /// </summary>
        private void UpdateSurface()
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;
            var fw = ClientSize.Width;
            var fh = ClientSize.Height;
            if (fw <= 0 || fh <= 0) return;

            if (_screenDpi <= 0)
            {
                using (var sg = this.CreateGraphics()) _screenDpi = sg.DpiX > 0 ? sg.DpiX : 96f;
            }

            if (_composeBmp == null || _composeBmp.Width != fw || _composeBmp.Height != fh)
            {
                if (_composeBmp != null) _composeBmp.Dispose();
                _composeBmp = new System.Drawing.Bitmap(fw, fh, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                _composeBmp.SetResolution(_screenDpi, _screenDpi);
            }

            using (var g = System.Drawing.Graphics.FromImage(_composeBmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                // Alpha 1 instead of 0 keeps the uncovered area almost invisible but still
                // hit-testable, so clicks outside the card land on the overlay instead of falling
                // through to the parent.
                g.Clear(System.Drawing.Color.FromArgb(1, 0, 0, 0));
                var layout = ComputeLayout(g);

                // Scaled the same way as the card: at 144 DPI the 12 px radius becomes 18.
                int scaledRadius = (int)(_cardRadius * (_screenDpi / 96f));
                using (var path = PELLABEX.Common.Utils.GraphisUtils.GetRoundedRectangle(layout.CardRect, scaledRadius))
                using (var bg = new System.Drawing.SolidBrush(_cardBgColor))
                    g.FillPath(bg, path);

                if (_spinnerImage != null && layout.SpinnerRect.Width > 0 && layout.SpinnerRect.Height > 0)
                {
                    // Frames are advanced only when animation was started in LoadGifSpinner.
                    if (_frameChangedHandler != null)
                        ImageAnimator.UpdateFrames(_spinnerImage);

                    var dest = System.Drawing.Rectangle.Round(layout.SpinnerRect);
                    using (var attr = new ImageAttributes())
                    {
                        // Black pixels of the spinner image are made transparent when drawn.
                        attr.SetColorKey(System.Drawing.Color.Black, System.Drawing.Color.Black);
                        g.DrawImage(_spinnerImage, dest, 0, 0, _spinnerImage.Width, _spinnerImage.Height, GraphicsUnit.Pixel, attr);
                    }
                }

                DrawTexts(g, layout.TextRect, layout.SubTextRect);

                if (_showCloseButton)
                    DrawCloseButton(g, layout.CloseBtnRect);
            }

            Native.ApplyLayered(this.Handle, this.Location, _composeBmp);
        }

        /// <summary>半透明白色圆底 + 白色 X 的关闭按钮</summary>
        private void DrawCloseButton(System.Drawing.Graphics g, System.Drawing.Rectangle rect)
        {
            // Stores the drawn rectangle for hit testing in OnMouseClick and OnMouseMove; it stays
            // empty when the button is never drawn.
            _closeBtnRect = rect;
            // For a 24 px button the inset is 4, giving a 16 px circle, and m = 5 keeps the X
            // strokes 5 px inside that circle.
            int inset = rect.Width / 6;
            var inner = new Rectangle(rect.X + inset, rect.Y + inset, rect.Width - inset * 2, rect.Height - inset * 2);
            using (var bg = new SolidBrush(Color.FromArgb(0x50, 255, 255, 255)))
            using (var outline = new Pen(Color.FromArgb(0xA0, 255, 255, 255), 1.5f))
            {
                g.FillEllipse(bg, inner);
                g.DrawEllipse(outline, inner);
            }

            using (var pen = new Pen(Color.White, 2))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                int m = inner.Width / 3;
                g.DrawLine(pen, inner.Left + m, inner.Top + m, inner.Right - m, inner.Bottom - m);
                g.DrawLine(pen, inner.Right - m, inner.Top + m, inner.Left + m, inner.Bottom - m);
            }
        }


        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Resolves to the static Close, so the click closes the whole overlay and unhooks the
            // parent's events.
            if (_showCloseButton && _closeBtnRect.Contains(e.Location))
                Close();
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = _showCloseButton && _closeBtnRect.Contains(e.Location) ? Cursors.Hand : System.Windows.Forms.Cursors.Default;
        }

        /// <summary>主文案与副文案分别在各自区域内居中绘制</summary>
        private void DrawTexts(System.Drawing.Graphics g, System.Drawing.RectangleF textRect, System.Drawing.RectangleF subTextRect)
        {
            // Each text is drawn only when non-empty and its rectangle has area, so a missing sub
            // text leaves SubTextRect empty and nothing is drawn.
            if (!string.IsNullOrEmpty(_text) && textRect.Width > 0 && textRect.Height > 0)
            {
                using (var fmt = CenterStringFormat())
                using (var br = new System.Drawing.SolidBrush(_mainTextColor))
                    g.DrawString(_text, _textFont, br, textRect, fmt);
            }
            if (!string.IsNullOrEmpty(_subText) && subTextRect.Width > 0 && subTextRect.Height > 0)
            {
                using (var fmt = CenterStringFormat())
                using (var br = new System.Drawing.SolidBrush(_subTextColor))
                    g.DrawString(_subText, _subTextFont, br, subTextRect, fmt);
            }
        }

        private static System.Drawing.StringFormat CenterStringFormat()
        {
            return new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
        }

        /// <summary>
        /// 以客户区坐标计算卡片、旋转图、文案与关闭按钮的位置, 内容在卡片内竖直居中</summary>
        private LoadingOverlay.OverlayLayout ComputeLayout(System.Drawing.Graphics g)
        {
            // g is on the compose bitmap, whose resolution was set to the screen DPI, so scale is
            // 1 at 96 DPI and 1.5 at 144 DPI.
            var scale = g.DpiX > 0 ? g.DpiX / 96f : 1f;
            var spinnerR = _spinnerRadius * scale;
            var gap1 = _gap1 * scale;
            var gap2 = _gap2 * scale;
            int cardSize = (int)(_cardSize * scale);
            // The card is centred in the client area; if the client area is smaller than the card,
            // left and top go negative and the card is clipped.
            int cardLeft = (ClientSize.Width - cardSize) / 2;
            int cardTop = (ClientSize.Height - cardSize) / 2;
            var cardRect = new System.Drawing.Rectangle(cardLeft, cardTop, cardSize, cardSize);

            float spinnerDia = spinnerR * 2;
            float contentCx = cardLeft + (cardSize / 2f);

            var textMain = string.IsNullOrEmpty(_text) ? System.Drawing.SizeF.Empty : g.MeasureString(_text, _textFont);
            bool hasSub = !string.IsNullOrEmpty(_subText);
            var textSub = hasSub ? g.MeasureString(_subText, _subTextFont) : System.Drawing.SizeF.Empty;

            // Total content height is stacked vertically: spinner, gap, main text, and, only when
            // there is a sub text, a second gap and the sub text.
            float totalH = spinnerDia
                + gap1
                + textMain.Height
                + (hasSub ? gap2 + textSub.Height : 0);
            // Example at 96 DPI in an 800x600 client area: the card is 246 px at (277, 177); with
            // a 25 px main line and no sub line, totalH = 96 + 16 + 25 = 137, so contentTop = 177
            // + 54.5 = 231.5.
            float contentTop = cardTop + ((cardSize - totalH) / 2);

            var layout = new LoadingOverlay.OverlayLayout
            {
                CardRect = cardRect,
                SpinnerRect = new System.Drawing.RectangleF(contentCx - spinnerR, contentTop, spinnerDia, spinnerDia),
            };
            {
                // The close button is placed in the card's top-right corner whether or not it is
                // shown; at 96 DPI in the example above it is at (491, 185), 24 px square.
                int btnSize = (int)(24 * scale);
                int margin = (int)(8 * scale);
                layout.CloseBtnRect = new System.Drawing.Rectangle(
                    cardRect.Right - margin - btnSize,
                    cardRect.Top + margin,
                    btnSize, btnSize);
            }

            float mainTextTop = contentTop + spinnerDia + gap1;
            // Text rectangles span the card's full width, so centred strings are centred on the
            // card.
            layout.TextRect = new System.Drawing.RectangleF(cardLeft, mainTextTop, cardSize, textMain.Height);
            if (hasSub)
                layout.SubTextRect = new System.Drawing.RectangleF(cardLeft, mainTextTop + textMain.Height + gap2, cardSize, textSub.Height);
            return layout;
        }

        /// <summary>
        /// Rectangles in client coordinates produced by ComputeLayout for a single repaint.
        /// </summary>
        private struct OverlayLayout
        {
            public System.Drawing.Rectangle CardRect;
            public System.Drawing.RectangleF SpinnerRect;
            public System.Drawing.RectangleF TextRect;
            public System.Drawing.RectangleF SubTextRect;
            public System.Drawing.Rectangle CloseBtnRect;
        }
        #endregion

        #region 资源回收

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_spinnerImage != null)
                {
                    if (_frameChangedHandler != null)
                    {
                        // Animation is stopped before the image is disposed, so the animator no
                        // longer calls back with a disposed frame.
                        try { ImageAnimator.StopAnimate(_spinnerImage, _frameChangedHandler); }
                        catch (Exception) { }
                    }
                    _spinnerImage.Dispose();
                    _spinnerImage = null;
                }
                if (_textFont != null) _textFont.Dispose();
                if (_subTextFont != null) _subTextFont.Dispose();
                if (_composeBmp != null) { _composeBmp.Dispose(); _composeBmp = null; }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
