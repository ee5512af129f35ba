using System;
using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Asks for a quantity and hands it back as a decimal.
    /// </summary>
    public class QuantityDialogForm : TemplateDialogForm
    {
        private readonly TextBox txtQuantity = new TextBox();
        private int _decimals;

        public QuantityDialogForm()
        {
            Name = "QuantityDialogForm";
            lblTitle.Text = "数量";
            txtQuantity.Dock = DockStyle.Top;
            txtQuantity.Font = new System.Drawing.Font("微软雅黑", 18F);
            bodyPanel.Controls.Add(txtQuantity);
        }

        /// <summary>Shows quantity, which may be given with up to decimals places.</summary>
        public void RefreshUi(decimal quantity, int decimals)
        {
            RefreshUi(quantity, decimals, "数量");
        }

        /// <summary>Shows a value named title (数量, 单价, 金额), given with up to decimals places; it must be above 0.</summary>
        public void RefreshUi(decimal quantity, int decimals, string title)
        {
            lblTitle.Text = title;
            _decimals = decimals;
            txtQuantity.Text = quantity.ToString();
            txtQuantity.SelectAll();
            txtQuantity.Focus();
        }

        protected override void OnOkClick()
        {
            decimal quantity;
            if (!decimal.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                ShowToastNotify(this, "请输入正确的" + lblTitle.Text);
                return;
            }
            Answer(TransparentAction.OK, Math.Round(quantity, _decimals));
        }
    }
}
