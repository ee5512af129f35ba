/*
 * Checks ReQueryPayStatus: a log already marked 成功 is answered from its own fields, with VoucheNo
 * mapped to VoucherNo and PayAmount to PaidAmount. A 初始 scan pay gives Item1 false and no pay, and
 * null gives null.
 */
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Core
{
    public class OnLinePayLogUtilsTests
    {
        [Fact]
        public void APaidLogIsAnsweredFromTheLogAndAnUnpaidScanPayIsNotTakenAsPaid()
        {
            var paid = new OnLinePayLog { PayNo = "P1", TradeNo = "T1", VoucheNo = "V1", PayTypeNo = "05", PayTypeName = "微信", PayAmount = 12.5m, PayStatus = OnLinePayPayStatusEnum.成功 };
            var result = OnLinePayLogUtils.ReQueryPayStatus(paid);
            Assert.True(result.Item1);
            Assert.Equal("P1", result.Item3.PayNo);
            Assert.Equal("V1", result.Item3.VoucherNo);
            Assert.Equal(12.5m, result.Item3.PaidAmount);

            var waiting = new OnLinePayLog { PayNo = "P2", TradeNo = "T2", PayTypeNo = "05", PayTypeName = "微信", PayAmount = 3m, PayStatus = OnLinePayPayStatusEnum.初始 };
            var unknown = OnLinePayLogUtils.ReQueryPayStatus(waiting);
            Assert.False(unknown.Item1);
            Assert.Null(unknown.Item3);

            Assert.Null(OnLinePayLogUtils.ReQueryPayStatus(null));
        }
    }
}
