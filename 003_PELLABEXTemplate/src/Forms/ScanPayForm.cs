using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.PayApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 扫码支付: reads the customer's pay code, logs the pay, pays it through the JHF pay channel
    /// and asks again until it is paid or the wait is over. A paid pay is marked used by the
    /// order and handed back as a ScanPayResult; an unpaid one stays on the pay log as waiting and turns the order into an
    /// exception order, for the exception orders to ask again.
    /// </summary>
    public class ScanPayForm : PayDialogForm
    {
        /// <summary>How often and how many times a waiting pay is asked again.</summary>
        private const int QueryIntervalMilliseconds = 3000;
        private const int QueryTimes = 10;

        private readonly Label lblAmount = new Label();
        private readonly TextBox txtAuthCode = new TextBox();
        private readonly Label lblStatus = new Label();

        private OnLinePayBusTypeEnum _busType;
        private string _tradeNo;
        private string _outTradeNo;
        private decimal _amount;
        private OrderObject _order;
        private volatile bool _paying;
        private volatile bool _closed;

        public ScanPayForm()
        {
            Name = "ScanPayForm";
            Title = "扫码支付";
            AddRow("支付金额", lblAmount);
            AddRow("付款码", txtAuthCode);
            AddRow("状态", lblStatus);
        }

        /// <summary>Opened from the cashier page by a scanned code rather than from the pay page.</summary>
        public bool QuickScanPay { get; set; }

        public void BindUi(OnLinePayBusTypeEnum busType, string tradeNo, string outTradeNo, decimal amount, string inputVal, OrderObject order, bool handScanPay = false, CardRechargeOrder rechargeOrder = null)
        {
            _busType = busType;
            _tradeNo = tradeNo;
            _outTradeNo = outTradeNo;
            _amount = amount;
            _order = order;
            _closed = false;
            lblAmount.Text = amount.ToString("f2");
            lblStatus.Text = "请扫描顾客付款码";
            txtAuthCode.Text = string.Empty;
            ActiveControl = txtAuthCode;
            // A code scanned on the cashier or pay page is paid at once; a typed one waits for OK.
            if (!handScanPay && OrderUtils.Instance.GetSearchValuePayMode(inputVal) != null)
            {
                txtAuthCode.Text = inputVal;
                OnOkClick();
            }
        }

        public void CloseScanPayForm()
        {
            CloseForm();
        }

        protected override void CloseForm()
        {
            _closed = true;
            base.CloseForm();
        }

        protected override void OnOkClick()
        {
            if (_paying)
            {
                return;
            }
            string authCode = txtAuthCode.Text.Trim();
            var payMode = OrderUtils.Instance.GetSearchValuePayMode(authCode);
            if (payMode == null)
            {
                lblStatus.Text = "无法识别的付款码";
                return;
            }
            if (JHFApi.ChannelParameter() == null)
            {
                lblStatus.Text = "未设置支付通道参数";
                return;
            }
            _paying = true;
            btnOk.Enabled = false;
            lblStatus.Text = "正在支付...";
            string payNo = _outTradeNo + Global.Instance.NextPayNoSuffix;
            Task.Factory.StartNew(() => Pay(payMode, payNo, authCode));
        }

        private void Pay(PayMode payMode, string payNo, string authCode)
        {
            var logId = OnLinePayLogUtils.SaveNewPayLog(_busType, _tradeNo, payNo, _amount, 0, authCode, PayChannelEnum.JHFPay, payMode.No, payMode.Name);
            var result = JHFApi.Pay(payNo, authCode, _amount, payMode.No);
            for (int i = 0; i < QueryTimes && !_closed && result.Item1 && !result.Item3.Paid && result.Item3.order_status == (int)Payment.JHF.JHFPayUtils.JHFPayTypeStatusEnum.Pay; i++)
            {
                ShowStatus("等待顾客支付...");
                Thread.Sleep(QueryIntervalMilliseconds);
                result = JHFApi.QueryPay(payNo);
            }
            if (result.Item3 != null && result.Item3.Paid)
            {
                var voucherNo = result.Item3.order_no;
                OnLinePayLogUtils.UpdatePayLogPayStatus(logId, OnLinePayPayStatusEnum.成功, "支付成功", voucherNo, _tradeNo, payMode.No, payMode.Name);
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(payNo, voucherNo, OnlinePayQuoteStatusEnum.Used, _tradeNo, payNo);
                var scanPayResult = new ScanPayResult
                {
                    TradeNo = _tradeNo,
                    PayNo = payNo,
                    VoucherNo = voucherNo,
                    PayType = payMode.No,
                    ChannelNo = voucherNo,
                    PaidAmount = _amount,
                    StatusDesc = "支付成功",
                };
                this.UIControlSafeInvoke(() =>
                {
                    _paying = false;
                    Answer(TransparentAction.Result, scanPayResult);
                });
                return;
            }
            // Refused by the gateway: the pay failed. Not answered, or still waiting: it stays
            // waiting on the log and the order, if there is one, becomes an exception order, to be asked again from there.
            var refused = result.Item1 && result.Item3.order_status != (int)Payment.JHF.JHFPayUtils.JHFPayTypeStatusEnum.Pay;
            var message = refused ? "支付失败:" + result.Item2 : "未收到支付结果，请到异常订单核销";
            OnLinePayLogUtils.UpdatePayLogPayStatus(logId, refused ? OnLinePayPayStatusEnum.失败 : OnLinePayPayStatusEnum.初始, message);
            if (!refused && _order != null)
            {
                _order.PayType = payMode.Name;
                _order.PayTypeNo = payMode.No;
                _order.OnlinePayLogId = logId;
                if (OrderUtils.Instance.UpdateAndSaveOrderException(_order).Item1)
                {
                    MsgEvent.Send("menu:changed", Constant.ORDER_EXCEPTION_FLAG);
                }
            }
            this.UIControlSafeInvoke(() =>
            {
                _paying = false;
                btnOk.Enabled = true;
                lblStatus.Text = message;
            });
        }

        private void ShowStatus(string message)
        {
            this.UIControlSafeInvoke(() => lblStatus.Text = message);
        }
    }
}
