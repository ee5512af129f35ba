using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LabelPrinterV3.Component
{
    /// <summary>
    /// A text field of the label design panel: moves when dragged by its body and resizes when
    /// dragged by its bottom-right corner, like PictureBoxExt; Ctrl+arrow nudges it one pixel.
    /// </summary>
    public class TextBoxExt : TextBox
    {
        private const int MinWidth = 20;
        private const int MinHeight = 16;

        private bool moving;
        private EnumAdjust adjust;
        private Size size = new Size(0, 0);
        private Point offset = new Point(0, 0);

        public TextBoxExt()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public TextBoxExt(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// The resize grip: an 8-pixel square at the bottom-right.
        /// </summary>
        private Rectangle RecAdjustSize
        {
            get { return new Rectangle(Width - 8, Height - 8, 8, 8); }
        }

        /// <summary>
        /// What a press at (x, y) on a box of the given size drags: the grip resizes, the rest
        /// moves.
        /// </summary>
        public static EnumAdjust AdjustAt(Size box, int x, int y)
        {
            if (x < 0 || y < 0 || x >= box.Width || y >= box.Height)
            {
                return EnumAdjust.Nothing;
            }
            return x >= box.Width - 8 && y >= box.Height - 8 ? EnumAdjust.Size : EnumAdjust.Position;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            moving = true;
            offset = new Point(e.X, e.Y);
            size = Size;
            adjust = AdjustAt(Size, e.X, e.Y);
            Cursor = adjust == EnumAdjust.Size ? Cursors.SizeNWSE : adjust == EnumAdjust.Position ? Cursors.SizeAll : Cursors.IBeam;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            Cursor = Cursors.IBeam;
            moving = false;
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!moving)
            {
                Cursor = RecAdjustSize.Contains(e.X, e.Y) ? Cursors.SizeNWSE : Cursors.IBeam;
            }
            else
            {
                int left = Left, top = Top, width = Width, height = Height;
                switch (adjust)
                {
                    case EnumAdjust.Size:
                        width = Math.Max(MinWidth, size.Width + (e.X - offset.X));
                        height = Math.Max(MinHeight, size.Height + (e.Y - offset.Y));
                        break;
                    case EnumAdjust.Position:
                        left = Left + (e.X - offset.X);
                        top = Top + (e.Y - offset.Y);
                        break;
                }
                // The field never ends up left of or above one pixel inside its parent.
                SetBounds(Math.Max(1, left), Math.Max(1, top), width, height);
            }
            base.OnMouseMove(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left: Left -= 1; break;
                    case Keys.Right: Left += 1; break;
                    case Keys.Up: Top -= 1; break;
                    case Keys.Down: Top += 1; break;
                }
            }
        }
    }
}
