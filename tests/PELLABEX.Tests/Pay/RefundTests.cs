using PELLABEX.Core.PayApi;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    [Collection("Pay database")]
    public class RefundTests
    {
        private readonly PayDatabase _db;

        public RefundTests(PayDatabase db)
        {
            _db = db;
            _db.Use();
        }

        [Fact]
        public void AnAlipayPayIsRefundedAtTheGatewayItWasPaidThroughOnlyWhenItWasPaid()
        {
            Assert.True(JHFApi.Pay("0001_R1001", "281111111111111111", 5m, "04").Item1);
            var unpaid = AlipayApi.RefundAndQuery("0001_R1001", 5m, "0001_R1001R", "正常退款", 1);
            Assert.False(unpaid.Item1);
            Assert.Equal("原订单未支付", unpaid.Item2);

            using (var client = new System.Net.WebClient())
            {
                client.UploadString(_db.Gateway.Url + "test/paid", "{\"out_trade_no\":\"0001_R1001\"}");
            }
            var refunded = AlipayApi.RefundAndQuery("0001_R1001", 5m, "0001_R1001R2", "正常退款", 1);
            Assert.True(refunded.Item1);
            Assert.NotEmpty(refunded.Item3);
            Assert.True(JHFApi.QueryRefundOrder("0001_R1001R2").Item1);
        }
    }
}
