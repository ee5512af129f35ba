/*
 * Shows one centred label with the product name, the application version and the current store
 * name, and fills it in when the tab loads.
 */
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The about view: the product name, the version and the store this till belongs to.
    /// </summary>
    public class AboutMenuItem : AbstractTabItem
    {
        private readonly Label lblInfo = new Label();

        public AboutMenuItem()
        {
            Name = "AboutMenuItem";
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblInfo.Font = new Font("微软雅黑", 14F);
            Controls.Add(lblInfo);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // This is skipped in the designer, so design-time loading never reads Global.Instance
            // or OEMUtils. At run time a null store leaves the store name blank.
            if (DesignMode)
            {
                return;
            }
            lblInfo.Text = $"{OEMUtils.GetProductName()}\r\n版本：{Application.ProductVersion}\r\n门店：{Global.Instance.Store?.Name}";
        }
    }
}
