/*
 * Tests two pays from dialog to settlement: a gift card pay and a member small-change pay. Answer
 * fills a dialog's private controls and captures what its confirm handler raises. AddToOrder hands
 * that answer to the pay screen's private add method, and Settle points the Card API at a loopback
 * service that answers unpaid, runs the waiting pays and returns the decoded request body. Each
 * test then checks the pay type, the amount and what the service was sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Payment;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    /// <summary>
    /// The gift card and member small-change pays: the dialog's answer is put on the order by the
    /// pay screen, and the member service charges it when the order is settled.
    /// </summary>
    [Collection("Pay database")]
    public class MemberPayTests
    {
        /// <summary>
        /// A reply whose outer code is 0 but whose data status is 0 with a 余额不足 message; settling
        /// against it leaves the pay unpaid and logged as failed.
        /// </summary>
        private const string Unpaid = "{\"code\":0,\"msg\":\"ok\",\"data\":{\"status\":0,\"msg\":\"余额不足\"}}";
        private readonly PayDatabase _db;

        public MemberPayTests(PayDatabase db)
        {
            _db = db;
            _db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
        }

        /// <summary>
        /// Sets the Text of each named private control, invokes OnOkClick and returns the Data of
        /// the AcceptButtonClick it raised, or null if none was raised.
        /// </summary>
        private static object Answer(PayDialogForm form, Dictionary<string, string> typed)
        {
            foreach (var field in typed)
            {
                ((Control)form.GetType().GetField(field.Key, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = field.Value;
            }
            object answered = null;
            form.AcceptButtonClick += (s, e) => answered = e.Data;
            form.GetType().GetMethod("OnOkClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return answered;
        }

        /// <summary>The pay screen puts the dialog's answer on the order (PayMainControl.AddXxxPayType).</summary>
        private static void AddToOrder(OrderObject order, string addPayType, object answered)
        {
            var screen = new PayMainControl();
            typeof(PayMainControl).GetField("_orderObject", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, order);
            // new[] { answered } passes the answer as the method's single argument; a true result
            // means the pay was not added.
            var isError = (bool)typeof(PayMainControl).GetMethod(addPayType, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new[] { answered });
            Assert.False(isError);
        }

        /// <summary>
        /// Settles the order's waiting pays (WaitDealPayForm) against a member service that
        /// answers unpaid; returns what the service was sent.
        /// </summary>
        private static string Settle(OrderObject order, string payNo)
        {
            string sent;
            using (var service = new LoopbackHttp(Unpaid))
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Configured URLs and APIs are removed so the loopback service is the only
                    // Card endpoint.
                    db.Execute("delete from pos_urls");
                    db.Execute("delete from pos_apis");
                    var address = new System.Uri(service.Url);
                    // Url holds only the host and port of the loopback address; the protocol and
                    // the /api path go in their own columns.
                    db.Insert(new Urls { Id = "u1", ApiType = "Card", Protocol = "http", Url = address.Authority, ContextPath = "/api", Enable = 1 });
                    db.Insert(new Apis { Id = "a1", ApiType = "Card", AppKey = "key1", AppSecret = "secret1", Version = "2.0" });
                }
                // Reloads the OpenAPI settings from the rows just written.
                OpenApiUtils.Instance.Refresh();
                // The failure is told in an alert; the cashier closes it.
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) => Application.OpenForms.OfType<PELLABEX.Component.DialogForm2>().FirstOrDefault()?.Close();
                closer.Start();
                using (var form = new WaitDealPayForm(false))
                {
                    form.BindUi(order);
                    form.Show();
                    // Pumps until the pay log for the trade shows 失败.
                    ScanPayTests.Pump(() => ScanPayTests.Log(order.TradeNo)?.PayStatus == OnLinePayPayStatusEnum.失败);
                }
                closer.Stop();
                // Waits for the request to arrive before its body is read.
                service.Wait();
                sent = WebUtility.UrlDecode(service.Body);
            }
            var log = ScanPayTests.Log(order.TradeNo);
            Assert.Equal(payNo, log.PayNo);
            Assert.Equal(OnLinePayPayStatusEnum.失败, log.PayStatus);
            // The pay stays on the order with status 0.
            Assert.Equal(0, order.Pays.Find(x => x.PayNo == payNo).Status);
            return sent;
        }

        [Fact]
        public void AGiftCardPayIsChargedByTheCardServiceOnSettlingAndStaysUnpaidWhenItAnswersUnpaid()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "g1", 30m, 1);
            OrderUtils.Calculate(order);
            var form = new GiftCardPayForm();
            form.BindUi(order.TradeNo, "0001_" + order.TradeNo, 30m, new List<string> { "G0001" });
            // G0001 is the card number passed in BindUi's list; confirming with it yields no
            // answer.
            Assert.Null(Answer(form, new Dictionary<string, string> { { "txtCardNo", "G0001" }, { "txtPwd", "123456" } }));

            // G0002 with an amount of 20 yields the gift card entity.
            var giftCard = Assert.IsType<GiftCardPayEntity>(Answer(form, new Dictionary<string, string> { { "txtCardNo", "G0002" }, { "txtAmount", "20" } }));
            AddToOrder(order, "AddGiftCardPayType", giftCard);
            var pay = Assert.Single(order.Pays);
            // Pay type 10 paying 20 of the 30 order.
            Assert.Equal("10", pay.No);
            Assert.Equal(20m, pay.PaidAmount);

            var sent = Settle(order, pay.PayNo);
            Assert.Contains("member.giftcard.consume", sent);
            Assert.Contains("\"cardNo\":\"G0002\"", sent);
            // The 20 is sent as 2000, so the service receives the amount in fen.
            Assert.Contains("\"totalAmount\":2000", sent);
        }

        [Fact]
        public void AMemberSmallChangePayTakesAtMostTheBalanceAndStaysUnpaidWhenTheMemberServiceAnswersUnpaid()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "c1", 9.9m, 1);
            OrderUtils.Calculate(order);
            // The member holds 3.5 in small change against a 9.9 order.
            order.Member = new Member { Id = "m1", Name = "会员甲", SmallChangeAmount = 3.5m };
            order.MemberId = "m1";
            order.IsMember = 1;
            var form = new MemberSmallChangePayForm();
            form.BindUi(order, 9.9m, 9.9m, false);

            var smallChange = Assert.IsType<MemberSmallChangePayEntity>(Answer(form, new Dictionary<string, string>()));
            AddToOrder(order, "AddMemberSmallChangePayType", smallChange);
            var pay = Assert.Single(order.Pays);
            // Pay type 11 is the member small-change pay.
            Assert.Equal("11", pay.No);
            // The pay is 3.5, the wallet balance, not the 9.9 due: it is capped at what the member
            // holds.
            Assert.Equal(3.5m, pay.PaidAmount);

            var sent = Settle(order, pay.PayNo);
            Assert.Contains("member.smallchange.pay", sent);
            Assert.Contains("\"memberId\":\"m1\"", sent);
        }
    }
}
