/*
 * Shows the terminal payment form for a one-line order of 6.5 and pumps the message loop until the
 * order's online pay log has a status description. It then checks the case where the terminal
 * never answers. The accept event must not fire and the order must have no pay. The log must hold
 * the terminal channel, type "14", the amount and the Waitting status, and a re-query must not
 * report it as paid.
 */
using System.Collections.Generic;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    [Collection("Pay database")]
    public class TerminalPayTests
    {
        public TerminalPayTests(PayDatabase db)
        {
            db.Use();
        }

        [Fact]
        public void ATerminalPayTheTerminalDoesNotAnswerStaysWaitingOnTheLogAndNothingIsPaid()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t1", 6.5m, 1);
            var answers = new List<TransparentEventArgs>();
            using (var form = new A903PayForm())
            {
                form.AcceptButtonClick += (s, e) => answers.Add(e);
                form.Show();
                form.BindUi(order, 6.5m);
                ScanPayTests.Pump(() => ScanPayTests.Log(order.TradeNo)?.StatusDesc != null);
            }

            var log = ScanPayTests.Log(order.TradeNo);
            Assert.Empty(answers);
            Assert.Empty(order.Pays);
            Assert.Equal(PayChannelEnum.终端支付, log.PayChannel);
            Assert.Equal("14", log.PayTypeNo);
            Assert.Equal(6.5m, log.PayAmount);
            Assert.Equal(OnLinePayPayStatusEnum.Waitting, log.PayStatus);
            Assert.False(OnLinePayLogUtils.ReQueryPayStatus(log).Item1);
        }
    }
}
