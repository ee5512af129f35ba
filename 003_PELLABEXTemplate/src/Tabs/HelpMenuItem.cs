using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The help page of the main menu: the product name, the version and where the shortcut
    /// keys are listed.
    /// </summary>
    public class HelpMenuItem : AbstractTabItem
    {
        private readonly Label lblHelp = new Label();

        public HelpMenuItem()
        {
            Name = "HelpMenuItem";
            lblHelp.Dock = DockStyle.Fill;
            lblHelp.TextAlign = ContentAlignment.MiddleCenter;
            lblHelp.Font = new Font("微软雅黑", 14F);
            Controls.Add(lblHelp);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            lblHelp.Text = $"{OEMUtils.GetProductName()} {Application.ProductVersion}\r\n快捷键可在[设置]-[快捷键]中查看和修改";
        }
    }
}
