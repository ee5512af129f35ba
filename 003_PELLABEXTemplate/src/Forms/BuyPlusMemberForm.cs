/*
 * Validates months and amount, then buys directly, or for pay mode "01" first opens
 * PlusCashPayForm and buys once it returns. Buy sends the request to the member service under
 * "member.plus.buy" with the amount converted by Yuan2FenToInt. Only when CallMember succeeds is a
 * local order with one pay saved and _member answered.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// PLUS会员充值: the member buys PLUS membership for a number of months, paid by the pay mode
    /// chosen (cash, when none is, taken on the PLUS cash pay screen); the purchase is kept in
    /// pos_member_plus_recharge_order and the answer carries the member, whom the caller looks up again.
    /// </summary>
    public class BuyPlusMemberForm : MemberDialogForm
    {
        /// <summary>
        /// Starts at 12 months.
        /// </summary>
        private readonly TextBox txtMonths = new TextBox { Text = "12" };
        private readonly TextBox txtAmount = new TextBox();

        public BuyPlusMemberForm()
        {
            Name = "BuyPlusMemberForm";
            lblTitle.Text = "PLUS会员";
            AddRow("月数", txtMonths);
            AddRow("金额", txtAmount);
            AddPayModeRow();
        }

        protected override void OnOkClick()
        {
            int months;
            decimal amount;
            // "0", "-3" or "abc" are rejected, so months is always at least 1.
            if (!int.TryParse(txtMonths.Text.Trim(), out months) || months <= 0)
            {
                ShowToastNotify(this, "请输入月数");
                return;
            }
            // An amount of 0 passes. Negative or unparsable text does not.
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                ShowToastNotify(this, "请输入金额");
                return;
            }
            // Read once, so the cash callback buys with the mode chosen at click time.
            var payMode = PayMode;
            if (payMode.No != "01")
            {
                Buy(months, amount, payMode);
                return;
            }
            var cashForm = new PlusCashPayForm();
            // When the cash form returns, it and its owner are closed before Buy runs.
            TransparentForm.CreateInstrance().ShowForm(this, this, this, cashForm, 0.8f, args =>
            {
                cashForm.Owner?.Close();
                cashForm.Close();
                Buy(months, amount, payMode);
            });
            // The cash screen shows a scheme built from the typed months and amount, e.g. "12个月"
            // at the entered price.
            cashForm.RefreshUi(new PlusMemberRechargeScheme { DetailName = months + "个月", Price = amount }, _member, payMode, null, 0);
        }

        private void Buy(int months, decimal amount, PayMode payMode)
        {
            // One trade number is used in both the service request and the saved order, linking
            // the two.
            string tradeNo = OrderUtils.Instance.GenerateRechargeNo();
            var data = new Dictionary<string, object>
            {
                { "tradeNo", tradeNo },
                { "months", months },
                { "amount", DecimalUtils.Yuan2FenToInt(amount) },
                { "payTypeNo", payMode.No },
                { "payTypeName", payMode.Name }
            };
            // If the call fails, nothing is saved and the form stays open.
            if (CallMember("PLUS会员充值", "member.plus.buy", data))
            {
                SaveRechargeOrder(tradeNo, months, amount, payMode);
                Answer(TransparentAction.OK, _member);
            }
        }

        /// <summary>
        /// PLUS购买单 and its pay, as the shift records read them (business type 12).
        /// </summary>
        private void SaveRechargeOrder(string tradeNo, int months, decimal amount, PayMode payMode)
        {
            // Sale, paid and receivable all equal the amount, and PayCount 1 matches the single
            // pay. The shift fields use null-conditionals, so with no shift they are saved as
            // nulls.
            var order = new PlusMemberRechargeOrder
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc.TenantId,
                StoreId = Global.Instance.Store.Id,
                StoreNo = Global.Instance.Store.Code,
                StoreName = Global.Instance.Store.Name,
                TradeNo = tradeNo,
                PosNo = Global.Instance.Authc.PosNo,
                PayCount = 1,
                SaleAmount = amount,
                PaidAmount = amount,
                ReceivableAmount = amount,
                MemberId = _member.Id,
                MemberNo = _member.No,
                MemberName = _member.Name,
                MemberMobileNo = _member.Mobile,
                CardFaceNo = _member.DefaultCard?.CardFaceNo,
                Remark = months + "个月",
                OrderStatus = 1,
                PaymentStatus = 1,
                ShiftId = Global.Instance.Shift?.Id,
                ShiftNo = Global.Instance.Shift?.No,
                ShiftName = Global.Instance.Shift?.Name
            };
            // Tenant, store and shift are copied from the order, and OrderId ties the pay to it as
            // its first and only pay.
            var pay = new PlusMemberRechargePays
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                OrderId = order.Id,
                TradeNo = tradeNo,
                StoreId = order.StoreId,
                StoreNo = order.StoreNo,
                StoreName = order.StoreName,
                OrderNo = 1,
                No = payMode.No,
                Name = payMode.Name,
                Amount = amount,
                PaidAmount = amount,
                Status = 1,
                CardNo = _member.DefaultCard?.CardNo,
                MemberMobileNo = _member.Mobile,
                ShiftId = order.ShiftId,
                ShiftNo = order.ShiftNo,
                ShiftName = order.ShiftName
            };
            SaveOrder(order, pay);
        }
    }
}
