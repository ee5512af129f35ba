using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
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
                db.Insert(new PromotionTicket { Id = "g1", Sn = "G1", Type = "p_f_s_npmgiftproduct", ScopeType = "P", StartDate = "2000-01-01", EndDate = "2099-12-31", StartTime = "00:00:00", EndTime = "23:59:59" });
                db.Insert(new PromotionProduct { Id = "gp1", PromotionId = "g1", SpecId = "B", LowerQuantityLimit = 2 });
                db.Insert(new PromotionGiftProduct { Id = "gg1", PromotionId = "g1", ProductId = "p-C", SpecId = "C", Quantity = 1 });
            }
            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            try
            {
                var order = CoreDatabase.NewOrder();
                var line = CoreDatabase.Line(order, "B", 8m, 2);

                PromotionEngine.Calculate(order);

                var plan = Assert.Single(order.AttendPromotions);
                Assert.True(plan.GiftFlag);
                Assert.Equal(new[] { line }, plan.EffectItems.ToArray());
                Assert.Equal("C", Assert.Single(plan.PromotionEntity.GiftProducts).SpecId);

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
    }
}
