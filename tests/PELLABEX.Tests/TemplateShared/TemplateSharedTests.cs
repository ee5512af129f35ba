/*
 * Each test builds its own data, either through CoreDatabase helpers or by inserting rows through
 * Global.Instance.OpenDataBase. It then checks the rows read back or the values returned. Rows put
 * into tables shared with other test classes are deleted inside the same database scope once they
 * have been read. The promotion test reuses one effect list across its CalculateDiscount calls and
 * expects each call to refill it: it goes from B alone, to A and B, to empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.TemplateShared
{
    /// <summary>
    /// The shared pieces the Template screens rest on: the shift-over check for refunds still to
    /// be confirmed, the pay log written before a refund, the exception-order detail and the
    /// synchronous UI call.
    /// </summary>
    [Collection("Core database")]
    public class TemplateSharedTests
    {
        private readonly CoreDatabase _db;

        public TemplateSharedTests(CoreDatabase db)
        {
            _db = db;
            // xUnit creates a new instance for each test, so Use runs before every test here.
            _db.Use();
        }

        [Fact]
        public void ShiftOverFindsReceivedOrdersStillToConfirmTheirRefundAndUnverifiedCardTopUps()
        {
            // waiting meets all three shift-over conditions. refunded differs from it only by
            // IsRefund, so the query must leave it out.
            var waiting = CoreDatabase.NewOrder();
            waiting.IsRefundConfirm = true;
            waiting.BusinessType = (int)EmBusinessType.Received;
            var refunded = CoreDatabase.NewOrder();
            refunded.IsRefundConfirm = true;
            refunded.BusinessType = (int)EmBusinessType.Received;
            refunded.IsRefund = true;
            // topUp is an unverified subscribe-card recharge, so the query catches it. verified is
            // a card recharge with verificationFlag set, so the query drops it.
            var topUp = new CardRechargeOrder { Id = Guid.NewGuid().ToString("N"), TradeNo = "R1", rechargeClass = (int)EmRecharge.SubscribeCardRecharge };
            var verified = new CardRechargeOrder { Id = Guid.NewGuid().ToString("N"), TradeNo = "R2", rechargeClass = (int)EmRecharge.CardRecharge, verificationFlag = true };
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(waiting);
                db.Insert(refunded);
                db.Insert(topUp);
                db.Insert(verified);
            }

            // The same queries ShiftOverForm runs before it lets the cashier hand over.
            List<OrderObject> checkList;
            List<CardRechargeOrder> rechargeOrders;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Fetch loads every row and the filter runs in memory, so other tests' rows can
                // appear too. For that reason the asserts look for these rows by Id and TradeNo
                // and never count.
                checkList = db.Fetch<OrderObject>().Where(k => k.IsRefundConfirm && k.BusinessType == (int)EmBusinessType.Received && k.IsRefund == false).ToList();
                rechargeOrders = db.Fetch<CardRechargeOrder>().Where(k => k.verificationFlag == false && (k.rechargeClass == (int)EmRecharge.SubscribeCardRecharge || k.rechargeClass == (int)EmRecharge.CardRecharge)).ToList();
                // The database is shared with the order-upload tests, which take every order
                // still to be sent.
                db.Execute("delete from pos_order where id in (@0, @1)", waiting.Id, refunded.Id);
                // The rows are deleted before the asserts run, so a failing assertion leaves none
                // of them behind for the upload tests.
                db.Execute("delete from pos_card_recharge_order where id in (@0, @1)", topUp.Id, verified.Id);
            }
            Assert.Contains(checkList, x => x.Id == waiting.Id);
            Assert.DoesNotContain(checkList, x => x.Id == refunded.Id);
            Assert.Contains(rechargeOrders, x => x.TradeNo == "R1");
            Assert.DoesNotContain(rechargeOrders, x => x.TradeNo == "R2");
        }

        [Fact]
        public void ThePayLogKeepsThePointRateAndPasswordThePayWasMadeWith()
        {
            // The long overload ends with the point-amount rate 0.5 and the password. The short
            // call omits both, and its log is expected to hold 0 and null.
            var id = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, "T9", "P9", 8m, 2m, null, PayChannelEnum.MemberCardAmount, "02", "储值卡", 0.5m, "pwd");
            var plain = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, "T9", "P10", 1m, 0m, null, PayChannelEnum.NotKnown, "05", "微信");
            using (var db = Global.Instance.OpenDataBase)
            {
                var log = db.SingleById<OnLinePayLog>(id);
                Assert.Equal(0.5m, log.PointAmountRate);
                Assert.Equal("pwd", log.Password);
                Assert.Equal(8m, log.PayAmount);
                var other = db.SingleById<OnLinePayLog>(plain);
                Assert.Equal(0m, other.PointAmountRate);
                Assert.Null(other.Password);
            }
        }

        [Fact]
        public void AnExceptionOrderRowShowsTheStoredOrdersLinesAndPayState()
        {
            var order = CoreDatabase.NewOrder();
            // Line A is 2.5 x 4, which gives the Amount of 10 checked below.
            CoreDatabase.Line(order, "A", 2.5m, 4);
            CoreDatabase.Line(order, "B", 1m, 1);
            order.PaymentStatus = OrderPaymentStatus.已付款;

            // The exception record keeps the order as JSON; the grid row is built from it again.
            var stored = JsonUtils.Deserialize<OrderObject>(JsonUtils.Serialize(order));
            var items = JsonUtils.Deserialize<List<OrderItem>>(stored.ItemJson);

            Assert.Equal(new[] { "A", "B" }, items.Select(x => x.SpecId).ToArray());
            Assert.Equal(10m, items[0].Amount);
            Assert.Equal(OrderPaymentStatus.已付款, stored.PayStatus);
        }

        [Fact]
        public void AWholeOrderPlanSellsItsBundlesOrTakesItsDiscountOnceTheFloorIsReached()
        {
            var order = CoreDatabase.NewOrder();
            var cheap = CoreDatabase.Line(order, "A", 6m, 1);
            var dear = CoreDatabase.Line(order, "B", 8m, 2);
            var other = CoreDatabase.Line(order, "C", 5m, 1);
            // PromotionFlag 0 marks C as taking no promotion, which keeps it out of the
            // whole-order discount below.
            other.PromotionFlag = 0;

            // Two of A, or two of B, for 12: only B reaches its floor, and its 2 x 8 sell for 12.
            var bundle = new PromotionOrder
            {
                PromotionPlan = "p_t_s_ryx",
                ScopeType = "P",
                PromotionEntity = new PromotionEntity
                {
                    Products = new List<PromotionProduct>
                    {
                        new PromotionProduct { SpecId = "A", LowerQuantityLimit = 2, Amount = 12m },
                        new PromotionProduct { SpecId = "B", LowerQuantityLimit = 2, Amount = 12m },
                    }
                }
            };
            var effect = new List<OrderItem>();
            // A has quantity 1, below its floor of 2. B's 2 x 8 = 16 sells for 12, so the discount
            // is 16 - 12 = 4 and only B lands in effect.
            Assert.Equal(4m, bundle.CalculateDiscount(bundle.GetAvailOrderItems(order), effect));
            Assert.Equal(new[] { dear }, effect.ToArray());
            // The single split entry's first value is 2, equal to the number of B units the bundle
            // took.
            Assert.Equal(2m, bundle.SplitList.Single().Item1);

            // 10% off the whole order from 20 yuan: the line that takes no promotion stays out.
            var discount = new PromotionOrder
            {
                PromotionPlan = "cab_d_m_zjzk",
                ScopeType = "CAB",
                PromotionEntity = new PromotionEntity { MixRules = new List<PromotionMixRule> { new PromotionMixRule { LowerAmountLimit = 20m, Discount = 90m } } }
            };
            // A's 6 plus B's 16 is 22, which reaches the floor of 20; C's 5 stays out. Discount 90
            // means paying 90 percent, so 10 percent of 22 is 2.2 off, and effect now holds A and
            // B.
            Assert.Equal(2.2m, discount.CalculateDiscount(discount.GetAvailOrderItems(order), effect));
            Assert.Equal(2, effect.Count);
            Assert.DoesNotContain(other, effect);

            // Below the floor nothing is taken.
            order.Items.Remove(dear);
            // With B removed, only A's 6 is left, under 20, so nothing is taken and effect is
            // emptied.
            Assert.Equal(0m, discount.CalculateDiscount(discount.GetAvailOrderItems(order), effect));
            Assert.Empty(effect);
        }

        [Fact]
        public void ASynchronousUiCallRunsBeforeItReturnsWhileAPositionalFlagStillQueuesIt()
        {
            using (var control = new Control())
            {
                // CreateControl gives the control a window handle, which WinForms needs before it
                // can marshal or queue calls to it.
                control.CreateControl();
                var ran = false;
                // Passed by name, isSync: true makes the action run before UIControlSafeInvoke
                // returns.
                control.UIControlSafeInvoke(() => ran = true, isSync: true);
                Assert.True(ran);

                var queued = false;
                // A positional true fills a parameter other than isSync, so the action is only
                // queued and has not run yet.
                control.UIControlSafeInvoke(() => queued = true, true);
                Assert.False(queued);
                // DoEvents pumps the message queue, which runs the queued action.
                Application.DoEvents();
                Assert.True(queued);
            }
        }
    }
}
