using System.Threading;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.PosTerminal;
using PELLABEX.Core.PosTerminal.Response;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 日日顺盛终端支付: sends the amount to the terminal on its serial port (PosTerminalApi),
    /// then asks for the pay's state (QP) until the terminal reports it ended or cancelled.
    /// </summary>
    public class TierminalPayForm : TerminalPayDialogForm
    {
        private const int QueryIntervalMilliseconds = 2000;

        public TierminalPayForm()
        {
            Name = "TierminalPayForm";
            Title = "终端支付";
        }

        protected override void SendPay(string authCode)
        {
            var payNo = PayNo;
            PosTerminalApi.Instance.Sart(new PosTerminalParam { AmountFen = DecimalUtils.Yuan2FenToInt(Amount), OrderNo = payNo }, (sent, message) =>
            {
                if (sent)
                {
                    QueryState(payNo);
                }
                else
                {
                    PayFinished(false, true, null, "终端未收到支付金额");
                }
            });
        }

        private void QueryState(string payNo)
        {
            PosTerminalApi.Instance.Send(new PosTerminalParam { TerminalCommandType = CommandType.QP }, receive =>
            {
                var response = receive as QueryPayResponse;
                // The first call only says the command was written; the terminal's answer names
                // the order.
                if (response == null || string.IsNullOrEmpty(response.OrderNo))
                {
                    if (response == null || response.PostCode != PostCodeEnum.成功.ToString())
                    {
                        PayFinished(false, false, null, "终端未应答");
                    }
                    return;
                }
                if (response.PostCode == PostCodeEnum.成功.ToString() && response.TerminalPayState == TerminalPayStateEnum.交易结束)
                {
                    PayFinished(true, false, response.OrderNo, "终端支付成功");
                }
                else if (response.TerminalPayState == TerminalPayStateEnum.被取消 || response.PostCode != PostCodeEnum.成功.ToString())
                {
                    PayFinished(false, true, null, "终端支付未完成:" + response.ResultMsg);
                }
                else if (!IsDisposed)
                {
                    ShowStatus("终端:" + response.TerminalPayState);
                    Thread.Sleep(QueryIntervalMilliseconds);
                    QueryState(payNo);
                }
            });
        }
    }
}
