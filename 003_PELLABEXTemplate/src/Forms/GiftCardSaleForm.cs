/*
 * The constructor builds a three-row form for card number, face value and pay mode. On OK the form
 * checks the input, then asks the member service to book the sale under a fresh trade number. Only
 * when that call succeeds does it write a GiftCardSaleOrder row to the local database, log the
 * sale and answer OK with the card number. A failed check or a refused service call leaves the
 * dialog open and writes nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 礼品卡销售: a gift card is sold for its face value, paid by one of the till's front pay modes
    /// that need no online payment; the sale is booked by the card service and kept in
    /// pos_gift_card_sale_order for the sale flow report.
    /// </summary>
    public class GiftCardSaleForm : TemplateDialogForm
    {
        /// <summary>
        /// Column 0 is a fixed 100 pixels for captions and column 1 takes the rest. The controls
        /// below are added in caption/input pairs, so each pair fills one row.
        /// </summary>
        private readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly TextBox txtCardNo = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox txtAmount = new TextBox { Dock = DockStyle.Fill };
        private readonly ComboBox cbxPayMode = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };

        public GiftCardSaleForm()
        {
            Name = "GiftCardSaleForm";
            lblTitle.Text = "礼品卡销售";
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            rows.Controls.Add(new Label { Text = "卡号", Dock = DockStyle.Fill });
            rows.Controls.Add(txtCardNo);
            rows.Controls.Add(new Label { Text = "面值", Dock = DockStyle.Fill });
            rows.Controls.Add(txtAmount);
            rows.Controls.Add(new Label { Text = "支付方式", Dock = DockStyle.Fill });
            rows.Controls.Add(cbxPayMode);
            // The list holds the enabled front pay modes, minus any whose No is in
            // OrderUtils.onlinePays. When that leaves nothing, no item is selected and OK stops at
            // the pay-mode check.
            cbxPayMode.Items.AddRange(OrderUtils.GetEnableForePayMode().FindAll(x => !OrderUtils.onlinePays.Contains(x.No)).ToArray());
            if (cbxPayMode.Items.Count > 0)
            {
                cbxPayMode.SelectedIndex = 0;
            }
            bodyPanel.Controls.Add(rows);
        }

        protected override void OnOkClick()
        {
            decimal amount;
            string cardNo = txtCardNo.Text.Trim();
            if (cardNo.Length == 0)
            {
                ShowToastNotify(this, "请输入礼品卡卡号");
                return;
            }
            // The face value must parse and be above zero; no upper limit is checked here.
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0)
            {
                ShowToastNotify(this, "请输入礼品卡面值");
                return;
            }
            var payMode = cbxPayMode.SelectedItem as PayMode;
            if (payMode == null)
            {
                ShowToastNotify(this, "请选择支付方式");
                return;
            }
            // The same trade number goes into the service call, the local order row and the log
            // entry, which ties the three together.
            string tradeNo = OrderUtils.Instance.GenerateRechargeNo();
            // The service gets the amount through Yuan2FenToInt, while the local row below stores
            // the amount as entered.
            var res = ServerCall.Member("礼品卡销售", "giftcard.sale", new Dictionary<string, object>
            {
                { "tradeNo", tradeNo },
                { "cardNo", cardNo },
                { "amount", DecimalUtils.Yuan2FenToInt(amount) },
                { "payTypeNo", payMode.No },
                { "payTypeName", payMode.Name }
            });
            // Item1 is the success flag and Item2 the service message. An empty message falls back
            // to the generic failure text.
            if (!res.Item1)
            {
                ShowToastNotify(this, string.IsNullOrEmpty(res.Item2) ? "礼品卡销售失败" : res.Item2);
                return;
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // Each sale records one card, with the face and paid amounts both equal to the
                // entered value. The null-conditional reads leave fields null, instead of
                // throwing, when there is no store, worker, shift or Authc.
                db.Insert(new GiftCardSaleOrder
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = Global.Instance.Authc?.TenantId,
                    TradeNo = tradeNo,
                    Quantity = 1,
                    FaceAmount = amount,
                    PaidAmount = amount,
                    PaidDesc = payMode.Name,
                    Description = cardNo,
                    WorkerNo = Global.Instance.Worker?.No,
                    ShopId = Global.Instance.Store?.Id,
                    ShopNo = Global.Instance.Store?.Code,
                    ShopName = Global.Instance.Store?.Name,
                    PosNo = Global.Instance.Authc?.PosNo,
                    OrderStatus = 10,
                    PaymentStatus = 11,
                    ShiftId = Global.Instance.Shift?.Id,
                    ShiftNo = Global.Instance.Shift?.No,
                    ShiftName = Global.Instance.Shift?.Name
                });
            }
            string memo = string.Format("门店:{0},[{1}]售出礼品卡[{2}],面值[{3}]", Global.Instance.Store?.Name, Global.Instance.Worker?.Name, cardNo, amount);
            LogUtils.WriteLog(LogAction.SALE, ModuleKeyCode.M564, memo, string.Empty, tradeNo, amount);
            // The caller receives the sold card number as the answer.
            Answer(TransparentAction.OK, cardNo);
        }
    }
}
