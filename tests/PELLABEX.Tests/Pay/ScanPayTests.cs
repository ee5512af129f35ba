/*
 * Tests the scan pay form against the local gateway. Scan recalculates an order, opens a
 * ScanPayForm for what is still owed, and pumps window messages until the form answers through
 * AcceptButtonClick or the test's condition holds. Pump, Log and Exceptions are the waits and
 * reads the tests build on, and SetPaid tells the gateway a pay is paid. The cases cover a pay
 * left waiting and later re-queried, the till moving on to a new order, an unanswered recharge, a
 * refused pay, a pay taken at once, and a refund check whose amount differs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    [Collection("Pay database")]
    public class ScanPayTests
    {
        private readonly PayDatabase _db;

        public ScanPayTests(PayDatabase db)
        {
            _db = db;
            _db.Use();
            _db.Core.UseStore();
        }

        /// <summary>Runs the window messages until the condition holds (at most 20 s).</summary>
        internal static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // DoEvents lets the forms' timers and handlers run on this thread while the test
            // waits. The 50 ms sleep keeps the loop from spinning.
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Checks once more after the loop, so running past 20 000 ms fails the test here.
            Assert.True(done());
        }

        internal static OnLinePayLog Log(string tradeNo)
        {
            var logs = OnLinePayLogUtils.QueryPayLogRecord(OnLinePayBusTypeEnum.消费支付, tradeNo);
            // Returns null on zero logs and also on more than one, so waits on Log(...)?.X only
            // hold when exactly one log exists for the trade.
            return logs.Count == 1 ? logs[0] : null;
        }

        private static List<OrderException> Exceptions(string tradeNo)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<OrderException>("where tradeNo = @0", tradeNo);
            }
        }

        /// <summary>The test's own call that makes the gateway stand-in take a pay as paid.</summary>
        private void SetPaid(object pay)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The object is sent as JSON. Tests mark a pay either by its out_trade_no or by
                // the auth_code it was scanned with.
                client.UploadString(_db.Gateway.Url + "test/paid", JsonUtils.Serialize(pay));
            }
        }

        internal static List<TransparentEventArgs> Scan(OrderObject order, string payCode, Func<ScanPayForm, bool> until)
        {
            // Recalculates first so the amount bound below is what the order still owes. For
            // example, 8.80 × 2 with nothing paid gives 17.60.
            OrderUtils.Calculate(order);
            var answers = new List<TransparentEventArgs>();
            var form = new ScanPayForm();
            // Every answer the form raises is kept. The handler stays attached to the undisposed
            // form, so the returned list can still grow after Scan returns.
            form.AcceptButtonClick += (s, e) => answers.Add(e);
            form.Show();
            form.BindUi(OnLinePayBusTypeEnum.消费支付, order.TradeNo, "0001_" + order.TradeNo, order.ReceivableAmount - order.ReceivedAmount, payCode, order);
            // Stops on the first answer or when until holds. With until always false, the test
            // relies on an answer arriving within 20 s.
            Pump(() => answers.Count > 0 || until(form));
            return answers;
        }

        [Fact]
        public void AnUnpaidScanPayStaysWaitingOnTheLogAndIsPaidToTheOrderWhenAskedAgainOnceTheGatewaySaysPaid()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "s1", 12.5m, 1);
            var status = typeof(ScanPayForm).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance);
            // The form is left open here, and the test finds it again through
            // Application.OpenForms.
            var answers = Scan(order, "134567890123456789", form => ((Label)status.GetValue(form)).Text == "等待顾客支付...");
            Assert.Empty(answers);
            // The cashier gives up waiting.
            ((ScanPayForm)Application.OpenForms["ScanPayForm"]).CloseScanPayForm();
            // Waits until the close has reached the log.
            Pump(() => Log(order.TradeNo)?.StatusDesc != null);

            var log = Log(order.TradeNo);
            // The exception order is written separately, so the test waits for it as well. Its
            // saved order JSON points at this pay's log.
            Pump(() => Exceptions(order.TradeNo).Count > 0);
            Assert.Equal(log.Id, JsonUtils.Deserialize<OrderObject>(Assert.Single(Exceptions(order.TradeNo)).OrderJson).OnlinePayLogId);
            // Closing the form answered the listener once, with no result.
            Assert.Null(Assert.Single(answers).Data);
            Assert.Empty(order.Pays);
            Assert.Equal(OnLinePayPayStatusEnum.Waitting, log.PayStatus);
            Assert.Equal(OnlinePayQuoteStatusEnum.Unuse, log.QuoteStatus);
            Assert.Equal(PayChannelEnum.JHFPay, log.PayChannel);
            Assert.Equal(12.5m, log.PayAmount);
            // The gateway still holds the pay as unpaid, so the re-query fails.
            Assert.False(OnLinePayLogUtils.ReQueryPayStatus(log).Item1);

            SetPaid(new { out_trade_no = log.PayNo });
            var paid = OnLinePayLogUtils.ReQueryPayStatus(log);
            Assert.True(paid.Item1);
            // The re-query's Item3 is booked. The pay lands as mode 05 for the whole 12.50, and
            // the log becomes 成功.
            Assert.False(OrderUtils.Instance.AddMPayType(paid.Item3, order));
            var pay = Assert.Single(order.Pays);
            Assert.Equal("05", pay.No);
            Assert.Equal(12.5m, pay.PaidAmount);
            Assert.Equal(OnLinePayPayStatusEnum.成功, Log(order.TradeNo).PayStatus);
        }

        [Fact]
        public void AnUnpaidScanPayLeavesTheTillWithANewEmptyOrder()
        {
            const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            var bread = TillPage.AddProduct("t-scan-till", "6900000000202", 12.00m);
            var status = typeof(ScanPayForm).GetField("lblStatus", hidden);
            using (var host = new Form())
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                host.Controls.Add(cashier);
                host.Show();
                // The private search box gets the barcode and then a protected OnKeyDown with
                // Enter, as if the cashier typed it and pressed Enter.
                var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", hidden).GetValue(cashier);
                box.Text = bread.BarCode;
                typeof(Control).GetMethod("OnKeyDown", hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                var order = cashier.Order;
                // Pays the just rung-up 12.00 order by scan, until the form shows it is waiting.
                Scan(order, "134567890123456793", form => ((Label)status.GetValue(form)).Text == "等待顾客支付...");
                Application.OpenForms.OfType<ScanPayForm>().Last().CloseScanPayForm();

                // the exception order is made and the till drops it for a new, empty order
                Pump(() => cashier.Order != order);
                Assert.Empty(cashier.Order.Items);
                Assert.Single(Exceptions(order.TradeNo));
                host.Hide();
            }
        }

        [Fact]
        public void AnUnansweredRechargeScanPayEndsInItsMessage()
        {
            var status = typeof(ScanPayForm).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance);
            var tradeNo = "CZ" + DateTime.Now.Ticks;
            using (var form = new ScanPayForm())
            {
                form.Show();
                // as 储值错冲 opens it: a recharge, with no order
                form.BindUi(OnLinePayBusTypeEnum.Recharge, tradeNo, "0001_" + tradeNo, 50m, "134567890123456794", null);
                Pump(() => ((Label)status.GetValue(form)).Text == "等待顾客支付...");
                // the gateway no longer answers the query
                _db.Gateway.Stop();
                try
                {
                    Pump(() => ((Label)status.GetValue(form)).Text == "未收到支付结果，请到异常订单核销");
                }
                finally
                {
                    // Restarted in finally so the rest of the collection keeps its gateway.
                    _db.Gateway.Start();
                }
            }
        }

        [Fact]
        public void AScanPayTheGatewayRefusesFailsOnTheLogAndMakesNoExceptionOrder()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "s3", 4.5m, 1);
            var status = typeof(ScanPayForm).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance);
            Scan(order, "134567890123456790", form => ((Label)status.GetValue(form)).Text == "等待顾客支付...");
            // The gateway, restarted, no longer knows the pay: it answers the next query 订单不存在.
            _db.Gateway.Stop();
            // A new gateway on the shared gateway's port, with no record of the pay.
            var restarted = new PayGateway.Gateway(new Uri(_db.Gateway.Url).Port);
            restarted.Start();
            var scanForm = (ScanPayForm)Application.OpenForms["ScanPayForm"];
            try
            {
                // Waits for the status to start with 支付失败, whatever follows it.
                Pump(() => ((Label)status.GetValue(scanForm)).Text.StartsWith("支付失败"));
            }
            finally
            {
                restarted.Stop();
                // The shared gateway comes back and the form is closed even if the wait times out.
                _db.Gateway.Start();
                scanForm.Close();
            }
            Assert.Equal(OnLinePayPayStatusEnum.失败, Log(order.TradeNo).PayStatus);
            // A refused pay fails on the log and, unlike a waiting one, makes no exception order.
            Assert.Empty(Exceptions(order.TradeNo));
        }

        [Fact]
        public void AScanPayTheGatewayTakesAsPaidIsHandedBackAndLandsOnTheOrder()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "s2", 8.8m, 2);
            // Marked paid by auth code before the form opens. Since until is false, the test waits
            // for the form's answer.
            SetPaid(new { auth_code = "281234567890123456" });
            var answers = Scan(order, "281234567890123456", form => false);

            var result = Assert.IsType<ScanPayResult>(Assert.Single(answers).Data);
            Assert.False(OrderUtils.Instance.AddMPayType(result, order));
            var pay = Assert.Single(order.Pays);
            Assert.Equal("04", pay.No);
            // 8.80 × 2 = 17.60, paid whole by mode 04. This fully pays the order and marks the log
            // used.
            Assert.Equal(17.6m, pay.PaidAmount);
            Assert.True(OrderUtils.Instance.CheckOrderFullPay(order));
            Assert.Equal(OnLinePayPayStatusEnum.成功, Log(order.TradeNo).PayStatus);
            Assert.Equal(OnlinePayQuoteStatusEnum.Used, Log(order.TradeNo).QuoteStatus);
        }

        [Fact]
        public void APayCheckedForARefundIsTakenThoughItsAmountDiffers()
        {
            var tradeNo = "T" + DateTime.Now.Ticks;
            // A successful 6.00 sale-pay log already being quoted (Doing), with an order pay that
            // shares its voucher number but has another pay number.
            var log = new OnLinePayLog { Id = IdWorkerUtils.Instance.NextId(), StoreId = Global.Instance.Store.Id, BusType = OnLinePayBusTypeEnum.SalseOrderPay, TradeNo = tradeNo,
                PayNo = "P" + tradeNo, VoucheNo = "V" + tradeNo, PayTypeNo = "05", PayAmount = 6m, PayStatus = OnLinePayPayStatusEnum.Success, QuoteStatus = OnlinePayQuoteStatusEnum.Doing };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(log);
                db.Insert(new OrderPay { Id = IdWorkerUtils.Instance.NextId(), TradeNo = tradeNo, No = "05", VoucherNo = log.VoucheNo, PayNo = "Q" + tradeNo });
            }
            using (TillPage.Confirming())
            using (var form = new PrivilinPayCheckForm<object>(null))
            {
                // The check is bound to 10.00 with true as its last argument. DoCheck is private
                // and is invoked on the log directly.
                form.BindUi(OnLinePayBusTypeEnum.SalseOrderPay, 10m, "", true);
                typeof(PrivilinPayCheckForm<object>).GetMethod("DoCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { log, null });
            }
            // the amount check is the sale's, so the refund's record goes on to be matched to its order pay
            Assert.Equal(OnlinePayQuoteStatusEnum.Completed, OnLinePayLogUtils.QueryPayLogRecord(OnLinePayBusTypeEnum.SalseOrderPay, tradeNo).Single().QuoteStatus);
        }
    }
}
