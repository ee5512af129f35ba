/*
 * Sends the amount and PayNo to the A903 terminal with a 60-second limit and reports the outcome
 * through PayFinished. A returnCode of 0 is a success. Any other code is a failure that carries
 * the terminal's returnMessage, and whether that code is positive is passed on as PayFinished's
 * second argument.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Core.A903_A732;
using PELLABEX.Core.Terminal.A903_A732;
using Newtonsoft.Json;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// A903聚合支付终端: sends the pay to the A903 terminal (A903Api.Pay) and reads its PayResult.
    /// </summary>
    public class A903PayForm : TerminalPayDialogForm
    {
        /// <summary>
        /// Passed as the last argument of A903Api.Pay.
        /// </summary>
        private const int TimeoutSeconds = 60;

        public A903PayForm()
        {
            Name = "A903PayForm";
            Title = "A903终端支付";
        }

        protected override void SendPay(string authCode)
        {
            A903Api.Instance.Pay(result =>
            {
                if (result.returnCode == 0)
                {
                    // Empty or whitespace retjson leaves pay null, so the form's own PayNo is
                    // reported. Otherwise the reported number is transdate followed directly by
                    // transtime.
                    var pay = string.IsNullOrWhiteSpace(result.retjson) ? null : JsonConvert.DeserializeObject<PayResult>(result.retjson);
                    PayFinished(true, false, pay == null ? PayNo : pay.transdate + pay.transtime, "终端支付成功");
                }
                else
                {
                    PayFinished(false, result.returnCode > 0, null, result.returnMessage);
                }
            }, DecimalUtils.Yuan2FenToInt(Amount), PayNo, TimeoutSeconds);
        }
    }
}
