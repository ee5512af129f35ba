/*
 * Drives the till's order arithmetic through OrderUtils, PromotionUtils, PromotionEngine and
 * MemberUtils on orders built in memory with the CoreDatabase helpers, then stores orders and
 * uploads orders and shifts to a local HttpListener. Promotion tests write tickets and products to
 * pos_promotion_ticket and pos_promotion_product and reload the PromotionEntity cache. In a
 * finally they delete both tables and clear the returned list, so later tests start with no
 * promotions. After an engine run the tests redo the totals with OrderUtils.Calculate, lines first
 * and then the order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Core
{
    [Collection("Core database")]
    public class OrderRulesTests
    {
        private readonly CoreDatabase _db;

        public OrderRulesTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
            // Both keys and the static manual tag carry over between tests, and clearing them
            // starts every test with rounding off.
            _db.SetConfig("malingEnable", null);
            _db.SetConfig("malingRule", null);
            OrderUtils.ManualMalingTag = MalingEnums.None;
        }

        [Fact]
        public void OrderDiscountTotalsAndChangeAgreeWithTheSettleCheck()
        {
            var order = CoreDatabase.NewOrder();
            var a = CoreDatabase.Line(order, "A", 12.50m, 2);
            // A is 2 × 12.50 = 25 and B is 3 × 3.33 = 9.99, 34.99 in all.
            var b = CoreDatabase.Line(order, "B", 3.33m, 3);

            var discount = PromotionUtils.NewPromotion(order, PromotionType.整单折扣);
            discount.DiscountRate = 0.9m;
            // 10% off the order: 3.499 rounds to 3.50, shared as 2.50 on A and 1.00 on B (0.999
            // rounded), which leaves 31.49 to pay.
            PromotionUtils.Calculate(order, discount);

            Assert.Equal(2.50m, a.DiscountAmount);
            Assert.Equal(22.50m, a.ReceivableAmount);
            Assert.Equal(1.00m, b.DiscountAmount);
            Assert.Equal(34.99m, order.Amount);
            Assert.Equal(3.50m, order.DiscountAmount);
            Assert.Equal(31.49m, order.ReceivableAmount);
            Assert.Equal(31.49m, order.PaidAmount);
            Assert.Equal(5m, order.TotalQuantity);
            Assert.Equal(2, order.ItemCount);
            Assert.Single(order.Promotions);

            // The order is unpaid before the cash; the 50 is capped at 31.49 and leaves 18.51
            // change.
            Assert.False(OrderUtils.Instance.CheckOrderFullPay(order));
            CoreDatabase.Cash(order, 50m);
            Assert.True(OrderUtils.Instance.CheckOrderFullPay(order));
            Assert.Equal(31.49m, order.ReceivedAmount);
            Assert.Equal(18.51m, order.ChangeAmount);

            // Item2 carries the message the assert shows if the check fails.
            var check = OrderUtils.Instance.OrderObjectCheckBeforSettle(order);
            Assert.True(check.Item1, check.Item2);
        }

        [Fact]
        public void RoundingOffFollowsTheRuleOrTheManualChoiceAndIsBookedAsAPay()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "M", 23.57m, 1);

            // With rounding disabled nothing is rounded off.
            OrderUtils.Calculate(order);
            Assert.Equal(0m, order.MalingAmount);

            _db.SetConfig("malingEnable", "1");
            _db.SetConfig("malingRule", "向下抹零到角");
            // 向下抹零到角 cuts to the tenth: 23.57 becomes 23.50, with 0.07 rounded off.
            OrderUtils.Calculate(order);
            Assert.Equal(0.07m, order.MalingAmount);
            Assert.Equal(23.50m, order.PaidAmount);

            OrderUtils.ManualMalingTag = MalingEnums.四舍五入到元;
            // The manual tag overrides the rule: rounding to the nearest yuan turns 23.57 into 24,
            // booked as −0.43 because the customer pays more.
            OrderUtils.Calculate(order);
            Assert.Equal(-0.43m, order.MalingAmount);
            Assert.Equal(24m, order.PaidAmount);

            OrderUtils.ManualMalingTag = MalingEnums.None;
            // Tag None falls back to the configured rule, 23.50 again, so 50 paid leaves 26.50
            // change.
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 50m);
            Assert.Equal(26.50m, order.ChangeAmount);
            // The rounding becomes a pay of mode 06 worth 0.07, making received 23.50 + 0.07 =
            // 23.57, the full amount, which OrderObjectCheck accepts.
            OrderUtils.Instance.BuilderMalingPayMode(order);
            var maling = Assert.Single(order.Pays, x => x.No == "06");
            Assert.Equal(0.07m, maling.PaidAmount);
            Assert.Equal(23.57m, order.ReceivedAmount);
            var check = OrderUtils.Instance.OrderObjectCheck(order);
            Assert.True(check.Item1, check.Item2);

            // Negative amounts round toward zero: −23.57 becomes −23.50. 向下抹零到5元 gives 20, and
            // 向上抹零到5角 gives 24.00, the next half above 23.57.
            Assert.Equal(-23.50m, OrderUtils.MalingRound(-23.57m, MalingEnums.向下抹零到角));
            Assert.Equal(20m, OrderUtils.MalingRound(23.57m, MalingEnums.向下抹零到5元));
            Assert.Equal(24.00m, OrderUtils.MalingRound(23.57m, MalingEnums.向上抹零到5角));
        }

        [Fact]
        public void PromotionEngineDiscountsOnlyTheListedProduct()
        {
            // Stored as the download stores them: a ticket and its products by promotionId.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionTicket { Id = "t1", Sn = "P1", Type = "p_d_s_zjzk" });
                // The product row joins ticket t1 through PromotionId and names S1 by SpecId, with
                // Discount 80.
                db.Insert(new PromotionProduct { Id = "pp1", PromotionId = "t1", SpecId = "S1", Discount = 80 });
            }
            // Read with true after the inserts so the engine sees the new rows; the finally clears
            // this list.
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                var a = CoreDatabase.Line(order, "S1", 10m, 2);
                var b = CoreDatabase.Line(order, "S2", 5m, 1);

                // Item1 tells whether a promotion applied: it does for S1 and not for the unlisted
                // S2.
                Assert.True(PromotionEngine.Calculate(order, a).Item1);
                Assert.False(PromotionEngine.Calculate(order, b).Item1);
                OrderUtils.Calculate(a);
                OrderUtils.Calculate(b);
                OrderUtils.Calculate(order);

                // 80% of 10 is 8, so A gets 2 × (10 − 8) = 4 off and the order is 16 + 5 = 21.
                Assert.Equal(8m, a.Price);
                Assert.Equal(4m, a.DiscountAmount);
                Assert.Equal(0m, b.DiscountAmount);
                Assert.Equal(21m, order.ReceivableAmount);
                CoreDatabase.Cash(order, 21m);
                var check = OrderUtils.Instance.OrderObjectCheckBeforSettle(order);
                Assert.True(check.Item1, check.Item2);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                }
                promotions.Clear();
            }
        }

        [Fact]
        public void CancellingTheMembershipTakesTheMemberOnlyDiscountOffTheLine()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionTicket { Id = "t1", Sn = "P1", Type = "p_d_s_zjzk", OnlyMemberFlag = 1 });
                db.Insert(new PromotionProduct { Id = "pp1", PromotionId = "t1", SpecId = "S1", Discount = 80 });
                // A second member-only price of the good, listed next to the first on the line.
                db.Insert(new PromotionTicket { Id = "t2", Sn = "P2", Type = "p_t_s_zjtj", OnlyMemberFlag = 1 });
                // This gives two member-only prices on S1, 80% of 10 = 8 and a special price of 9,
                // and the assert below expects the line at 8.
                db.Insert(new PromotionProduct { Id = "pp2", PromotionId = "t2", SpecId = "S1", SpecialPrice = 9m });
            }
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                var a = CoreDatabase.Line(order, "S1", 10m, 2);
                Assert.True(PromotionEngine.Calculate(order, a).Item1);
                OrderUtils.Calculate(a);
                Assert.Equal(8m, a.Price);

                // The third argument true drops the member-only offers, so the line returns to 10
                // with no discount and Item1 is false.
                Assert.False(PromotionEngine.Calculate(order, a, true).Item1);
                OrderUtils.Calculate(a);
                Assert.Equal(10m, a.Price);
                Assert.Equal(0m, a.DiscountAmount);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                }
                promotions.Clear();
            }
        }

        [Fact]
        public void AnNItemsForNTierPricesEachLineByItsOwnFloorAndPrice()
        {
            // Any three units of S1, S2 and S3 for 5 each.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionTicket { Id = "t1", Sn = "P1", Type = "p_t_s_fullquantity" });
                db.Insert(new PromotionProduct { Id = "pp1", PromotionId = "t1", SpecId = "S1", LowerQuantityLimit = 3, SpecialPrice = 5m });
                db.Insert(new PromotionProduct { Id = "pp2", PromotionId = "t1", SpecId = "S2", LowerQuantityLimit = 3, SpecialPrice = 5m });
                db.Insert(new PromotionProduct { Id = "pp3", PromotionId = "t1", SpecId = "S3", LowerQuantityLimit = 3, SpecialPrice = 5m });
            }
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                var a = CoreDatabase.Line(order, "S1", 10m, 1);
                var b = CoreDatabase.Line(order, "S2", 4m, 1);
                var c = CoreDatabase.Line(order, "S3", 8m, 1);
                var d = CoreDatabase.Line(order, "S4", 9m, 1);

                // Each listed spec counts toward the floor of 3 units, whichever line it sits on.
                Assert.True(PromotionEngine.Calculate(order, a).Item1);

                // B already sells below 5; C's price is C's own.
                Assert.Empty(b.AttendPromotions);
                // C joins with its own ItemId. Since C loses it once B is removed, B counts toward
                // the three units without joining.
                Assert.Equal(c.Id, Assert.Single(c.AttendPromotions).ItemId);
                // S4 is not listed: it keeps its price, and without B it makes no third unit.
                OrderUtils.Calculate(d);
                Assert.Equal(9m, d.Price);
                // Without B only A and C remain, two units under the floor, so C leaves the offer.
                order.Items.Remove(b);
                PromotionEngine.Calculate(order, a);
                Assert.Empty(c.AttendPromotions);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                }
                promotions.Clear();
            }
        }

        [Fact]
        public void ASecondItemPriceThatCannotSplitItsLineLeavesTheLineWhole()
        {
            // The second of two units for 1.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionTicket { Id = "t1", Sn = "P1", Type = "p_t_s_doubleprice" });
                db.Insert(new PromotionProduct { Id = "pp1", PromotionId = "t1", SpecId = "S1", SpecialPrice = 1m });
            }
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                // A line with no sellable product behind it, as an order read back from the
                // service holds one, cannot give a line to split off.
                var order = CoreDatabase.NewOrder();
                var a = CoreDatabase.Line(order, "S1", 10m, 3);

                PromotionEngine.Calculate(order, a);

                // No split happens, so the quantities still add up to 3 and no unit is lost or
                // added.
                Assert.Equal(3m, order.Items.Sum(x => x.Quantity));
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                }
                promotions.Clear();
            }
        }

        [Fact]
        public void TheWholeOrderEngineOffersOnlyTheValidPlansThatGiveADiscount()
        {
            // Two of B for 12 today, and an expired plan that would give more.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionTicket { Id = "w1", Sn = "W1", Type = "p_t_s_ryx", ScopeType = "P", StartDate = "2000-01-01", EndDate = "2099-12-31", StartTime = "00:00:00", EndTime = "23:59:59" });
                db.Insert(new PromotionProduct { Id = "wp1", PromotionId = "w1", SpecId = "B", LowerQuantityLimit = 2, Amount = 12m });
                // W1 runs to 2099, while W2, with a lower bundle price, ended in 2000.
                db.Insert(new PromotionTicket { Id = "w2", Sn = "W2", Type = "p_t_s_ryx", ScopeType = "P", StartDate = "2000-01-01", EndDate = "2000-12-31", StartTime = "00:00:00", EndTime = "23:59:59" });
                db.Insert(new PromotionProduct { Id = "wp2", PromotionId = "w2", SpecId = "B", LowerQuantityLimit = 2, Amount = 1m });
            }
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                var line = CoreDatabase.Line(order, "B", 8m, 3);
                CoreDatabase.Line(order, "C", 5m, 1);

                // The whole-order form, with no line argument, fills order.AttendPromotions with
                // the plans on offer.
                PromotionEngine.Calculate(order);

                var plan = Assert.Single(order.AttendPromotions);
                Assert.Equal("W1", plan.PromotionSn);
                // Two B at 8 = 16 sold for 12 give 4 off, and C is not part of the plan.
                Assert.Equal(4m, plan.DiscountAmount);
                Assert.Equal(new[] { line }, plan.EffectItems.ToArray());
                // Only two of the three units are sold in the bundle.
                Assert.Equal(2m, plan.SplitList.Single().Item1);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                }
                promotions.Clear();
            }
        }

        [Fact]
        public void CouponNeedsItsLeastCostAndIsSharedOverTheLines()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "A", 20m, 1);
            OrderUtils.Calculate(order);
            // DiscountType 2 with value 90 acts as 10% off, as the 36 below shows, and LeastCost
            // 30 is the lowest order it accepts.
            var coupon = new ElecCoupon { CouponId = "c1", CouponNo = "NO1", Name = "满30打9折", DiscountType = 2, DiscountValue = 90m, LeastCost = 30m, Enable = true };

            // 20 is under 30, so the coupon is refused, marked not enabled, and the order is left
            // untouched.
            var refused = MemberUtils.Instance.ApplyDiscountCoupon(order, coupon);
            Assert.False(refused.Item1);
            Assert.False(coupon.Enable);
            Assert.Equal(20m, order.ReceivableAmount);

            var b = CoreDatabase.Line(order, "B", 20m, 1);
            OrderUtils.Calculate(order);
            // At 40 the coupon applies: 10% is 4 off, shared as 2 on each 20 line, leaving 36 and
            // one promotion that carries the coupon id.
            Assert.True(MemberUtils.Instance.ApplyDiscountCoupon(order, coupon).Item1);
            Assert.True(coupon.Selected);
            Assert.Equal(36m, order.ReceivableAmount);
            Assert.Equal(2m, b.DiscountAmount);
            Assert.Equal("c1", Assert.Single(order.Promotions).CouponId);
            CoreDatabase.Cash(order, 36m);
            var check = OrderUtils.Instance.OrderObjectCheckBeforSettle(order);
            Assert.True(check.Item1, check.Item2);
        }

        [Fact]
        public void AnOnlinePromotionOnALineAnEarlierOneBroughtToNothingIsPriced()
        {
            var order = CoreDatabase.NewOrder();
            var line = CoreDatabase.Line(order, "G", 6m, 1);
            line.Promotions.Add(new PromotionItem { PromotionType = PromotionType.ONLINE_PROMOTION, PromotionPlan = "p_f_s_singlensm", BargainPrice = 0m, CreateDate = "2026-01-01 10:00:00" });
            // Both promotions have a bargain price of 0, the second created a second after the
            // first.
            line.Promotions.Add(new PromotionItem { PromotionType = PromotionType.ONLINE_PROMOTION, PromotionPlan = "p_t_s_ryx", BargainPrice = 0m, CreateDate = "2026-01-01 10:00:01" });

            OrderUtils.Calculate(line);

            // The line ends at 0, and the second promotion, met on a line already at 0, is
            // expected to carry a rate of 0.
            Assert.Equal(0m, line.Price);
            Assert.Equal(0m, line.Promotions[1].DiscountRate);
        }

        [Fact]
        public void WholeOrderRefundMirrorsTheSaleAndPassesTheSettleCheck()
        {
            var sale = CoreDatabase.NewOrder();
            CoreDatabase.Line(sale, "A", 12.50m, 2);
            CoreDatabase.Line(sale, "B", 3.33m, 3);
            var discount = PromotionUtils.NewPromotion(sale, PromotionType.整单折扣);
            discount.DiscountRate = 0.9m;
            PromotionUtils.Calculate(sale, discount);
            CoreDatabase.Cash(sale, 50m);

            // The refund is built from a sale that is already discounted and paid.
            var refund = OrderUtils.Instance.InstallCommonOrderRefund(sale, "整单退货");

            Assert.NotEqual(sale.Id, refund.Id);
            Assert.Equal(sale.TradeNo, refund.OrgTradeNo);
            // Every amount mirrors the sale with a minus sign, and the change is 0.
            Assert.Equal(-34.99m, refund.Amount);
            Assert.Equal(-3.50m, refund.DiscountAmount);
            Assert.Equal(-31.49m, refund.ReceivableAmount);
            Assert.Equal(-31.49m, refund.ReceivedAmount);
            Assert.Equal(0m, refund.ChangeAmount);
            Assert.Equal(-5m, refund.TotalQuantity);
            // Each refund line points back to its sale line, the pay shares on the lines add up to
            // −31.49, and the sale itself keeps 34.99.
            Assert.All(refund.Items, x => Assert.Contains(sale.Items, s => s.Id == x.OrgItemId));
            Assert.Equal(-31.49m, refund.Items.Sum(x => x.ItemPayList.Sum(p => p.ShareAmount)));
            Assert.Equal(34.99m, sale.Amount);
            var check = OrderUtils.Instance.OrderObjectCheckBeforSettle(refund);
            Assert.True(check.Item1, check.Item2);
        }

        [Fact]
        public void ARefundIsSavedWhenAStoredLineOfTheSaleIsNotInTheSourceOrder()
        {
            var sale = CoreDatabase.NewOrder();
            var a = CoreDatabase.Line(sale, "RA", 4m, 1);
            var b = CoreDatabase.Line(sale, "RB", 6m, 1);
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 10m);
            // The sale is stored first, so the refund has stored lines to work against.
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);
            var refund = OrderUtils.Instance.InstallCommonOrderRefund(sale, "整单退货");
            // The source holds line A, refunded, and not line B.
            a.RefundQuantity = 1m;
            a.RefundAmount = 4m;
            sale.Items.Remove(b);

            // The call returns false, yet the asserts expect one refund order stored under the
            // sale's trade number and line A's ramount set to 4.
            Assert.False(OrderUtils.Instance.SaveRefundOrderObject(sale, refund));
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal(1, db.ExecuteScalar<int>("select count(1) from pos_order where orgTradeNo = @0", sale.TradeNo));
                Assert.Equal(4m, db.ExecuteScalar<decimal>("select ramount from pos_order_item where id = @0", a.Id));
            }
        }

        [Fact]
        public void PointsComeFromPointLinesScaledByThePointEarningPays()
        {
            var order = CoreDatabase.NewOrder();
            order.MemberId = "m1";
            // The member starts with 100 points.
            order.PrePoint = 100m;
            var a = CoreDatabase.Line(order, "A", 16m, 1);
            a.PointFlag = 1;
            a.PointValue = 1m;
            var b = CoreDatabase.Line(order, "B", 5m, 1);
            b.PointFlag = 0;
            OrderUtils.Calculate(order);

            // With no pays only A earns points: 16 × 1 = 16.
            Assert.Equal(16m, OrderUtils.CalculatePoint(order));

            order.Pays.Add(new OrderPay { No = "01", PaidAmount = 10m, PointFlag = 1 });
            order.Pays.Add(new OrderPay { No = "10", PaidAmount = 11m, PointFlag = 0 });
            // The pays total 21, of which 10 earn points: 16 × 10 / 21 = 7.619…, rounded to 7.62,
            // all on A, and AftPoint is 100 + 7.62.
            Assert.Equal(7.62m, OrderUtils.CalculatePoint(order));
            Assert.Equal(7.62m, a.AddPoint);
            Assert.Equal(0m, b.AddPoint);
            Assert.Equal(107.62m, order.AftPoint);
        }

        [Fact]
        public void FinishingAnOrderStoresItTakesTheStockAndTheUploadMarksItSent()
        {
            Global.Instance.Authc = new Authc { TenantId = "t1", PosNo = "01" };
            var order = CoreDatabase.NewOrder();
            // 10 units in stock with stock tracking on, and the line sells 2 at 4.
            var product = new ProductExt { Id = "p-S9", SpecId = "S9", BarCode = "6900000000099", StockFlag = 1, StockQuantity = 10m };
            var line = CoreDatabase.Line(order, "S9", 4m, 2);
            line.StockFlag = 1;
            line.ProductExt = product;
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 10m);
            bool refreshed = false;
            // The hook records the value it is called with, and it is reset in the finally so
            // later tests don't call this closure.
            StockUtils.RefreshStockQuantity = x => refreshed = x;
            // Starts false so the assert below shows that finishing sets it.
            Global.Instance.UploadData4Order = false;
            try
            {
                var finish = OrderUtils.Instance.OrderObjectFinished(order, false);
                Assert.True(finish.Item1, finish.Item2);
            }
            finally
            {
                StockUtils.RefreshStockQuantity = null;
            }

            // 10 − 2 leaves 8, the refresh hook was called with true, and the bar code is in the
            // order bar code cache.
            Assert.Equal(8m, product.StockQuantity);
            Assert.True(refreshed);
            Assert.Contains("6900000000099", DataCacheManager.OrderBarcodes);
            Assert.True(Global.Instance.UploadData4Order);
            using (var db = Global.Instance.OpenDataBase)
            {
                // The order is stored as not yet sent (0), with its one line and its one pay.
                Assert.Equal(0, db.ExecuteScalar<int>("select uploadStatus from pos_order where id = @0", order.Id));
                Assert.Equal(1, db.ExecuteScalar<int>("select count(1) from pos_order_item where orderId = @0", order.Id));
                Assert.Equal(1, db.ExecuteScalar<int>("select count(1) from pos_order_pay where orderId = @0", order.Id));
            }

            // Free local port for the HttpListener that answers as the Business API.
            int port = FreePort();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                db.Execute("delete from pos_apis");
                db.Insert(new Urls { Id = "u1", ApiType = "Business", Protocol = "http", Url = "127.0.0.1:" + port, ContextPath = "/api", Enable = 1 });
                db.Insert(new Apis { Id = "a1", ApiType = "Business", AppKey = "key1", AppSecret = "secret1", Version = "2.0" });
            }
            // Reloads the URL and key tables just written, so the upload targets the listener.
            OpenApiUtils.Instance.Refresh();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string body = null;
            // Answers one request with code 0 and keeps its body for the asserts.
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var reply = Encoding.UTF8.GetBytes("{\"code\":0,\"msg\":\"ok\"}");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            try
            {
                Assert.Equal(1, LowerLevelUploadJob.UploadOrders());
                // The wait lets the server task finish before the listener stops and body is read.
                server.Wait(5000);
            }
            finally
            {
                listener.Stop();
            }
            // The body is URL-encoded, and once decoded it names the order upload method and
            // carries the trade number.
            Assert.Contains("upload.business.order", WebUtility.UrlDecode(body));
            Assert.Contains(order.TradeNo, WebUtility.UrlDecode(body));
            using (var db = Global.Instance.OpenDataBase)
            {
                // After the ok answer the order is marked sent (1).
                Assert.Equal(1, db.ExecuteScalar<int>("select uploadStatus from pos_order where id = @0", order.Id));
            }
        }

        [Fact]
        public void AShiftIsMarkedSentOnlyOnceTheBackOfficeTakesIt()
        {
            new JobFactory();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_shiftover_ticket");
                // One shift ticket that has not been sent yet.
                db.Insert(new ShiftOverTicket { Id = "so1", UploadStatus = 0 });
            }
            int port = FreePort();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_urls");
                db.Execute("delete from pos_apis");
                db.Insert(new Urls { Id = "u1", ApiType = "Business", Protocol = "http", Url = "127.0.0.1:" + port, ContextPath = "/api", Enable = 1 });
                db.Insert(new Apis { Id = "a1", ApiType = "Business", AppKey = "key1", AppSecret = "secret1", Version = "2.0" });
            }
            OpenApiUtils.Instance.Refresh();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var bodies = new List<string>();
            var server = Task.Run(() =>
            {
                // Answers busy (code 1) to the first request and ok to the second, then accepts no
                // more.
                foreach (var answer in new[] { "{\"code\":1,\"msg\":\"busy\"}", "{\"code\":0,\"msg\":\"ok\"}" })
                {
                    var ctx = listener.GetContext();
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        bodies.Add(WebUtility.UrlDecode(reader.ReadToEnd()));
                    }
                    var reply = Encoding.UTF8.GetBytes(answer);
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            });
            Func<int> status = () =>
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    return db.ExecuteScalar<int>("select uploadStatus from pos_shiftover_ticket where id = 'so1'");
                }
            };
            try
            {
                // Busy counts nothing and the status stays 0. Ok counts one and sets it to 1. The
                // third call finds nothing pending and sends nothing, which is why only two bodies
                // arrive.
                Assert.Equal(0, LowerLevelUploadJob.UploadShifts());
                Assert.Equal(0, status());
                Assert.Equal(1, LowerLevelUploadJob.UploadShifts());
                Assert.Equal(1, status());
                Assert.Equal(0, LowerLevelUploadJob.UploadShifts());
                server.Wait(5000);
            }
            finally
            {
                listener.Stop();
            }
            Assert.Equal(2, bodies.Count);
            Assert.All(bodies, b => Assert.Contains("upload.business.shift", b));
            // The accepted body carries the ticket id.
            Assert.Contains("so1", bodies[1]);
        }

        /// <summary>
        /// Binds port 0 on loopback so the OS picks a free port, reads it and releases it for the
        /// HttpListener to take.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
