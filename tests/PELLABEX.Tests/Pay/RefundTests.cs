/*
 * Checks refunds of scan-paid sales against the local gateway and the refund dialog. ScanPaidSale
 * builds a sale of two 8.80 units, optionally part-paid by a member's 储值卡. It has the gateway take
 * the scan pay as paid, then settles, finishes and uploads the sale. Refunds reads back the pays
 * of refund orders whose orgTradeNo is the sale. The tests cover an API refund before and after
 * the gateway marks a pay paid, a one-unit refund through the dialog, a refund the gateway
 * refuses, and a card refund that must leave the sale's pays unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Job;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.PayApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    /// <summary>
    /// Shares the PayDatabase fixture and its gateway with the other pay test classes, so xUnit
    /// doesn't run them in parallel with these.
    /// </summary>
    [Collection("Pay database")]
    public class RefundTests
    {
        private readonly PayDatabase _db;

        public RefundTests(PayDatabase db)
        {
            _db = db;
            _db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
        }

        [Fact]
        public void AnAlipayPayIsRefundedAtTheGatewayItWasPaidThroughOnlyWhenItWasPaid()
        {
            // The pay is accepted, but the gateway hasn't been told it is paid. A refund against
            // it is therefore refused with 原订单未支付.
            Assert.True(JHFApi.Pay("0001_R1001", "281111111111111111", 5m, "04").Item1);
            var unpaid = AlipayApi.RefundAndQuery("0001_R1001", 5m, "0001_R1001R", "正常退款", 1);
            Assert.False(unpaid.Item1);
            Assert.Equal("原订单未支付", unpaid.Item2);

            using (var client = new System.Net.WebClient())
            {
                // Marks 0001_R1001 paid by its out_trade_no. The refund after this uses a new
                // refund number and goes through.
                client.UploadString(_db.Gateway.Url + "test/paid", "{\"out_trade_no\":\"0001_R1001\"}");
            }
            var refunded = AlipayApi.RefundAndQuery("0001_R1001", 5m, "0001_R1001R2", "正常退款", 1);
            Assert.True(refunded.Item1);
            Assert.NotEmpty(refunded.Item3);
            // The gateway knows the refund by its refund number, R2.
            Assert.True(JHFApi.QueryRefundOrder("0001_R1001R2").Item1);
        }

        [Fact]
        public void OneOfTwoUnitsOfAScanPaidSaleRefundedInTheRefundDialogIsRefundedAtTheGateway()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            {
                // A sale of 8.80 × 2 = 17.60, all of it paid by scan.
                var sale = ScanPaidSale("rf-1", "134567890123450097");
                // 交易查询 → 退单: 退数量 1, the line ticked, 确定
                var row = Till3RefundCardTests.Opened(form, host, sale.TradeNo);
                // One of the two units is ticked for refund, then the dialog's 确定 is accepted.
                row["Quantity"].Value = 1m;
                row["Checked"].Value = true;
                Till3RefundCardTests.Accepted(form);

                var pay = Assert.Single(Refunds(sale));
                // One unit's share is booked as a single refund pay of -8.80. Its PayNo is a
                // refund number the gateway knows.
                Assert.Equal(-8.8m, pay.PaidAmount);
                Assert.True(JHFApi.QueryRefundOrder(pay.PayNo).Item1);
                // the gateway refunded 8.80: the other unit's 8.80 is left to refund there, and no more
                Assert.True(JHFApi.RefundAndQuery(sale.Pays[0].PayNo, 8.8m, sale.Pays[0].PayNo + "R", "正常退款", "04", 1).Item1);
                Assert.False(JHFApi.RefundAndQuery(sale.Pays[0].PayNo, 0.01m, sale.Pays[0].PayNo + "R2", "正常退款", "04", 1).Item1);
            }
        }

        [Fact]
        public void ARefundTheGatewayRefusesIsToldAndNotBookedAndLeavesTheCardAsItWas()
        {
            using (new StandIn("MemberServer_Member/member.json", Till3RefundCardTests.Member))
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                // Online is saved here and set back before the asserts run.
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                // With a card amount of 10, the 储值卡 pays 10.00 and the scan pays the rest: 17.60 −
                // 10.00 = 7.60.
                var sale = ScanPaidSale("rf-2", "281234567890120097", 10m);
                // the 微信 pay (the other 7.60) already refunded whole at the gateway
                var scan = sale.Pays.Last();
                Assert.True(JHFApi.RefundAndQuery(scan.PayNo, 7.6m, scan.PayNo + "R", "正常退款", "04", 1).Item1);
                bool told = false;
                // Every 200 ms any NewFailDialogForm is closed and noted. This keeps the failure
                // dialog from staying open and lets the test see that it was shown.
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => { told = true; x.Close(); });
                // 交易查询 → 退单: the line ticked, 确定
                Till3RefundCardTests.Opened(form, host, sale.TradeNo)["Checked"].Value = true;
                Till3RefundCardTests.Accepted(form);
                var card = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000036").Item3.DefaultCard.TotalAmount;
                Global.Instance.Online = wasOnline;

                Assert.True(told);
                // The gateway refused the refund, so no refund order was booked against the sale.
                Assert.Empty(Refunds(sale));
                // the card as the sale left it: its 100 less the 10.00 paid
                Assert.Equal(90m, card);
            }
        }

        /// <summary>The dialog's card refund reads the sale's pays: the sale keeps them as they were.</summary>
        [Fact]
        public void ACardRefundLeavesTheSalesTwoCashPaysAndItsScanPayAsTheyWere()
        {
            var sale = CoreDatabase.NewOrder();
            CoreDatabase.Line(sale, "rf-3", 10m, 1);
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 3m);
            CoreDatabase.Cash(sale, 5m);
            CoreDatabase.Cash(sale, 2m).No = "04";
            using (var form = new RefundDialogForm())
            {
                typeof(RefundDialogForm).GetMethod("Refund", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { sale, CoreDatabase.NewOrder(), false, 0m, null, null });
            }
            // After the private Refund runs, the sale still has its three pays in the same order,
            // with the same numbers and amounts.
            Assert.Equal(new[] { "01", "01", "04" }, sale.Pays.Select(x => x.No));
            Assert.Equal(new[] { 3m, 5m, 2m }, sale.Pays.Select(x => x.Amount));
        }

        /// <summary>A sale of 8.80 ×2 paid by the stand-in member's 储值卡 (the card amount, charged as the sale
        /// settles) and the rest by scan with the pay code, which the gateway takes as paid; finished and uploaded.</summary>
        private OrderObject ScanPaidSale(string product, string payCode, decimal card = 0)
        {
            var sale = CoreDatabase.NewOrder();
            // Dropping the first three digits of the ticks gives a trade number that differs on
            // each call.
            sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
            // the till's line ids are numbers, as the refund's OrgOrderForUpdate sends them
            CoreDatabase.Line(sale, product, 8.8m, 2).Id = IdWorkerUtils.Instance.NextId();
            if (card > 0)
            {
                // Registers the card pay mode before the card pay is added.
                StandInBookkeepingTests.CardPayMode();
                OrderUtils.Calculate(sale);
                // A cash pay of the card amount is rewritten as a 储值卡 pay for member m36: number
                // 02, status 0, card C36.
                var pay = CoreDatabase.Cash(sale, card);
                pay.No = "02";
                pay.Name = "储值卡";
                pay.Status = 0;
                pay.PayNo = "0001_" + sale.TradeNo + "C";
                pay.CardNo = "C36";
                pay.MemberId = sale.MemberId = "m36";
                pay.MemberMobileNo = "13900000036";
            }
            using (var client = new System.Net.WebClient())
            {
                // The gateway is told before the scan that this pay code is paid, so the scan form
                // answers with a result instead of waiting.
                client.UploadString(_db.Gateway.Url + "test/paid", "{\"auth_code\":\"" + payCode + "\"}");
            }
            // Scan asks for what is still owed: 17.60, or 7.60 when a 10.00 card pay was added.
            // The ScanPayResult in its single answer is booked onto the sale.
            Assert.False(OrderUtils.Instance.AddMPayType((ScanPayResult)Assert.Single(ScanPayTests.Scan(sale, payCode, f => false)).Data, sale));
            Assert.True(Server3Tests.Settle(sale));
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, true).Item1);
            LowerLevelUploadJob.UploadOrders();
            return sale;
        }

        /// <summary>The pays of the refunds booked against the sale.</summary>
        private static System.Collections.Generic.List<OrderPay> Refunds(OrderObject sale)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Refund orders point back to the sale through orgTradeNo, and their pays are
                // found through the refund orders' own trade numbers.
                return db.Fetch<OrderPay>("select * from pos_order_pay where tradeNo in (select tradeNo from pos_order where orgTradeNo = @0)", sale.TradeNo);
            }
        }
    }
}
