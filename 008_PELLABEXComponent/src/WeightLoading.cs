using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The wait card the till shows over its goods while the scale's reading is being recognised.
    /// It starts hidden; the till shows and hides it.
    /// </summary>
    [ToolboxItem(true)]
    public class WeightLoading : UserControl
    {
        private Label lblMessage;

        public WeightLoading()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("微软雅黑", 16F),
                ForeColor = Color.FromArgb(40, 45, 60),
                BackColor = Color.Transparent,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "称重识别中，请稍候..."
            };
            Controls.Add(lblMessage);
            Visible = false;
        }
    }
}
