/*
 * Edits the quantity of one cart item. RefreshUi must run first: it stores the item and prefills
 * its quantity. OK then parses the text, writes it onto that same item, runs OrderUtils.Calculate
 * on it and answers OK with it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Changes the quantity of a pre-packed item in the cart; the item comes back with OK.
    /// </summary>
    public class PackageForm : TemplateDialogForm
    {
        private readonly TextBox txtQuantity = new TextBox();
        private OrderItem _orderItem;

        public PackageForm()
        {
            Name = "PackageForm";
            lblTitle.Text = "预包装商品数量";
            txtQuantity.Dock = DockStyle.Top;
            txtQuantity.Font = new System.Drawing.Font("微软雅黑", 18F);
            bodyPanel.Controls.Add(txtQuantity);
        }

        public void RefreshUi(List<OrderItem> items, OrderItem orderItem, bool editSwitch)
        {
            _orderItem = orderItem;
            lblTitle.Text = orderItem?.ProductName ?? "预包装商品数量";
            txtQuantity.Text = orderItem?.Quantity.ToString() ?? string.Empty;
            txtQuantity.SelectAll();
            txtQuantity.Focus();
        }

        protected override void OnOkClick()
        {
            decimal quantity;
            // Rejects a missing item, non-decimal text such as "abc", and zero or negative values
            // such as "0". The item stays unchanged and the dialog stays open.
            if (_orderItem == null || !decimal.TryParse(txtQuantity.Text.Trim(), out quantity) || quantity <= 0)
            {
                ShowToastNotify(this, "请输入正确的数量");
                return;
            }
            // The item is changed in place, so any caller holding it sees the new quantity.
            _orderItem.Quantity = quantity;
            OrderUtils.Calculate(_orderItem);
            Answer(TransparentAction.OK, _orderItem);
        }
    }
}
