using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// Through the till's own code against the OpenAPI stand-in: a stored-value pay given back by
    /// 线上支付撤销, 库存查询's brand summary and a 要货单 listed with its status and stores.
    /// </summary>
    [Collection("Core database")]
    public class StandInRefundsAndSummariesTests : IDisposable
    {
        private readonly bool _wasOnline = Global.Instance.Online;

        public StandInRefundsAndSummariesTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "张三" };
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        [Fact]
        public void AStoredValuePayCancelledGivesTheBalanceBackOnce()
        {
            const string card = "{\"cardNo\":\"C5\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m5\",\"mobile\":\"13900000005\",\"cardNo\":\"C5\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            {
                Assert.True(MemberApiFactory.GetMemberApi().MemberConsume("P1", "m5", "13900000005", "C5", true, string.Empty, 3000, 0).Item1);
                var answers = new List<bool>();
                OnlinePayUtils.CancelOnlinePayOrderById("STORED_VALUE", null, "P1", (json, ok) => answers.Add(ok));
                OnlinePayUtils.CancelOnlinePayOrderById("STORED_VALUE", null, "P1", (json, ok) => answers.Add(ok));

                Assert.Equal(new[] { true, false }, answers);
                Assert.Equal(100m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.DefaultCard.TotalAmount);
            }
        }

        [Fact]
        public void TheStockBrandSummaryAndASavedAskGoodsTicketShowTheirValues()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"p1\",\"specId\":\"sp1\",\"quantity\":5,\"amount\":10}]",
                "Product/product.json", "[{\"id\":\"p1\",\"name\":\"牛奶\",\"brandId\":\"b1\"}]", "ProductBrand/product.brand.json", "[{\"id\":\"b1\",\"name\":\"牧场\"}]",
                "Store/store.info.json", "[{\"id\":\"9001\",\"code\":\"0001\",\"name\":\"一号店\"},{\"id\":\"9000\",\"code\":\"0000\",\"name\":\"总部\"}]"))
            {
                var brands = StockUtils.Instance.StockSummaryBrand(null, 0, 0, null, null, 1, 20, "9001").Item4;
                var added = StockUtils.Instance.DispatchAskgoodsTicketAdd(new Dictionary<string, object> { ["storeId"] = "9001", ["type"] = "DY", ["detailList"] = new[] { new Dictionary<string, object> { ["productId"] = "p1", ["quantity"] = 2 } } });
                var ticket = StockUtils.Instance.DispatchAskgoodsTicketLists(null, "9001", "DY", null, null, 1, 20, -1, -1, null, null).Item4.ListData.Single();

                var brand = (JObject)brands.ListData.Single();
                Assert.Equal(new object[] { "牧场", 5m, 10m }, new object[] { (string)brand["brandName"], (decimal)brand["quantity"], (decimal)brand["costAmount"] });
                Assert.True(added.Item1, added.Item3);
                Assert.Equal(new[] { "未审核", "待处理", "一号店", "总部" }, new[] { ticket.StatusStr, ticket.RefStatusStr, ticket.StoreName, ticket.DispatchStoreName });
            }
        }
    }
}
