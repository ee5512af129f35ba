using System.Threading;
using System.Threading.Tasks;
using PELLABEX.Core.Order;
using PELLABEX.Core.Privilin;
using PELLABEX.Core.Privilin.Enum;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 客易捷终端/刷脸支付: sends the pay to the 客易捷 service (PrivilinApi.OrderPay), with the
    /// customer's pay code when one was scanned, else for the face pay on the terminal, then asks
    /// for its state (OrderQueryStatus) until it is paid or the wait is over.
    /// </summary>
    public class PrivilinPayForm : TerminalPayDialogForm
    {
        private const int QueryIntervalMilliseconds = 3000;
        private const int QueryTimes = 10;
        private string _authCode;

        public PrivilinPayForm()
        {
            Name = "PrivilinPayForm";
            Title = "刷脸支付";
        }

        public void BindUi(OnLinePayBusTypeEnum busType, string tradeNo, string outTradeNo, decimal amount, string inputVal, OrderObject order)
        {
            _authCode = inputVal;
            BindUi(order, amount);
        }

        protected override void SendPay(string authCode)
        {
            var payNo = PayNo;
            var amount = Amount;
            var code = _authCode;
            Task.Factory.StartNew(() =>
            {
                var api = PrivilinApi.GetInstance();
                var result = api.OrderPay<object>(payNo, amount, code);
                for (int i = 0; i < QueryTimes && result.status != HttpStatusCode.成功 && !IsDisposed; i++)
                {
                    Thread.Sleep(QueryIntervalMilliseconds);
                    result = api.OrderQueryStatus<object>(payNo);
                }
                PayFinished(result.status == HttpStatusCode.成功, false, payNo, result.status == HttpStatusCode.成功 ? "支付成功" : result.msg);
            });
        }
    }
}
