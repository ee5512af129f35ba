/*
 * A bordered white picture box that the user can move and resize with the mouse, nudge with
 * Ctrl+arrow keys and restyle by double-clicking for a font dialog. OnMouseDown records the press
 * point and current size and picks a mode from where the press landed. OnMouseMove applies that
 * mode while the button is held, and OnMouseUp ends the drag. Font changes are reported through
 * FontSizeChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public class PictureBoxExt : PictureBox
    {
        private bool moving;
        private int left;
        private int top;
        private int width;
        private int height;
        private EnumAdjust adjust;
        /// <summary>
        /// Step in pixels for keyboard nudges and drag snapping; at 1 every pixel counts.
        /// </summary>
        private int unit = 1;
        private Size size = new Size(0, 0);
        private Point offset = new Point(0, 0);

        public Action<int> FontSizeChanged;
        public PictureBoxExt()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            DoubleClick += PictureBoxExt_DoubleClick;
        }

        void PictureBoxExt_DoubleClick(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = this.Font;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var font = dlg.Font;
                // A new Font is built from only the chosen name, size and style.
                this.Font = new Font(font.Name, font.Size, font.Style);
            }
        }

        public PictureBoxExt(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string.IsNullOrEmpty(this.Text);
        }
        

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (FontSizeChanged != null)
            {
                // Passes the height field, last set by OnMouseMove.
                FontSizeChanged(height);
            }
        }

        private Rectangle RecAdjustSize
        {
            // A 15-by-15 handle in the bottom-right corner.
            get { return new Rectangle(this.Width - 15, this.Height - 15, 15, 15); }
        }

        private Rectangle RecAdjustPostion
        {
            get { return new Rectangle(0, 0, this.Width, this.Height); }
        }

        public bool IsQRCode { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            moving = true;
            offset = new Point(e.X, e.Y);
            size.Width = this.Width;
            size.Height = this.Height;

            // The corner handle is tested first because the position rectangle covers the whole
            // control, including the handle.
            if (RecAdjustSize.Contains(e.X, e.Y))
            {
                Cursor = Cursors.SizeNWSE;
                adjust = EnumAdjust.Size;
            }
            else if (RecAdjustPostion.Contains(e.X, e.Y))
            {
                Cursor = Cursors.SizeAll;
                adjust = EnumAdjust.Position;
            }
            else
            {
                adjust = EnumAdjust.Nothing;
            }
            base.OnMouseDown(e);
        }


        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            Cursor = Cursors.Default;
            moving = false;
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            SetCursor(e.X, e.Y);
            left = this.Left;
            top = this.Top;
            width = this.Width;
            height = this.Height;
            if (moving)
            {
                switch (adjust)
                {
                    case EnumAdjust.Size:
                        // The box grows from its size at press time by the mouse travel: pressing
                        // at (100,40) on a 120x50 box and moving to (130,45) gives 150x55.
                        width = size.Width + (e.X - offset.X);
                        height = size.Height + (e.Y - offset.Y);
                        if (IsQRCode)
                        {
                            // A QR code stays square and at least 50 pixels high; other content
                            // keeps a 67x27 minimum.
                            if (height < 50) { height = 50; }//最小高度
                            width = height;
                        }
                        else
                        {
                            if (height < 27) { height = 27; }//最小高度
                            if (width < 67) { width = 67; }//最小宽度
                        }
                        break;
                    case EnumAdjust.Position:
                        // Integer division cuts the delta to a multiple of unit toward zero, so
                        // unit 5 and a 13-pixel move give 10; at unit 1 the delta passes
                        // unchanged. Since e.X is relative to the already moved control, each
                        // event adds only the travel since the last one.
                        left = this.Location.X + (e.X - offset.X) / unit * unit;
                        top = this.Location.Y + (e.Y - offset.Y) / unit * unit;
                        break;
                }
                // Keeps the box at least one pixel in from its parent's top-left corner while
                // dragging; keyboard nudges are not clamped.
                if (left < 1) { left = 1; }
                if (top < 1) { top = 1; }
                SetBounds(left, top, width, height);
            }
            base.OnMouseMove(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Arrow keys move the box only while Ctrl is held, one unit per press.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        this.Left = this.Left - unit;
                        break;
                    case Keys.Right:
                        this.Left = this.Left + unit;
                        break;
                    case Keys.Up:
                        this.Top = this.Top - unit;
                        break;
                    case Keys.Down:
                        this.Top = this.Top + unit;
                        break;
                }
            }
        }

        private void SetCursor(int x, int y)
        {
            // While dragging, the cursor is left as OnMouseDown set it.
            if (!moving && RecAdjustSize.Contains(x, y))
            {
                Cursor = Cursors.SizeNWSE;
            }
            else if (!moving)
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
