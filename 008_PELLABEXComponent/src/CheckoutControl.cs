/*
 * A transparent, double-buffered user control that shows one bordered caption; ShowText keeps the
 * text in a field, copies it to the inner panel and repaints that panel.
 */
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public partial class CheckoutControl : UserControl
    {
        public CheckoutControl()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.SetStyle(
                    ControlStyles.ResizeRedraw |
                    ControlStyles.UserPaint |
                    ControlStyles.SupportsTransparentBackColor,
                    true);
            InitializeComponent();

            // A transparent BackColor is only accepted once SupportsTransparentBackColor is on,
            // which is why this follows the SetStyle calls.
            this.BackColor = System.Drawing.Color.Transparent;
        }

        private string _text = "已结账";
        public string ShowText
        {
            get => _text;
            set
            {
                _text = value;
                this.doubleBufferPanelX1.Text = _text;
                this.doubleBufferPanelX1.Invalidate();
            }
        }


    }
}
