using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Stock;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The OpenAPI stand-in through the till's own code: the card password at a stored-value pay,
    /// the 批发 list for all customers, 出入库明细 for today, a stock count audited, a member sale's
    /// marketing count, 会员管理's 开户门店 and the goods pickers' stock.
    /// </summary>
    [Collection("Core database")]
    public class Server5Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private readonly bool _wasOnline = Global.Instance.Online;

        public Server5Tests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        [Fact]
        public void AStoredValuePayRefusesTheOldCardPasswordAndTakesTheNewOne()
        {
            const string card = "{\"cardNo\":\"C52\",\"isStoredValue\":1,\"isNoPwd\":0,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m52\",\"name\":\"郑二\",\"mobile\":\"13900000052\",\"password\":\"" + DesUtils.EncryptString("654321") + "\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            {
                StandInBookkeepingTests.CardPayMode();
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "g1", 30m, 1);
                order.Member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000052").Item3;
                order.MemberId = order.Member.Id;
                order.IsMember = 1;
                OrderUtils.Calculate(order);
                int alerts = 0;
                var closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => { alerts++; x.Close(); });
                try
                {
                    // 储值卡: the card's password typed, 确定; the old one (123456), then the new one.
                    StandInBookkeepingTests.PayAtThePayScreen(order, null, "02", () =>
                    {
                        var form = Server3Tests.Child<CardPayForm2>();
                        var password = (TextBox)typeof(CardPayForm2).GetField("txtPwd", Hidden).GetValue(form);
                        password.Text = "123456";
                        closer.Start();
                        typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                        closer.Stop();
                        Assert.Equal(1, alerts);
                        password.Text = "654321";
                        typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                    });
                }
                finally
                {
                    closer.Stop();
                }

                Assert.Equal(70m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000052").Item3.DefaultCard.TotalAmount);
            }
        }

        [Fact]
        public void TheWholesaleListForAllCustomersListsACustomersTicket()
        {
            using (new StandIn(
                "Wholesale/wholesale.customer.json", "[{\"id\":7052,\"code\":\"C052\",\"name\":\"批发客户\"}]",
                "Wholesale/wholesale.sell.json", "[{\"id\":5201,\"no\":\"PF5201\",\"wholesaleSellInfo\":{\"customerId\":7052,\"storeId\":9001,\"status\":0,\"refStatus\":0,\"balanceStatus\":0,\"paymentStatus\":0,\"paidAmount\":0,\"printNum\":0,\"setDate\":\"" + Now + "\"},\"productList\":[]}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                var list = BackOfficeEntryTests.Hosted(new WholesaleTicketParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                // 批发出库单 under 全部批发客户, as it opens: today's tickets.
                list.Reload(WholesaleTicketTypeEnum.Wholesale.Name());
                var grid = (DevComponents.DotNetBar.SuperGrid.SuperGridControl)typeof(WholesaleTicketParameter).GetField("superGridControl1", Hidden).GetValue(list);
                StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.DataSource != null);
                form.Hide();

                Assert.Equal("PF5201", ((WholesaleListResponse)((IList)grid.PrimaryGrid.DataSource).Cast<object>().Single()).no);
            }
        }

        [Fact]
        public void TodaysStockMovesListOnlyTodaysMoves()
        {
            using (new StandIn("Stock/stock.record.json",
                "[{\"id\":\"r1\",\"storeId\":\"9001\",\"productId\":1,\"specId\":1,\"ticketNo\":\"QC52\",\"ticketDate\":\"2026-12-01 08:00:00\",\"quantity\":50},"
                + "{\"id\":\"r2\",\"storeId\":\"9001\",\"productId\":1,\"specId\":1,\"ticketNo\":\"XS52\",\"ticketDate\":\"" + Now + "\",\"quantity\":-2}]"))
            {
                // 出入库明细 under 今天.
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                var rows = StockUtils.Instance.StockRecordInfo(null, null, null, null, null, null, null, today + " 00:00:00", today + " 23:59:59", 1, 20).Item4.ListData;

                Assert.Equal(new[] { "XS52" }, rows.Select(x => (string)((JObject)x)["ticketNo"]));
            }
        }

        [Fact]
        public void AStockCountAuditedSetsTheGoodsStockToItsCount()
        {
            using (new StandIn(
                "Inventory/inventory.apply.json", "[{\"id\":7052,\"storeId\":\"9001\",\"warehouseId\":\"9101\",\"no\":\"PD52\",\"status\":1,\"statusStr\":\"盘点中\"}]",
                "Stock/stock.record.json", "[{\"id\":\"s52\",\"storeId\":\"9001\",\"warehouseId\":\"9101\",\"productId\":30052,\"specId\":31052,\"quantity\":50,\"amount\":135,\"saleAmount\":225}]"))
            {
                // 快速盘点's 生成速盘单: 45 counted; 盘点号申请's 生成盘点差异; 盘点差异's lines ticked, 审核.
                var line = new Dictionary<string, object> { ["productId"] = "30052", ["specId"] = "31052", ["quantity"] = 45m, ["price"] = 4.5m };
                Assert.True(StockUtils.Instance.InventoryCheckAdd(new Dictionary<string, object> { ["storeId"] = "9001", ["setMan"] = "1001", ["description"] = "快速盘点", ["detailList"] = new List<Dictionary<string, object>> { line } }).Item1);
                Assert.True(StockUtils.Instance.InventoryUpdateVarianceAudit(7052).Item1);
                var ticked = StockUtils.Instance.InventoryVarianceDetail("7052", 1, 500).Item4.ListData.Select(x => new Dictionary<string, object> { ["id"] = x.Id, ["reason"] = null }).ToList();
                Assert.True(StockUtils.Instance.InventoryVarianceAudit(new Dictionary<string, object> { ["storeId"] = "9001", ["workerNo"] = "1001", ["checkId"] = "7052", ["detailList"] = ticked }).Item1);

                // 库存查询: the good's row.
                var row = (JObject)StockUtils.Instance.StockSummaryProduct<dynamic>(string.Empty, string.Empty, null, null, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, 1, 20, "9001").Item4.ListData.Single();
                Assert.Equal(new[] { 45m, 121.5m }, new[] { (decimal)row["quantity"], (decimal)row["costAmount"] });
            }
        }

        [Fact]
        public void AMemberSalesReceiptReadsItsMarketingCount()
        {
            using (new StandIn("Member_Coupon/member.coupon.json", "[{\"id\":5201,\"memberId\":\"m52\",\"couponCode\":\"Q52\",\"status\":1,\"tradeNo\":\"T52\"},{\"id\":5202,\"memberId\":\"m52\",\"couponCode\":\"Q52\",\"status\":1}]"))
            {
                // The receipt's 本单营销送券数量, for the coupons it lists.
                var count = (MarketingCountResult)typeof(PrintHelper).GetMethod("GetOrderMarketingCount", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new OrderObject { TradeNo = "T52", MemberId = "m52" } });

                Assert.Equal(new Dictionary<string, int> { ["Q52"] = 1 }, count?.detailList);
            }
        }

        [Fact]
        public void TheMemberListGivesTheOpeningStoresName()
        {
            using (new StandIn(
                "MemberServer_Member/member.json", "[{\"id\":\"m52\",\"name\":\"郑二\",\"mobile\":\"13900000052\",\"shopNo\":\"0052\",\"totalAmount\":0,\"smallChangeAmount\":0,\"defaultCard\":{}}]",
                "Store/store.info.json", "[{\"id\":\"9052\",\"code\":\"0052\",\"name\":\"五二号店\"}]"))
            {
                // 会员管理, all members.
                var member = MemberUtils.Instance.QueryMemberList(null, null, 1, 15, 0, -1).Item4.ListData.Single();

                Assert.Equal("五二号店", member.OpenStoreName);
            }
        }

        [Fact]
        public void TheGoodsPickersGiveEachGoodsStock()
        {
            using (new StandIn(
                "Product/store.product.json", "[{\"id\":32052,\"productId\":30052,\"specId\":31052,\"storeId\":\"9001\",\"salePrice\":4.5,\"batchPrice\":3.6,\"stockFlag\":1}]",
                "Product/product.json", "[{\"id\":30052,\"name\":\"牛奶\",\"categoryId\":101}]",
                "Product/product.spec.json", "[{\"id\":31052,\"specification\":\"默认\",\"purchaseSpec\":1}]",
                "Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"specId\":31052,\"quantity\":50},{\"id\":\"s2\",\"storeId\":\"9001\",\"specId\":31052,\"quantity\":-5},{\"id\":\"s3\",\"storeId\":\"9052\",\"specId\":31052,\"quantity\":7}]"))
            {
                // 批发出库's 选择商品, as the picker asks.
                var good = WholesableUtils.GetStoreProductWholesaleProducts(new StoreProductPagerWholesaleDataParam { storeId = 9001, page = 1, rows = 20 }).Item3.ListData.Single();

                Assert.Equal(new[] { 45m, 1m }, new[] { good.warehouseStockQuantity, good.stockFlag });

                // 要货's 选择商品: its goods as the picker builds them from its request.
                using (var picker = new SelectProductForm())
                {
                    var asked = StockUtils.Instance.DispatchAskProduct("9001", null, null, null, null, 1, 20).Item4.ListData;
                    var built = (List<ProductExt>)typeof(SelectProductForm).GetMethod("BuildProductData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { asked });
                    Assert.Equal(45m, built.Single().StockQuantity);
                }
            }
        }
    }
}
