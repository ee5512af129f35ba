/*
 * Each test puts promotions into the store database through a StandIn holding promotion JSON files
 * and runs the incremental download. It then drives TillPage, PayForm or the report screen to
 * check prices, totals and what the upload sends. Promotions creates the four Goods at 3.5, 8, 2
 * and 4.5, with barcodes 530000000000 to 530000000003 in Goods order, so Sale and the Scan calls
 * find each good by its index. Dispose clears the promotion tables and data versions, reloads the
 * promotion cache and restores the worker's permission list. The constructor calls it as well, so
 * each test starts with no promotions left over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's promotions: the example data's downloaded by 数据下载, a sale's lines priced by
    /// them, the whole-order plan taken at the pay screen and the promotions carried by the upload.
    /// </summary>
    [Collection("Core database")]
    public class PromotionsTests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// The position of each good sets its barcode's last digit and its price in Promotions.
        /// </summary>
        private static readonly string[] Goods = { "cola", "chips", "water", "milk" };

        /// <summary>
        /// Read when the instance is created, before any test replaces the permission list, so
        /// Dispose can put the original back.
        /// </summary>
        private readonly List<string> _permission = Global.Instance.Worker?.Permission;

        /// <summary>
        /// A string.Format template for one promotion ticket: {0} fills both id and sn, {1} the
        /// type, {2} the scope type and {3} the mode. The doubled braces come out as literal
        /// braces.
        /// </summary>
        private const string Promotion = "{{\"id\":\"{0}\",\"sn\":\"{0}\",\"type\":\"{1}\",\"scopeType\":\"{2}\",\"mode\":\"{3}\",\"startDate\":\"2000-01-01\",\"endDate\":\"2099-12-31\",\"startTime\":\"00:00:00\",\"endTime\":\"23:59:59\",\"dayType\":\"N\"}}";

        public PromotionsTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            // xUnit creates a new instance for each test, so clearing here as well as in Dispose
            // removes whatever an earlier test in the collection left.
            Dispose();
        }

        public void Dispose()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_promotion_ticket");
                db.Execute("delete from pos_promotion_product");
                db.Execute("delete from pos_promotion_category");
                db.Execute("delete from pos_data_version");
            }
            // Called with true after the deletes, so the promotion cache is read again from the
            // now-empty tables.
            DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.Promotion, true);
            if (Global.Instance.Worker != null)
            {
                Global.Instance.Worker.Permission = _permission;
            }
        }

        /// <summary>
        /// A stand-in holding promotions t53-d (可乐 8折), t53-t (薯片 5.90, 5 a member a day),
        /// t53-w (矿泉水 second one 1.00) and t53-c (those goods' category 9折 from 20.00), the
        /// goods and 牛奶 outside every promotion; the till has downloaded them.
        /// </summary>
        internal static StandIn Promotions()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Old t53 rows are deleted first so AddProduct can insert the four goods again.
                db.Execute("delete from pos_product where id like 't53-%'");
                db.Execute("delete from pos_product_spec where id like 't53-%'");
                db.Execute("delete from pos_store_product where id like 't53-%'");
            }
            for (int i = 0; i < Goods.Length; i++)
            {
                // Good i gets barcode 53000000000 followed by i, so cola is 530000000000 at 3.5
                // and milk is 530000000003 at 4.5.
                TillPage.AddProduct("t53-" + Goods[i], "53000000000" + i, new[] { 3.5m, 8m, 2m, 4.5m }[i]);
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // Milk is left out of category t53, so the category promotion never covers it.
                // Every good is marked as taking promotions.
                db.Execute("update pos_product set categoryId = 't53' where id in ('t53-cola', 't53-chips', 't53-water')");
                db.Execute("update pos_store_product set promotionFlag = 1 where id like 't53-%'");
            }
            OrderUtils.GetPosCanSaleProduct(true);
            // The arguments are path and content pairs: the four tickets, then the product rules
            // (cola 80, chips 5.9 with a day limit of 5, water 1), then the category rule (90 from
            // 20).
            var standIn = new StandIn(
                "Promotion_Ticket/promotion.ticket.json", "[" + string.Join(",", string.Format(Promotion, "t53-d", "p_d_s_zjzk", "P", "D"), string.Format(Promotion, "t53-t", "p_t_s_zjtj", "P", "T"),
                    string.Format(Promotion, "t53-w", "p_t_s_doubleprice", "P", "T"), string.Format(Promotion, "t53-c", "c_d_s_fullmoney", "C", "D")) + "]",
                "Promotion_Ticket/promotion.product.json", "[{\"id\":\"t53-pd\",\"promotionId\":\"t53-d\",\"specId\":\"t53-cola-s\",\"discount\":80},"
                    + "{\"id\":\"t53-pt\",\"promotionId\":\"t53-t\",\"specId\":\"t53-chips-s\",\"specialPrice\":5.9,\"dayNumLimit\":5},"
                    + "{\"id\":\"t53-pw\",\"promotionId\":\"t53-w\",\"specId\":\"t53-water-s\",\"specialPrice\":1}]",
                "Promotion_Ticket/promotion.category.json", "[{\"id\":\"t53-pc\",\"promotionId\":\"t53-c\",\"categoryId\":\"t53\",\"lowerAmountLimit\":20,\"discount\":90}]");
            // The download must succeed before the StandIn is handed back; the caller's using
            // disposes it.
            Assert.True(Download());
            return standIn;
        }

        /// <summary>增量下传, after which the download form reads its promotions again.</summary>
        private static bool Download()
        {
            bool success = OnlineJobsTests.Download(false);
            DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            return success;
        }

        private static TillPage Sale(params string[] goods)
        {
            var page = new TillPage();
            foreach (var good in goods)
            {
                // Array.IndexOf maps the good's name to its barcode digit, matching the numbering
                // used in Promotions.
                page.Scan("53000000000" + Array.IndexOf(Goods, good));
            }
            return page;
        }

        /// <summary>The pay screen opened on the order, as 结账 opens it.</summary>
        private static void Pay(OrderObject order)
        {
            using (var form = new PayForm())
            {
                // Reading Handle creates the window, so the refresh queued by RefreshUi has a
                // window to run on.
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                form.RefreshUi(order, null, null);
                // The plans are offered once the screen's queued refresh runs.
                Application.DoEvents();
            }
        }

        /// <summary>A stand-in holding the example data's promotions.</summary>
        private static StandIn ExampleData()
        {
            // Five levels up from the test's base directory, then down into the stubs' example
            // data for promotion tickets.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "OpenApiServer", "example-data", "master", "Promotion_Ticket");
            // Each file becomes a path and content pair, flattened into the one array that StandIn
            // takes.
            return new StandIn(Directory.GetFiles(folder).SelectMany(x => new[] { "Promotion_Ticket/" + Path.GetFileName(x), File.ReadAllText(x) }).ToArray());
        }

        [Fact]
        public void TheExampleDataHoldsPromotionsOfEachKindTheTillAppliesAndTheDownloadStoresThem()
        {
            using (ExampleData())
            {
                Assert.True(Download());
            }

            var promotions = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.Promotion);
            // Exactly one ticket of each of the four types, sorted by name so the comparison
            // doesn't depend on download order.
            Assert.Equal(new[] { "c_d_s_fullmoney", "p_d_s_zjzk", "p_t_s_doubleprice", "p_t_s_zjtj" }, promotions.Select(x => x.Ticket.Type).OrderBy(x => x));
            // Each promotion must carry product rules or, when it has none, category rules.
            Assert.All(promotions, x => Assert.NotEmpty(x.Products.Count > 0 ? (System.Collections.IList)x.Products : x.Categorys));
        }

        [Fact]
        public void ThePromotionQueryListsTheExampleDatasPromotions()
        {
            using (ExampleData())
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var screen = new ReportPromotionQueryControl { Dock = DockStyle.Fill })
            {
                form.Controls.Add(screen);
                form.Show();
                // 搜索, today's promotions
                typeof(ReportPromotionQueryControl).GetMethod("OnQueryTouchClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, null });
                var grid = ((ReportGrid)typeof(ReportPromotionQueryControl).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PrimaryGrid;
                PELLABEX.Tests.Pay.ScanPayTests.Pump(() => grid.DataSource != null);

                // The four example promotions by SN, in the order the grid lists them.
                Assert.Equal(new[] { "CX0001", "CX0002", "CX0003", "CX0004" }, ((System.Collections.Generic.List<PromotionQueryRptInfo>)grid.DataSource).Select(x => x.SN));
            }
        }

        [Fact]
        public void ASalesLinesTakeTheirGoodsPromotionsAndAGoodOutsideThemKeepsItsPrice()
        {
            using (Promotions())
            {
                var page = Sale("cola", "chips", "water", "water", "milk");

                // Cola 3.5 at 80 percent is 2.80, chips take 5.90, the two waters show 1.00 and
                // 2.00, and milk keeps 4.50. Together 2.80 + 5.90 + 1.00 + 2.00 + 4.50 = 16.20.
                Assert.Equal(new[] { 2.80m, 5.90m, 1.00m, 2.00m, 4.50m }, page.Order.Items.Select(x => x.Price));
                Assert.Equal(16.20m, page.Order.ReceivableAmount);
            }
        }

        [Fact]
        public void TheOrderPlanTakesItsDiscountAtThePayScreenOnceItsFloorIsReachedAndTheUploadedSaleCarriesIt()
        {
            using (Promotions())
            {
                // below is 5.90 + 2.80 = 8.70, under the category floor of 20. reached is 3 x 5.90
                // + 2.80 = 20.50, over it.
                var below = Sale("chips", "cola").Order;
                var reached = Sale("chips", "chips", "chips", "cola").Order;

                Pay(below);
                Pay(reached);
                // The 20 paid in mode 01 covers the 3 x 5.31 + 2.52 = 18.45 due once the category
                // discount is taken.
                StandInBookkeepingTests.PayAtThePayScreen(reached, "20", "01");

                Assert.Equal(8.70m, below.ReceivableAmount);
                // 9折 of the 20.50 its lines cost after their own promotions, on each line
                Assert.Equal(new[] { 5.31m, 5.31m, 5.31m, 2.52m }, reached.Items.Select(x => x.Price));
                // The order itself carries the category promotion exactly once.
                Assert.Equal("t53-c", Assert.Single(reached.Promotions).PromotionId);
                // reached is the only order paid here, so exactly one order is uploaded.
                Assert.Equal(1, LowerLevelUploadJob.UploadOrders());
                // Reads the sale back by its trade number; Item3 holds the order.
                var online = OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object> { ["tradeNo"] = reached.TradeNo }).Item3;
                Assert.Equal("t53-c", Assert.Single(online.Promotions).PromotionId);
                // Each uploaded line still carries its own product promotion first: t53-t on the
                // chips and t53-d on the cola.
                Assert.Equal(new[] { "t53-t", "t53-t", "t53-t", "t53-d" }, online.Items.Select(x => x.Promotions.First().PromotionId));
            }
        }

        [Fact]
        public void AnOrderBargainOverASpecialPricedLineComesToThePriceAgreed()
        {
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.WholeOrderBargain) };
            using (Promotions())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var page = new TillPage { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // Milk, then chips, scanned by barcode.
                page.Scan("530000000003");
                page.Scan("530000000001");

                // 整单议价 at 9.00 for 牛奶 4.50 and 薯片 at its special 5.90 (list 8.00)
                page.MenuAction(ModuleKeyCode.WholeOrderBargain, "");
                var payForm = TillOrderJobsTests.Dialog<PayForm>(typeof(TransparentFormExt));
                payForm.Show();
                Application.DoEvents();
                // The bargain dialog opens in a TransparentFormExt2 overlay, and the test pumps
                // until one exists. Its _form is read through TransparentFormExt, so
                // TransparentFormExt2 must derive from it.
                PELLABEX.Tests.Pay.ScanPayTests.Pump(() => Application.OpenForms.OfType<TransparentFormExt2>().Any());
                var overlay = Application.OpenForms.OfType<TransparentFormExt2>().Last();
                var bargain = (OrderBargainDialogForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                ((Control)typeof(OrderBargainDialogForm).GetField("txtValue", Hidden).GetValue(bargain)).Text = "9";
                // OnTouchClick is picked by its exact signature and given an accept button event,
                // as tapping the accept key would.
                typeof(OrderBargainDialogForm).GetMethod("OnTouchClick", Hidden, null, new[] { typeof(object), typeof(TouchButtonXEventArgs) }, null).Invoke(bargain, new object[] { bargain, new TouchButtonXEventArgs("accept") });
                // The order is read from the pay form before the forms close.
                var order = (OrderObject)typeof(PayForm).GetField("_orderObject", Hidden).GetValue(payForm);
                overlay.Close();
                payForm.Close();
                page.Unload();

                // Milk 4.50 plus chips at 5.90 is 10.40, and the bargain brings the paid amount
                // down to the 9.00 typed.
                Assert.Equal(9.00m, order.PaidAmount);
            }
        }

        [Fact]
        public void AMembersDailyLimitLeavesWhatTheirSalesUploadedTodayDidNotTake()
        {
            bool wasOnline = Global.Instance.Online;
            // The test runs with Global.Instance.Online on; the earlier value is restored in
            // finally.
            Global.Instance.Online = true;
            try
            {
                using (Promotions())
                {
                    var first = new TillPage();
                    first.Order.Member = new Member { Id = "t53-m" };
                    first.Order.MemberId = "t53-m";
                    // Four chips at 5.90 make 23.60, paid with 30 in mode 01 and then uploaded.
                    Enumerable.Range(0, 4).ToList().ForEach(x => first.Scan("530000000001"));
                    StandInBookkeepingTests.PayAtThePayScreen(first.Order, "30", "01");
                    Assert.Equal(1, LowerLevelUploadJob.UploadOrders());

                    var second = new TillPage();
                    second.Order.Member = first.Order.Member;
                    second.Scan("530000000001");
                    second.Scan("530000000001");

                    // The first sale's four lines all took the special price, which uses four of
                    // the member's five for the day.
                    Assert.Equal(new[] { 5.90m, 5.90m, 5.90m, 5.90m }, first.Order.Items.Select(x => x.Price));
                    // 薯片 at 5.90 five a member a day: one left
                    Assert.Equal(new[] { 5.90m, 8m }, second.Order.Items.Select(x => x.Price));
                }
            }
            finally
            {
                Global.Instance.Online = wasOnline;
            }
        }

        /// <summary>数量 (F9), or the key given, on the page's selected line: the figure typed in its dialog and taken.</summary>
        internal static void TypeQuantity(CashierMenuBase page, string quantity, ModuleKeyCode key = ModuleKeyCode.M104)
        {
            page.MenuAction(key, "");
            // the window manager activates the overlay, which then shows the dialog it owns
            var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
            // OnActivated is protected on Form, so it is invoked by reflection to act as the
            // window manager's activation.
            typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
            var dialog = Application.OpenForms.OfType<QuantityDialogForm>().Last();
            ((TextBox)typeof(QuantityDialogForm).GetField("txtQuantity", Hidden).GetValue(dialog)).Text = quantity;
            // Invoking OnOkClick applies the typed quantity as pressing OK would.
            typeof(QuantityDialogForm).GetMethod("OnOkClick", Hidden).Invoke(dialog, null);
        }

        [Fact]
        public void APromotedLinesQuantityChangedOrLineDeletedAtTheTillIsPricedByItsPromotionAndTheSalePays()
        {
            // The permission list grants only the four menu keys this test presses.
            Global.Instance.Worker.Permission = new[] { ModuleKeyCode.M104, ModuleKeyCode.M105, ModuleKeyCode.M106, ModuleKeyCode.M109 }.Select(PermissionUtils.GetModulePermission).ToList();
            using (Promotions())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var page = new TillPage { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.Scan("530000000002");

                // 矿泉水 to 3 by 数量: one of them at 1.00; back to 2 by 数量减
                TypeQuantity(page, "3");
                // Three waters: two at 2.00 and one at 1.00 make 5.00.
                Assert.Equal(5.00m, page.Order.ReceivableAmount);
                page.MenuAction(ModuleKeyCode.M106, "");
                // Two waters: 2.00 + 1.00 = 3.00.
                Assert.Equal(3.00m, page.Order.ReceivableAmount);
                // 删除单品 on the 2.00 line: the water left at 2.00
                typeof(CashierMenuBase).GetProperty("CurrentItem", Hidden).SetValue(page, page.Order.Items.Single(x => x.Price == 2.00m));
                page.MenuAction(ModuleKeyCode.M109, "");
                // The one water left is priced 2.00, because the second-one price no longer
                // applies.
                Assert.Equal(2.00m, page.Order.ReceivableAmount);
                // and a second by 数量加
                page.MenuAction(ModuleKeyCode.M105, "");
                page.Unload();

                // Two waters again, 2.00 + 1.00 = 3.00, paid exactly with 3 in mode 01 and then
                // uploaded.
                Assert.Equal(3.00m, page.Order.ReceivableAmount);
                StandInBookkeepingTests.PayAtThePayScreen(page.Order, "3", "01");
                LowerLevelUploadJob.UploadOrders();
            }
        }

        [Fact]
        public void AQuantityOverThePromotionsDailyLimitGoesOnItsOwnLineAtTheNormalPrice()
        {
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M104) };
            using (Promotions())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var page = new TillPage { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.Scan("530000000001");

                // 薯片 at 5.90 five a day
                TypeQuantity(page, "7");
                page.Unload();

                // Seven chips: 5 at 5.90 = 29.50 plus 2 at 8 = 16.00, on two lines, together
                // 45.50.
                Assert.Equal(new[] { Tuple.Create(5m, 5.90m), Tuple.Create(2m, 8m) }, page.Order.Items.Select(x => Tuple.Create(x.Quantity, x.Price)));
                Assert.Equal(45.50m, page.Order.ReceivableAmount);
            }
        }
    }
}
