using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 微店拒单: rejects an order that has not been taken, or the customer's return request when
    /// one is open, with a reason.
    /// </summary>
    public class TakeoutRejectForm : TemplateDialogForm
    {
        private readonly ComboBox cbxReason = new ComboBox { Dock = DockStyle.Top };
        private TakeoutOrder _order;

        public TakeoutRejectForm()
        {
            Name = "TakeoutRejectForm";
            lblTitle.Text = "拒单";
            cbxReason.Items.AddRange(new object[] { "商品已售完", "超出配送范围", "店铺已打烊", "其他原因" });
            bodyPanel.Controls.Add(cbxReason);
            bodyPanel.Controls.Add(new Label { Text = "原因", Dock = DockStyle.Top });
        }

        public void RefreshUi(TakeoutOrder order)
        {
            _order = order;
            bool isReturn = order != null && order.ReturnStatus != TakeoutOrderReturnStatus.NONE;
            lblTitle.Text = (isReturn ? "拒绝退货 " : "拒单 ") + order?.TradeNo;
            cbxReason.Text = string.Empty;
        }

        protected override void OnOkClick()
        {
            if (_order == null) return;
            string reason = cbxReason.Text.Trim();
            if (string.IsNullOrEmpty(reason))
            {
                ShowToastNotify(this, "请选择或输入原因");
                return;
            }
            var order = _order;
            btnOk.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                // An open return is refused through the return handling (0 = 拒绝退货); an
                // order not yet taken is rejected.
                if (order.ReturnStatus != TakeoutOrderReturnStatus.NONE)
                {
                    var r = TakeoutOrderUtils.Instance.TakeoutOrderReturn(order.Id, 0, reason);
                    return new System.Tuple<bool, string>(r.Item1, r.Item3);
                }
                var res = ServerCall.Call<Dictionary<string, object>>("外卖拒单", "takeout.order.reject",
                    new Dictionary<string, object> { { "id", order.Id }, { "reason", reason } });
                return new System.Tuple<bool, string>(res.Item1, res.Item2);
            }).ContinueWith(t =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    btnOk.Enabled = true;
                    if (t.IsFaulted || !t.Result.Item1)
                    {
                        ShowToastNotify(this, t.IsFaulted ? "拒单失败" : t.Result.Item2);
                        return;
                    }
                    Answer(TransparentAction.OK, order);
                }, false);
            });
        }

        protected override TransparentAction? CloseAction => null;
    }
}
