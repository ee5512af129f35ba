/*
 * Tests till jobs past ringing up: the order discount key, quick product creation and search, loss
 * reasons, exchange and exception orders, a gift card sale, deposits, and loss and stocktake
 * tickets. Screens are driven through their private fields and handlers by reflection. Dialog<T>
 * waits for an overlay to carry the wanted child form. Each test seeds its own rows and restores
 * what it changed (online mode, config, leftover orders) in finally blocks or before its
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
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
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Members;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's order jobs beyond ringing up: the order discount key, an exchange finding its
    /// sale, exception orders, a gift card sold with another pay than cash, a deposit and its
    /// pick-up, the loss report's and the stocktake's ticket numbers.
    /// </summary>
    [Collection("Core database")]
    public class TillOrderJobsTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Kept so a test can set and later clear store config values.
        /// </summary>
        private readonly CoreDatabase _db;

        public TillOrderJobsTests(CoreDatabase db)
        {
            _db = db;
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        /// <summary>
        /// Pumps messages and sleeps 100 ms up to 50 times, about five seconds, until a form of
        /// overlayType holds a T in its private _form. It then returns the newest such child; if
        /// none appeared, Last() throws.
        /// </summary>
        internal static T Dialog<T>(Type overlayType) where T : BaseForm
        {
            // An overlay shows its child once it is activated: give the window manager a moment.
            for (int i = 0; i < 50 && !Application.OpenForms.Cast<Form>().Any(x => x.GetType() == overlayType && overlayType.GetField("_form", Hidden).GetValue(x) is T); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            return Application.OpenForms.Cast<Form>().Where(x => x.GetType() == overlayType)
                .Select(x => overlayType.GetField("_form", Hidden).GetValue(x)).OfType<T>().Last();
        }

        [Fact]
        public void TheCashiersOrderDiscountKeyRunsThePayScreensDiscountOnTheOrder()
        {
            // The worker is given only the order discount permission, so the key's permission
            // check passes.
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.WholeOrderDiscount) };
            var tea = TillPage.AddProduct("t-disc-1", "6900000000073", 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(tea.BarCode);

                page.MenuAction(ModuleKeyCode.WholeOrderDiscount, "");
                // The pay screen rides on the cashier's overlay; once it shows, its own discount
                // handler opens the order discount dialog, where 80 (%) is typed and taken.
                var payForm = Dialog<PayForm>(typeof(TransparentFormExt));
                // Showing the pay form and pumping messages lets it run its load, which opens the
                // order discount dialog.
                payForm.Show();
                Application.DoEvents();
                var discount = Dialog<OrderDiscountDialogForm>(typeof(TransparentForm));
                ((Control)typeof(OrderDiscountDialogForm).GetField("txtValue", Hidden).GetValue(discount)).Text = "80";
                // Naming the parameter types selects this overload even if the form declares other
                // OnTouchClick methods.
                typeof(OrderDiscountDialogForm).GetMethod("OnTouchClick", Hidden, null, new[] { typeof(object), typeof(TouchButtonXEventArgs) }, null).Invoke(discount, new object[] { discount, new TouchButtonXEventArgs("accept") });

                // The assertions read the order object the pay form holds, where the discount was
                // applied.
                var order = (OrderObject)typeof(PayForm).GetField("_orderObject", Hidden).GetValue(payForm);
                // 80 on a 10.00 order gives a 0.80 rate, a 2.00 discount and 8.00 receivable.
                var promotion = Assert.Single(order.Promotions, x => x.PromotionType == PromotionType.OrderDiscountPromotion);
                Assert.Equal(0.80m, promotion.DiscountRate);
                Assert.Equal(2.00m, promotion.DiscountAmount);
                Assert.Equal(8.00m, order.ReceivableAmount);
                payForm.Close();
            }
        }

        [Fact]
        public void QuickCreateTakesTheSearchBoxsCodeAndItsNewGoodGoesInTheCartAndIsFoundByTheProductSearch()
        {
            // Online is switched on for this test and restored in the finally block.
            bool wasOnline = Global.Instance.Online;
            Global.Instance.Online = true;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Fixture rows are deleted before insertion so a rerun does not collide with rows
                // left by an earlier run.
                db.Execute("delete from pos_product_unit where id = 't-qc-u'");
                db.Execute("delete from pos_supplier where id = 't-qc-s'");
                db.Execute("delete from pos_product_category where id = 't-qc-c'");
                db.Insert(new ProductUnit { Id = "t-qc-u", Name = "盒" });
                db.Insert(new Supplier { Id = "t-qc-s", No = "S9", Name = "供应商" });
                db.Insert(new ProductCategory { Id = "t-qc-c", Name = "烘焙", Path = "0,t-qc-c,", ParentId = "" });
            }
            // The unit and supplier caches are reloaded so the create form lists the rows just
            // inserted.
            DataCacheManager.GetCacheList<ProductUnit>(DataCacheEnum.ProductUnit, true);
            DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier, true);
            // The page is built outside the try block so the finally block can always unload it.
            var page = new TillPage { Dock = DockStyle.Fill };
            try
            {
                using (new StandIn())
                using (TillPage.Confirming())
                using (var host = new Form { Width = 1366, Height = 768 })
                {
                    host.Controls.Add(page);
                    host.Show();
                    // The code typed in the search box is the one quick create is expected to take
                    // as the barcode.
                    page.Search.Text = "6900000000998";

                    // 快速建档 on the code typed; the form shows once its overlay is activated
                    page.MenuAction(ModuleKeyCode.M840, "");
                    var form = Dialog<ProductCreateNewForm>(typeof(TransparentFormExt));
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("6900000000998", ((Control)typeof(ProductCreateNewForm).GetField("txtBarcode", Hidden).GetValue(form)).Text);
                    ((Control)typeof(ProductCreateNewForm).GetField("txtName", Hidden).GetValue(form)).Text = "曲奇";
                    ((Control)typeof(ProductCreateNewForm).GetField("txtPrice", Hidden).GetValue(form)).Text = "9.9";
                    var tree = (DevComponents.DotNetBar.Controls.ComboTree)typeof(ProductCreateNewForm).GetField("treeCategory", Hidden).GetValue(form);
                    // Category roots sit under the tree's second top-level node; the seeded
                    // category is chosen there.
                    tree.SelectedNode = tree.Nodes[1].Nodes.Cast<DevComponents.AdvTree.Node>().First(x => (x.Tag as ProductCategory)?.Id == "t-qc-c");
                    typeof(ProductCreateNewForm).GetMethod("Accept", Hidden).Invoke(form, new object[] { false });
                    // Accept runs asynchronously, so the test waits until the new line reaches the
                    // cart.
                    PELLABEX.Tests.Pay.ScanPayTests.Pump(() => page.Order.Items.Count > 0);

                    form.Dispose();
                    Application.OpenForms.OfType<TransparentFormExt>().Last().Close();
                    var line = Assert.Single(page.Order.Items);
                    // Name, barcode and a 9.9 price typed as text must come back on the line as
                    // 9.90.
                    Assert.Equal(Tuple.Create("曲奇", "6900000000998", 9.90m), Tuple.Create(line.ProductName, line.BarCode, line.Amount));

                    // 商品查询 then finds the new good by its name and by its code, beside a good
                    // without a barcode
                    PELLABEX.Tests.Pay.ScanPayTests.Pump(() => OrderUtils.GetPosCanSaleProduct().Any(x => x.BarCode == "6900000000998"));
                    // A product with a null barcode is added to check that the searches still
                    // return a single row.
                    TillPage.AddProduct("t-qc-nb", null, 5.00m);
                    page.MenuAction(ModuleKeyCode.商品查询, "");
                    var searchType = typeof(PELLABEX.Component.Forms.SelectWeightForm);
                    using (var search = Dialog<PELLABEX.Component.Forms.SelectWeightForm>(typeof(TransparentFormExt)))
                    {
                        search.Show();
                        var grid = ((SuperGridControl)searchType.GetField("superGridControl1", Hidden).GetValue(search)).PrimaryGrid;
                        PELLABEX.Tests.Pay.ScanPayTests.Pump(() => grid.DataSource != null);
                        foreach (var keyword in new[] { "曲奇", "6900000000998" })
                        {
                            // The wait passes only after DoQuery replaces the data source with
                            // exactly one row named for the new good, whether searched by name or
                            // by code.
                            var before = grid.DataSource;
                            ((Control)searchType.GetField("txtKeyword", Hidden).GetValue(search)).Text = keyword;
                            searchType.GetMethod("DoQuery", Hidden).Invoke(search, null);
                            PELLABEX.Tests.Pay.ScanPayTests.Pump(() => grid.DataSource != before && (grid.DataSource as List<ProductExt>)?.Count == 1 && ((List<ProductExt>)grid.DataSource)[0].Name == "曲奇");
                        }
                    }
                    Application.OpenForms.OfType<TransparentFormExt>().Last().Close();
                }
            }
            finally
            {
                page.Unload();
                Global.Instance.Online = wasOnline;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Spec and store rows go first because their subqueries find products in
                    // pos_product; deleting the product first would leave them behind.
                    db.Execute("delete from pos_store_product where productId in (select id from pos_product where barCode = '6900000000998' or id = 't-qc-nb')");
                    db.Execute("delete from pos_product_spec where productId in (select id from pos_product where barCode = '6900000000998' or id = 't-qc-nb')");
                    db.Execute("delete from pos_product where barCode = '6900000000998' or id = 't-qc-nb'");
                }
                // The product cache is rebuilt so later tests do not see the removed goods.
                DataCacheManager.CacheProductExtSilent(false);
            }
        }

        [Fact]
        public void QuickCreatesNumberPadTypesThePriceAndClosesOnItsAcceptKey()
        {
            using (var form = new ProductCreateNewForm())
            {
                form.Show();
                var price = (NumericTextBox)typeof(ProductCreateNewForm).GetField("txtPrice", Hidden).GetValue(form);
                // The field is emptied so the pad's "9" gives exactly "9".
                price.Text = "";
                // the keyboard icon beside 零售价 opens the pad, which takes the focus
                price.NumericTextBox_ButtonCustomClick(price, EventArgs.Empty);
                // The pad is found among the open forms by its form name.
                var pad = (NumericDialogForm)Application.OpenForms["NumericDialogForm"];
                var touch = typeof(NumericDialogForm).GetMethod("OnTouchClick", Hidden);
                touch.Invoke(pad, new object[] { pad, new TouchButtonXEventArgs("9") });
                touch.Invoke(pad, new object[] { pad, new TouchButtonXEventArgs("accept") });
                Assert.Equal("9", price.Text);
                // The accept key both writes the value to the box and closes the pad.
                Assert.Null(Application.OpenForms["NumericDialogForm"]);
            }
        }

        [Fact]
        public void TheLossReasonDialogPreselectsTheSavedReasonAndSavesTheFirstOne()
        {
            bool wasOnline = Global.Instance.Online;
            // The dialog runs offline here; the previous mode is restored in finally.
            Global.Instance.Online = false;
            try
            {
                using (var form = new FrmLossReason())
                {
                    // the list as the reasons service fills it: codes are strings
                    var combo = (ComboBox)typeof(FrmLossReason).GetField("cmbLossReason", Hidden).GetValue(form);
                    // Values are strings while LossReason is numeric, so BindUi must match 2 to
                    // "2", which selects index 1.
                    combo.DataSource = new[] { new { name = "破损", value = "1" }, new { name = "过期", value = "2" } }.ToList();
                    combo.DisplayMember = "name";
                    combo.ValueMember = "value";
                    var order = CoreDatabase.NewOrder();
                    order.LossReason = 2;
                    form.BindUi(order);
                    Assert.Equal(1, combo.SelectedIndex);

                    combo.SelectedIndex = 0;
                    // After index 0 is chosen, Accept must store its "1" back on the order as the
                    // number 1.
                    typeof(FrmLossReason).GetMethod("Accept", Hidden).Invoke(form, null);
                    Assert.Equal(1, order.LossReason);
                }
            }
            finally
            {
                Global.Instance.Online = wasOnline;
            }
        }

        [Fact]
        public void QuickCreatesCategoryTreeTakesARootWithoutParentId()
        {
            using (var form = new ProductCreateNewForm())
            {
                var tree = (DevComponents.DotNetBar.Controls.ComboTree)typeof(ProductCreateNewForm).GetField("treeCategory", Hidden).GetValue(form);
                var categories = new List<ProductCategory>
                {
                    new ProductCategory { Id = "t-root-a", Name = "甲", ParentId = null },
                    new ProductCategory { Id = "t-root-b", Name = "乙", ParentId = "" },
                    new ProductCategory { Id = "t-child-c", Name = "丙", ParentId = "t-root-b" },
                };
                // One root has a null ParentId and one an empty one; both must become roots, and
                // the child must hang under the root it names.
                typeof(ProductCreateNewForm).GetMethod("BindCategoryDataSource", Hidden).Invoke(form, new object[] { tree, categories, new List<string>() });

                var roots = tree.Nodes[1].Nodes.Cast<DevComponents.AdvTree.Node>().ToList();
                Assert.Equal(new[] { "甲", "乙" }, roots.Select(x => x.Text));
                Assert.Equal("丙", Assert.Single(roots[1].Nodes.Cast<DevComponents.AdvTree.Node>()).Text);
            }
        }

        [Fact]
        public void TheExchangeDialogFindsASettledSaleByItsTradeNumber()
        {
            var order = CoreDatabase.NewOrder();
            // Two units at 5.00 make a 10.00 sale, settled with 10 in cash.
            CoreDatabase.Line(order, "t-exch-1", 5.00m, 2);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 10m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);

            using (var form = new ExchangeGoodsDialogForm())
            {
                form.Show();
                ((Control)typeof(ExchangeGoodsDialogForm).GetField("txtValue", Hidden).GetValue(form)).Text = order.TradeNo;
                // typed by a scanner: the rows come ticked, and the totals count them
                typeof(ExchangeGoodsDialogForm).GetField("_scaningFlag", Hidden).SetValue(form, true);
                // The search handler is called with the form's own search button as sender.
                typeof(ExchangeGoodsDialogForm).GetMethod("OnButtonSearchClick", Hidden).Invoke(form, new[] { typeof(ExchangeGoodsDialogForm).GetField("ButtonSearch", Hidden).GetValue(form), EventArgs.Empty });
                var grid = (SuperGridControl)typeof(ExchangeGoodsDialogForm).GetField("gridControl", Hidden).GetValue(form);

                // The row count is taken before the update, and the update runs before the
                // assertions, so the sale is marked uploaded even if they fail.
                var rows = grid.PrimaryGrid.Rows.OfType<GridRow>().Count();
                using (var db = Global.Instance.OpenDataBase)
                {
                    // the sale is not left for the upload of the server's tests
                    db.Execute("update pos_order set uploadStatus = 1 where id = @0", order.Id);
                }
                // A line with a quantity of 2 is still one row, and the ticked row totals 10 with
                // one decimal in the label.
                Assert.Equal(1, rows);
                Assert.Equal("退金额：10.0", ((Control)typeof(ExchangeGoodsDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text);
            }
        }

        [Fact]
        public void AnOrderTurnedExceptionAtItsOnlinePayIsListedOnTheExceptionOrderScreen()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-exc-1", 6.00m, 1);
            OrderUtils.Calculate(order);
            // As the pending-pay dialog does when a stored-value consume fails: the pay log stays
            // unpaid and the order becomes an exception order.
            order.OnlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, "P" + order.TradeNo, 6.00m, 0, null,
                PayChannelEnum.MemberCardAmount, "02", "储值卡", null, null);
            Assert.True(OrderUtils.Instance.UpdateAndSaveOrderException(order).Item1);

            using (var form = new ExceptionOrderDialogForm())
            {
                form.Show();
                var grid = (SuperGridControl)typeof(ExceptionOrderDialogForm).GetField("gridControl", Hidden).GetValue(form);

                var row = Assert.Single(grid.PrimaryGrid.Rows.OfType<GridRow>());
                // Column 2 of the list holds the trade number.
                Assert.Equal(order.TradeNo, row.Cells[2].Value);
            }
        }

        [Fact]
        public void AnExceptionOrdersLinesAreRoundedByItsOwnRoundingNotByAnotherListedOrders()
        {
            // Single-line rounding is switched on for this test; all three keys are cleared to
            // null in finally.
            _db.SetConfig("cart_show_single_maling", "1");
            _db.SetConfig("malingSignleEnable", "1");
            _db.SetConfig("malingSingleRule", "四舍五入到元");
            var orders = new List<OrderObject>();
            // Two 12.35 orders are made; only the second carries a whole-order rounding promotion.
            foreach (var rounded in new[] { false, true })
            {
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "t-exc-r", 12.35m, 1);
                OrderUtils.Calculate(order);
                if (rounded)
                {
                    // the whole order was rounded already: its lines are shown as they are
                    order.Promotions.Add(new PromotionOrder { PromotionType = PromotionType.MALING });
                }
                order.OnlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, "P" + order.TradeNo, 12.35m, 0, null,
                    PayChannelEnum.MemberCardAmount, "02", "储值卡", null, null);
                Assert.True(OrderUtils.Instance.UpdateAndSaveOrderException(order).Item1);
                orders.Add(order);
            }
            try
            {
                using (var form = new ExceptionOrderDialogForm())
                {
                    form.Show();
                    var grid = (SuperGridControl)typeof(ExceptionOrderDialogForm).GetField("gridControl", Hidden).GetValue(form);
                    var detail = (SuperGridControl)typeof(ExceptionOrderDialogForm).GetField("gridDetail", Hidden).GetValue(form);
                    // The Select is lazy: ToArray activates each order's row in turn and reads the
                    // single detail line the grid then shows.
                    var shown = orders.Select(order =>
                    {
                        grid.PrimaryGrid.SetActiveRow(grid.PrimaryGrid.Rows.OfType<GridRow>().Single(x => Equals(x.Cells[2].Value, order.TradeNo)));
                        return Assert.Single((List<OrderItem>)detail.PrimaryGrid.DataSource).TotalAmount;
                    });
                    // The order without the promotion shows its line rounded to 12.00; the one
                    // already rounded shows 12.35 unchanged.
                    Assert.Equal(new[] { 12.00m, 12.35m }, shown.ToArray());
                }
            }
            finally
            {
                // Both pay logs are marked successful before the config is cleared.
                orders.ForEach(x => OnLinePayLogUtils.UpdatePayLogPayStatus(x.OnlinePayLogId, OnLinePayPayStatusEnum.成功));
                _db.SetConfig("cart_show_single_maling", null);
                _db.SetConfig("malingSignleEnable", null);
                _db.SetConfig("malingSingleRule", null);
            }
        }

        [Fact]
        public void ASecondWeChatPayConfirmedAtTheExceptionOrderCheckIsAddedBesideTheFirst()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The 04 pay mode is replaced so its fields are the ones this test needs.
                db.Execute("delete from pos_pay_mode where no = @0", "04");
                db.Insert(new PayMode { Id = "pm04", No = "04", Name = "微信", IncomeFlag = 1, FrontFlag = 1 });
            }
            OrderUtils.GetPayMode("04", true);
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-exc-2", 10.00m, 1);
            OrderUtils.Calculate(order);
            // 4.00 paid by WeChat; the second WeChat pay of 6.00 had no answer yet
            var first = CoreDatabase.Cash(order, 4.00m);
            first.No = "04";
            first.Name = "微信";
            first.PayNo = "W1" + order.TradeNo;
            order.OnlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, order.TradeNo, "W2" + order.TradeNo, 6.00m, 0, null,
                PayChannelEnum.JHFPay, "04", "微信");
            Assert.True(OrderUtils.Instance.UpdateAndSaveOrderException(order).Item1);

            using (TillPage.Confirming())
            using (var form = new ExceptionOrderDialogForm())
            {
                form.Show();
                var grid = (SuperGridControl)typeof(ExceptionOrderDialogForm).GetField("gridControl", Hidden).GetValue(form);
                grid.PrimaryGrid.SetActiveRow(grid.PrimaryGrid.Rows.OfType<GridRow>().Single(x => Equals(x.Cells[2].Value, order.TradeNo)));
                // the customer's pay went through after all
                OnLinePayLogUtils.UpdatePayLogPayStatus(order.OnlinePayLogId, OnLinePayPayStatusEnum.成功);
                typeof(ExceptionOrderDialogForm).GetMethod("OnBeforeCheck", Hidden).Invoke(form, new object[] { null });

                var checkedOrder = (OrderObject)typeof(ExceptionOrderDialogForm).GetField("Order", Hidden).GetValue(form);
                // The confirmed 6.00 must be a second 04 pay next to the first 4.00, in that
                // order, not replace it.
                Assert.Equal(new[] { 4.00m, 6.00m }, checkedOrder.Pays.Where(x => x.No == "04").Select(x => x.PaidAmount));
            }
        }

        [Fact]
        public void AGiftCardSoldWithABankCardIsBookedAndKeptWithThatPay()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The 03 pay mode is replaced with one that has income, point and front flags set.
                db.Execute("delete from pos_pay_mode where no = @0", "03");
                db.Insert(new PayMode { Id = "pm03", No = "03", Name = "银行卡", IncomeFlag = 1, PointFlag = 1, FrontFlag = 1 });
            }
            OrderUtils.GetPayMode("03", true);
            using (var server = new MemberServer())
            using (var form = new GiftCardSaleForm())
            {
                ((TextBox)typeof(GiftCardSaleForm).GetField("txtCardNo", Hidden).GetValue(form)).Text = "G0003";
                ((TextBox)typeof(GiftCardSaleForm).GetField("txtAmount", Hidden).GetValue(form)).Text = "100";
                var payModes = (ComboBox)typeof(GiftCardSaleForm).GetField("cbxPayMode", Hidden).GetValue(form);
                payModes.SelectedItem = payModes.Items.Cast<PayMode>().Single(x => x.No == "03");

                typeof(GiftCardSaleForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                // The gift card sale request sent to the member server must carry the chosen pay's
                // number.
                var sale = server.Requests.Single(x => x.Item1 == "giftcard.sale");
                Assert.Contains("\"payTypeNo\":\"03\"", sale.Item2);
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // The stored pay description is read and the row deleted before the assertion, so
                // no row is left behind if it fails.
                var paidDesc = db.ExecuteScalar<string>("select paidDesc from pos_gift_card_sale_order where description = @0", "G0003");
                db.Execute("delete from pos_gift_card_sale_order where description = @0", "G0003");
                Assert.Equal("银行卡", paidDesc);
            }
        }

        [Fact]
        public void ADepositUploadedByTheTillIsFoundByThePickUpQueries()
        {
            var deposit = new DepositOrder
            {
                Id = "t-dep-1", TenantId = "880001", OrderId = "o-dep-1", TradeNo = "T-DEP-1", OrderNo = "JC0001", TotalQuantity = 2,
                StoreId = "9001", StoreNo = "0001", StoreName = "试用门店", MemberId = "m-1", MemberName = "王五", Mobile = "13800000001",
                WorkerId = "w1", WorkerNo = "1001", WorkerName = "收银员", PosNo = "01", SetDate = DateTimeUtils.GetNowFormat()
            };
            // The deposit's items are kept as serialized JSON on the deposit row.
            deposit.OrderJson = JsonUtils.Serialize(new List<DepositOrderItem>
            {
                new DepositOrderItem { Id = "t-dep-1-1", DepositNo = "JC0001", ClientOrderId = "o-dep-1", ClientTradeNo = "T-DEP-1", StoreId = "9001", MemberId = "m-1", ProductId = "30001", ProductName = "红酒", Quantity = 2 }
            });
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Save(deposit);
            }

            using (new StandIn())
            {
                // The upload reports one deposit sent; the list is then queried by mobile number
                // and the detail by deposit number.
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                var list = DepositOrderUtils.Instance.DepositOrderList("", "", "13800000001", "", "", 1, 20, "");
                var info = DepositOrderUtils.Instance.DepositOrderInfo("JC0001", "", "", "", "", 1, 10, 1);

                // Each query must return exactly one row: the list row with the deposit number,
                // the detail row with its quantity of 2.
                Assert.Equal("JC0001", Assert.Single(list.Item4.ListData).OrderNo);
                Assert.Equal(2m, Assert.Single(info.Item4.ListData).Quantity);
            }
        }

        [Fact]
        public void ALossReportAndAStocktakeSentComeBackWithTheirTicketNumbers()
        {
            var order = CoreDatabase.NewOrder();
            // A loss report is built from an order with two units at 3.00.
            CoreDatabase.Line(order, "t-loss-1", 3.00m, 2);
            using (new StandIn())
            {
                var loss = FrmLossUtils.Instance.GenerateFrmLoss(order);
                var stocktake = StockUtils.Instance.InventoryCheckAdd(new Dictionary<string, object> { ["storeId"] = "9001", ["description"] = "快速盘点" });

                // On failure each tuple's message is used as the assertion text: Item2 for the
                // loss report, Item3 for the stocktake.
                Assert.True(loss.Item1, loss.Item2);
                Assert.False(string.IsNullOrEmpty(loss.Item3));
                Assert.True(stocktake.Item1, stocktake.Item3);
                // The stocktake's ticket number comes back in its result map under "ticketNo".
                Assert.False(string.IsNullOrEmpty(stocktake.Item4["ticketNo"]?.ToString()));
            }
        }
    }
}
