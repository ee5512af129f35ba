using PELLABEX.Common.Utils;
using PELLABEX.Core.PosTerminal;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 卡仁终端支付: starts the pay on the terminal (KrsjApi.Pay), confirms it once the card is
    /// found (ConfirmPay) and takes the pay result, or the result of asking for the order when the
    /// terminal is still waiting (SearchOrder).
    /// </summary>
    public class KrsjPayForm : TerminalPayDialogForm
    {
        private const string Success = "0000";

        public KrsjPayForm()
        {
            Name = "KrsjPayForm";
            Title = "卡仁终端支付";
        }

        protected override void SendPay(string authCode)
        {
            var api = KrsjApi.Instance;
            var payNo = PayNo;
            var amountFen = DecimalUtils.Yuan2FenToInt(Amount);
            api.Start();
            api.ConfirmPayAction = () => api.ConfirmPay(payNo, amountFen);
            api.GetResult = (type, code, data, message) =>
            {
                switch (type)
                {
                    case 2:
                    case 5:
                    case 7:
                        if (code == Success)
                        {
                            PayFinished(true, false, payNo, "终端支付成功");
                        }
                        else if (code != "FF01")
                        {
                            PayFinished(false, true, null, message);
                        }
                        break;
                    default:
                        ShowStatus(message);
                        break;
                }
            };
            api.Pay(amountFen);
        }

        protected override void CloseForm()
        {
            if (!btnOk.Enabled)
            {
                KrsjApi.Instance.Cancel(DecimalUtils.Yuan2FenToInt(Amount));
            }
            KrsjApi.Instance.GetResult = null;
            KrsjApi.Instance.ConfirmPayAction = null;
            base.CloseForm();
        }
    }
}
