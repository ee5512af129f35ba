using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The frame the payment-terminal dialogs share: the amount and the terminal's state. A pay
    /// is logged (channel 终端支付) when it is sent to the terminal; a paid one is handed back as
    /// a ScanPayResult of pay mode "14" (its log marked used by the order), an unpaid one stays
    /// on the log and OK sends it again.
    /// </summary>
    public class TerminalPayDialogForm : PayDialogForm
    {
        private readonly Label lblAmount = new Label();
        private readonly Label lblStatus = new Label();
        private string _logId;

        protected OrderObject Order { get; private set; }
        protected decimal Amount { get; private set; }
        protected string PayNo { get; private set; }

        public TerminalPayDialogForm()
        {
            AddRow("支付金额", lblAmount);
            AddRow("状态", lblStatus);
        }

        /// <summary>Keeps the order and amount, then sends the pay.</summary>
        public void BindUi(OrderObject order, decimal amount)
        {
            Order = order;
            Amount = amount;
            lblAmount.Text = amount.ToString("f2");
            OnOkClick();
        }

        /// <summary>Sends the pay to the terminal; the answer comes back through PayFinished.</summary>
        protected virtual void SendPay(string authCode)
        {
        }

        protected override void OnOkClick()
        {
            if (!btnOk.Enabled || Order == null)
            {
                return;
            }
            btnOk.Enabled = false;
            PayNo = string.Format("{0}_{1}{2}", Global.Instance.Store.Code, Order.TradeNo, Global.Instance.NextPayNoSuffix);
            var payMode = OrderUtils.GetPayMode("14");
            _logId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.消费支付, Order.TradeNo, PayNo, Amount, 0, null, PayChannelEnum.终端支付, "14", payMode?.Name ?? "终端支付");
            ShowStatus("等待顾客在终端支付...");
            SendPay(null);
        }

        protected void ShowStatus(string message)
        {
            this.UIControlSafeInvoke(() => lblStatus.Text = message);
        }

        /// <summary>
        /// The terminal's answer: paid, or not (refused when the terminal said so, else still
        /// waiting on the log).
        /// </summary>
        protected void PayFinished(bool paid, bool refused, string voucherNo, string message)
        {
            var payMode = OrderUtils.GetPayMode("14");
            OnLinePayLogUtils.UpdatePayLogPayStatus(_logId, paid ? OnLinePayPayStatusEnum.成功 : refused ? OnLinePayPayStatusEnum.失败 : OnLinePayPayStatusEnum.初始, message, voucherNo);
            var payNo = PayNo;
            if (paid)
            {
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(payNo, voucherNo, OnlinePayQuoteStatusEnum.Used, Order.TradeNo, payNo);
            }
            this.UIControlSafeInvoke(() =>
            {
                if (paid)
                {
                    Answer(TransparentAction.Result, new ScanPayResult
                    {
                        TradeNo = Order.TradeNo,
                        PayNo = payNo,
                        VoucherNo = voucherNo,
                        PayType = "14",
                        ChannelNo = voucherNo,
                        PaidAmount = Amount,
                        StatusDesc = message,
                    });
                    return;
                }
                lblStatus.Text = message;
                btnOk.Enabled = true;
            });
        }
    }
}
