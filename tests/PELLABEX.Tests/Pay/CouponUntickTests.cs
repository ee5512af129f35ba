/*
 * Checks that unticking an applied 9折 discount coupon on the pay screen takes its discount off the
 * order and its lines, and that the coupon can then be applied again with the same result. The
 * tests run on the pay database with a fixed tenant, store and till.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Business;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    [Collection("Pay database")]
    public class CouponUntickTests
    {
        public CouponUntickTests(PayDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
        }

        /// <summary>A 折扣券 unticked on the pay screen leaves the order as it was without it.</summary>
        [Fact]
        public void AnUntickedDiscountCouponComesOffTheOrderAndItsLines()
        {
            var order = CoreDatabase.NewOrder();
            var a = CoreDatabase.Line(order, "A", 10m, 1);
            CoreDatabase.Line(order, "B", 5m, 1);
            OrderUtils.Calculate(order);
            // Discount type 2 with value 90 gives 90% of the price: (10 + 5) × 0.9 = 13.50.
            var coupon = new ElecCoupon { CouponId = "c2", CouponNo = "Q0002", Name = "9折券", DiscountType = 2, DiscountValue = 90m, Enable = true };
            Assert.True(MemberUtils.Instance.ApplyDiscountCoupon(order, coupon).Item1);
            Assert.Equal(13.50m, order.ReceivableAmount);

            using (var form = new PayForm())
            {
                typeof(PayForm).GetField("_orderObject", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, order);
                // The coupon is unticked before the pay screen's apply method runs with it.
                coupon.Selected = false;
                typeof(PayForm).GetMethod("ApplySelectedCoupons", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { Tuple.Create(order, new List<ElecCoupon> { coupon }) });
            }
            // The order is back to 10 + 5 = 15, and line A is back at its full 10.
            Assert.Equal(15m, order.ReceivableAmount);
            Assert.Equal(10m, a.ReceivableAmount);
            Assert.DoesNotContain(order.Promotions, x => x.PromotionType == PromotionType.优惠券);

            // Applying the coupon again gives 13.50 once more, so the untick left nothing of the
            // earlier discount behind.
            Assert.True(MemberUtils.Instance.ApplyDiscountCoupon(order, coupon).Item1);
            Assert.Equal(13.50m, order.ReceivableAmount);
        }
    }
}
