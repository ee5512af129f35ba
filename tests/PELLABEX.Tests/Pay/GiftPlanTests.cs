/*
 * Tests gift-product promotion plans: a whole-order gift plan offered once its quantity floor is
 * reached, a plan that splits part of a line into rows of their own, and how a plan's amount is
 * shared among the gifts picked from it. The first test writes promotion rows, reloads the
 * promotion cache, and clears both in finally. The other two call PayForm's private promotion
 * methods directly by reflection on a form holding a test order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Business;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    [Collection("Pay database")]
    public class GiftPlanTests
    {
        public GiftPlanTests(PayDatabase db)
        {
            db.Use();
        }

        [Fact]
        public void AWholeOrderGiftPlanWhoseFloorIsReachedIsOfferedForTheCashierToPickItsGifts()
        {
            // Buy two of B, get a C.
            using (var db = Global.Instance.OpenDataBase)
            {
                // Scope P, valid all day across a wide date range, so the test runs inside the
                // plan's window.
                db.Insert(new PromotionTicket { Id = "g1", Sn = "G1", Type = "p_f_s_npmgiftproduct", ScopeType = "P", StartDate = "2000-01-01", EndDate = "2099-12-31", StartTime = "00:00:00", EndTime = "23:59:59" });
                // The plan's floor is 2 units of B.
                db.Insert(new PromotionProduct { Id = "gp1", PromotionId = "g1", SpecId = "B", LowerQuantityLimit = 2 });
                db.Insert(new PromotionGiftProduct { Id = "gg1", PromotionId = "g1", ProductId = "p-C", SpecId = "C", Quantity = 1 });
            }
            // Reloads promotions from the tables; the returned list is cleared in finally so later
            // tests see no promotions.
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                // 2 of B at 8 each meets the floor of 2.
                var line = CoreDatabase.Line(order, "B", 8m, 2);

                PromotionEngine.Calculate(order);

                // The plan is offered rather than applied: it is listed for the cashier with B's
                // line as its effect item and C as its one gift.
                var plan = Assert.Single(order.AttendPromotions);
                Assert.True(plan.GiftFlag);
                Assert.Equal(new[] { line }, plan.EffectItems.ToArray());
                Assert.Equal("C", Assert.Single(plan.PromotionEntity.GiftProducts).SpecId);

                // At 1 unit the line is below the floor; the line is recalculated before the
                // engine runs again, after which no plan is offered.
                line.Quantity = 1;
                OrderUtils.Calculate(line);
                PromotionEngine.Calculate(order);
                Assert.Empty(order.AttendPromotions);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket");
                    db.Execute("delete from pos_promotion_product");
                    db.Execute("delete from pos_promotion_gift_product");
                }
                promotions.Clear();
            }
        }

        /// <summary>A plan that covers two of a line of three splits it, though the ticket holds another line of that product.</summary>
        [Fact]
        public void APlansSplitRowsJoinTheTicketBesideAnotherLineOfTheirProduct()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            var order = CoreDatabase.NewOrder();
            var line = CoreDatabase.Line(order, "A", 10m, 3);
            CoreDatabase.Line(order, "A", 10m, 1);
            CoreDatabase.Line(order, "B", 5m, 5);
            // One split of 2 units with no entity, so the plan covers 2 of the 3 units on the
            // first A line.
            var pro = new PromotionOrder { SplitList = new List<Tuple<decimal, PromotionEntity>> { Tuple.Create(2m, (PromotionEntity)null) } };
            using (var form = new PayForm())
            {
                typeof(PayForm).GetField("_orderObject", hidden).SetValue(form, order);
                var plan = typeof(PayForm).GetMethod("ExecPromotionPlan", hidden).Invoke(form, new object[] { pro, new List<OrderItem> { line } });
                // ApplyPromotionPlan has overloads, so the parameter types pick which one is
                // invoked.
                typeof(PayForm).GetMethod("ApplyPromotionPlan", hidden, null, new[] { typeof(ApplyPromotionResult), typeof(List<PromotionOrder>), typeof(PromotionOrder), typeof(decimal), typeof(decimal), typeof(decimal) }, null)
                    .Invoke(form, new object[] { plan, new List<PromotionOrder>(), pro, 5m, 30m, 3m });
            }
            // The 3-unit line is replaced by split rows, while the total quantity of A stays 3 + 1
            // = 4 beside the other A line.
            Assert.DoesNotContain(line, order.Items);
            Assert.Equal(4m, order.Items.Where(x => x.SpecId == "A").Sum(x => x.Quantity));
        }

        /// <summary>Gifts picked from two product plans: the later plan's 100 is shared by its two gifts' prices.</summary>
        [Fact]
        public void AGiftOfTheLaterOfTwoPlansTakesItsShareOfThatPlansAmount()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            // Gift factory: the product and spec ids come from the price, so price 6 gives p6 and
            // s6.
            Func<string, decimal, PromotionGiftProduct> gift = (sn, price) => new PromotionGiftProduct { PromotionSn = sn, ProductId = "p" + price, Quantity = 1, Product = new ProductExt { Id = "p" + price, SpecId = "s" + price, SalePrice = price } };
            // Plan factory: the Amount of the plan's one product is the amount its gifts share.
            Func<string, decimal, PromotionGiftProduct[], PromotionOrder> plan = (sn, amount, gifts) => new PromotionOrder { PromotionSn = sn, PromotionPlan = "p_f_s_npmgiftproduct", ScopeType = "P",
                PromotionEntity = new PromotionEntity { Ticket = new PromotionTicket { Sn = sn }, Products = new List<PromotionProduct> { new PromotionProduct { Amount = amount } }, GiftProducts = gifts.ToList() } };
            // G1 gets the gift priced 3; G2 gets the gifts priced 6 and 4.
            var picked = new[] { gift("G1", 3m), gift("G2", 6m), gift("G2", 4m) };
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "A", 50m, 2);
            // promotionTotal is static, so it is zeroed before the form is built, which keeps
            // totals from earlier tests out of this one.
            typeof(PayForm).GetField("promotionTotal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0m);
            using (var form = new PayForm())
            {
                typeof(PayForm).GetField("_orderObject", hidden).SetValue(form, order);
                typeof(PayForm).GetMethod("OnGiftProductsSelected", hidden).Invoke(form, new object[] { new List<PromotionOrder> { plan("G1", 10m, picked.Take(1).ToArray()), plan("G2", 100m, picked.Skip(1).ToArray()) }, 0, new TransparentEventArgs(TransparentAction.Confirm, null, picked.ToList()) });
            }
            // G2's 100 is shared by price: 100 × 6 / (6 + 4) = 60 for the gift priced 6.
            Assert.Equal(60m, order.Items.Single(x => x.SpecId == "s6").Promotions.Single().BargainPrice);
        }
    }
}
