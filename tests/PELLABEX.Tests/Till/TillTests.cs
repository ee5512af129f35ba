/*
 * Exercises the till's jobs mostly through TillPage, whose Scan types a code into the search box
 * and presses Enter, and in some tests through the real CashierMenuItem, CashierWhiteMenuItem or
 * PayMainControl. Products come from TillPage.AddProduct, which writes the product, spec and store
 * rows and reloads the product cache. Private controls and handlers are reached by reflection.
 * Dialogs that a real window manager would activate are activated by hand by calling OnActivated
 * on their overlay. Tests that change configuration, categories, online state or pay modes set
 * these up themselves, and the ones that use try/finally put the settings back.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Interface;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Component;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's jobs on the cashier page: ringing up by code and by scale barcode, the special
    /// modes, hang and recall, the handover without a shift printer and the workers in service.
    /// </summary>
    [Collection("Core database")]
    public class TillTests
    {
        /// <summary>
        /// The shared database fixture, kept so that single tests can call SetConfig and UseStore.
        /// </summary>
        private readonly CoreDatabase _db;

        public TillTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void RingingUpByBarcodeAndByNumberPutsEachProductOnTheOrder()
        {
            // The prices are 2.00 and 3.50, so the order is due 5.50 once both are rung up.
            var water = TillPage.AddProduct("t-ring-1", "6900000000011", 2.00m);
            var cola = TillPage.AddProduct("t-ring-2", "6900000000028", 3.50m);
            var page = new TillPage();

            page.Scan(water.BarCode);
            // The second product goes in by its product number (the "N" + id that AddProduct gives
            // it), so both lookup paths are exercised.
            page.Scan(cola.No);

            // The order of the SpecIds checks that lines are added in the order they were scanned.
            Assert.Equal(new[] { water.SpecId, cola.SpecId }, page.Order.Items.Select(x => x.SpecId));
            Assert.Equal(5.50m, page.Order.ReceivableAmount);
        }

        [Fact]
        public void AScaleBarcodeRingsUpTheWeighedProductWithTheQuantityItsAmountBuys()
        {
            var meat = TillPage.AddProduct("t-scale-1", "00123", 20.00m, weightFlag: 1);
            // Builds a scale label for 5.00 worth at 0.25 kg; Item2 is the code string that is
            // scanned.
            var code = OrderUtils.Instance.GeneratePrintBarcode(meat.BarCode, 1, 5.00m, 0.25m);
            var page = new TillPage();

            page.Scan(code.Item2);

            var line = Assert.Single(page.Order.Items);
            Assert.Equal(meat.SpecId, line.SpecId);
            // The meat costs 20.00 per kilogram, so 5.00 buys 0.25 kg. The line takes that weight,
            // and the amount stays at the label's 5.00.
            Assert.Equal(0.25m, line.Quantity);
            Assert.Equal(OrderItemJoinType.扫描金额码, line.JoinType);
            Assert.Equal(5.00m, page.Order.ReceivableAmount);
        }

        [Fact]
        public void TheTillsCountLabelsShowTheOrdersPiecesAndTheSumOfItsQuantities()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            var bread = TillPage.AddProduct("t-sum-1", "6900000000134", 12.00m);
            var meat = TillPage.AddProduct("t-sum-2", "00137", 8.80m, weightFlag: 1);
            // The real cashier control is shown in a sized form so its count labels are laid out
            // and updated.
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                host.Controls.Add(cashier);
                host.Show();
                var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", hidden).GetValue(cashier);
                Action<string> scan = code =>
                {
                    box.Text = code;
                    typeof(Control).GetMethod("OnKeyDown", hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                };
                scan(bread.BarCode);
                // 19 typed in the line's quantity dialog, shown over the overlay the window manager activates
                typeof(CashierMenuBase).GetMethod("OpenQuantityDialog", hidden).Invoke(cashier, new object[] { cashier.Order.Items.Single() });
                // Activates the overlay by hand. Under test no window manager does this, and the
                // dialog only appears on activation.
                typeof(Form).GetMethod("OnActivated", hidden).Invoke(Application.OpenForms.OfType<TransparentFormExt>().Last(), new object[] { EventArgs.Empty });
                var dialog = Application.OpenForms.OfType<QuantityDialogForm>().Single();
                ((TextBox)typeof(QuantityDialogForm).GetField("txtQuantity", hidden).GetValue(dialog)).Text = "19";
                typeof(QuantityDialogForm).GetMethod("OnOkClick", hidden).Invoke(dialog, null);
                // A label for 11.00 of meat at 8.80 per kilogram: 11.00 / 8.80 = 1.25 kg.
                scan(OrderUtils.Instance.GeneratePrintBarcode(meat.BarCode, 1, 11.00m, 1.25m).Item2);

                Func<string, string> text = name => ((Control)typeof(CashierMenuItem).GetField(name, hidden).GetValue(cashier)).Text;
                // 20件 is 19 bread plus the weighed line counted as one piece. 20.25 is 19 + 1.25
                // kg, the sum of the quantities.
                Assert.Equal(new[] { "20件", "20.25" }, new[] { text("lblTotalQuantity"), text("lblNumberCount") });
                host.Hide();
            }
        }

        [Fact]
        public void TheTillsDueAmountShowsWhatTheOrderIsDue()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            var bread = TillPage.AddProduct("t-due-1", "6900000000189", 12.00m);
            var cola = TillPage.AddProduct("t-due-2", "6900000000196", 2.80m);
            // This control is never shown; scanning and the due label work without a host.
            using (var cashier = new CashierMenuItem())
            {
                var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", hidden).GetValue(cashier);
                foreach (var code in new[] { bread.BarCode, cola.BarCode })
                {
                    box.Text = code;
                    typeof(Control).GetMethod("OnKeyDown", hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                }

                // 12.00 + 2.80 = 14.80, read as the AmountLabel's AmountText.
                Assert.Equal("14.80", ((AmountLabel)typeof(CashierMenuItem).GetField("lblReceivableAmount", hidden).GetValue(cashier)).AmountText);
            }
        }

        [Fact]
        public void OnTheScanTemplateDeletingAWeighedLineDeletesIt()
        {
            // 删除单品 (Del) on the 扫码 template, which has no weight control
            Global.Instance.Worker.Permission = new[] { PermissionUtils.GetModulePermission(ModuleKeyCode.M109) }.ToList();
            // The permission list above holds only the delete module's permission, which is all
            // this test needs.
            var apple = TillPage.AddProduct("t-white-1", "00147", 8.80m, weightFlag: 1);
            using (var cashier = new CashierWhiteMenuItem())
            {
                var box = (Control)typeof(CashierWhiteMenuItem).GetField("txtSearchCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cashier);
                // A weighed line from a label: 11.00 at 8.80 per kilogram is 1.25 kg.
                box.Text = OrderUtils.Instance.GeneratePrintBarcode(apple.BarCode, 1, 11.00m, 1.25m).Item2;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Single(cashier.Order.Items);

                // Runs the delete module on the selected line with an empty argument, on a
                // template that has no weight control.
                cashier.MenuAction(ModuleKeyCode.M109, "");

                Assert.Empty(cashier.Order.Items);
            }
        }

        [Fact]
        public void OnTheScanTemplateTheCartsHeaderTakesTheThemesTitleColours()
        {
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierWhiteMenuItem { Dock = DockStyle.Fill })
            {
                host.Controls.Add(cashier);
                host.Show();
                var grid = (SuperGridControl)typeof(CashierWhiteMenuItem).GetField("gridControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cashier);
                // Reads a theme colour for the current theme's CashierMain group as an ARGB int,
                // so colours are compared by value.
                Func<string, int> theme = key => SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CashierMain, key).ToArgb();

                // Every column header has to use the theme's title back colour as its background
                // and the title fore colour as its text.
                Assert.All(grid.PrimaryGrid.Columns.Cast<GridColumn>(), c => Assert.Equal(
                    new[] { theme("keyboard_grid_title_back_color"), theme("keyboard_grid_title_fore_color") },
                    new[] { c.HeaderStyles.Default.Background.Color1.ToArgb(), c.HeaderStyles.Default.TextColor.ToArgb() }));
                host.Hide();
            }
        }

        [Fact]
        public void TrainingModeRingsUpInsteadOfRefusing()
        {
            var bread = TillPage.AddProduct("t-train-1", "6900000000035", 5.00m);
            var page = new TillPage();
            // The mode is switched after the page is built, so what counts is the mode at the time
            // of the scan.
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.TrainMode;

            page.Scan(bread.BarCode);

            Assert.Single(page.Order.Items);
        }

        [Fact]
        public void WithTheCategorySettingsAndNoSaleOfHiddenCategoriesOnAGoodOfAHiddenCategoryIsRefused()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deletes the category first so a rerun does not collide on its id, then adds it
                // with Visiable false.
                db.Execute("delete from pos_product_category where id = @0", "t-hide-c");
                db.Insert(new ProductCategory { Id = "t-hide-c", Name = "生鲜", Path = "0,t-hide-c,", ParentId = "", Visiable = false });
            }
            DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY, true);
            var apple = TillPage.AddProduct("t-hide-1", "6900000000936", 8.80m);
            // Only the returned product object gets the hidden category; the stored Product row
            // keeps category 101.
            apple.CategoryId = "t-hide-c";
            _db.SetConfig("CategorySettingEnable", "1");
            _db.SetConfig("CategorySalesEnable", "1");
            try
            {
                var page = new TillPage();
                page.Scan(apple.BarCode);
                // With both settings on, the scan is refused and the order stays empty.
                Assert.Empty(page.Order.Items);

                // With only the no-sale setting cleared, the same page and the same product ring
                // up.
                _db.SetConfig("CategorySalesEnable", null);
                page.Scan(apple.BarCode);
                Assert.Single(page.Order.Items);
            }
            finally
            {
                // Clears both settings even on failure, so later tests run with the default
                // category behaviour.
                _db.SetConfig("CategorySettingEnable", null);
                _db.SetConfig("CategorySalesEnable", null);
            }
        }

        [Fact]
        public void InLossAndStocktakeModesTheScannedProductIsCountedNotSold()
        {
            var chips = TillPage.AddProduct("t-mode-1", "6900000000042", 6.50m);
            var page = new TillPage();

            // The same page scans once in StockLoss and once in FastCheck. The page's
            // AddFrmLossProduct override records each call instead of opening a dialog.
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.StockLoss;
            page.Scan(chips.BarCode);
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.FastCheck;
            page.Scan(chips.BarCode);

            Assert.Empty(page.Order.Items);
            // Item3 is the generateQuickItemFlag each call passed: false for the loss, true for
            // the stocktake.
            Assert.Equal(new[] { false, true }, page.Counted.Select(x => x.Item3));
            // Each call passed a one-product list holding the chips' spec.
            Assert.All(page.Counted, x => Assert.Equal(chips.SpecId, x.Item1.Single().SpecId));
        }

        [Fact]
        public void WithTheStockCheckOnASaleRightAfterAnotherIsRefusedPastWhatTheFirstLeft()
        {
            _db.UseStore();
            var yogurt = TillPage.AddProduct("t-stock-2", "6900000000110", 6.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Turns on the stock flag for the yogurt's store row, then reloads the product
                // cache and clears the cached order barcodes.
                db.Execute("update pos_store_product set stockFlag = 1 where id = 't-stock-2-sp'");
            }
            OrderUtils.GetPosCanSaleProduct(true);
            DataCacheManager.OrderBarcodes.Clear();
            _db.SetConfig("add_product_check_stock", "1");
            bool wasOnline = Global.Instance.Online;
            // The stock check here runs online. The old value is saved and put back in the
            // finally.
            Global.Instance.Online = true;
            try
            {
                using (new PELLABEX.Tests.Server.StandIn("Product/product.json", "[{\"id\":\"t-stock-2\",\"barCode\":\"6900000000110\"}]",
                    "Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"t-stock-2\",\"specId\":\"t-stock-2-s\",\"quantity\":3}]"))
                using (TillPage.Confirming())
                {
                    // Loads the server's stock of 3 before the first sale.
                    StockUtils.GetProductStockQuantity();
                    var page = new TillPage();
                    page.Scan(yogurt.BarCode);
                    page.Scan(yogurt.BarCode);
                    // Two yogurts at 6.00 each are paid with exactly 12 in cash.
                    CoreDatabase.Cash(page.Order, 12m);
                    // Looks up the Checkout overload by its TransparentEventArgs parameter, then
                    // accepts the order as the pay screen would.
                    typeof(CashierMenuBase).GetMethod("Checkout", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(TransparentEventArgs) }, null).Invoke(page, new object[] { new TransparentEventArgs(TransparentAction.Accept, "accept", page.Order) });
                    // the next sale is rung up a moment later, before the upload job's pass
                    System.Threading.Thread.Sleep(1000);
                    // The first sale leaves 3 − 2 = 1, so only one of these two scans may be
                    // accepted.
                    page.Scan(yogurt.BarCode);
                    page.Scan(yogurt.BarCode);
                    // 报损 of one at the server before the job's pass, after which the till holds the server's 0 (3, 2 sold, 1 lost), not its own 1
                    Assert.True(FrmLossUtils.Instance.GenerateFrmLoss(new OrderObject { Items = { new OrderItem { ProductId = "t-stock-2", SpecId = "t-stock-2-s", Quantity = 1 } } }).Item1);
                    LowerLevelUploadJob.isRunning = false;
                    // Runs the upload job's pass by hand, after clearing its static isRunning
                    // flag.
                    new LowerLevelUploadJob().Execute();

                    // One unit stands on the open order, since the second scan was refused.
                    Assert.Equal(1m, page.Order.Items.Sum(x => x.Quantity));
                    // After the pass the till holds the server's stock: 3 − 2 sold − 1 lost = 0.
                    Assert.Equal(0m, OrderUtils.GetCanSaleProduct().Find(x => x.Id == "t-stock-2").StockQuantity);
                }
            }
            finally
            {
                // Turns the stock check off and restores the online state even when an assertion
                // fails.
                _db.SetConfig("add_product_check_stock", null);
                Global.Instance.Online = wasOnline;
            }
        }

        [Fact]
        public void ARecalledOrderLeavesTheHeldListSoItCannotBeRecalledTwice()
        {
            Global.Instance.Authc = new Authc { TenantId = "t1", StoreId = "s1", PosNo = "01" };
            var cake = TillPage.AddProduct("t-hold-1", "6900000000059", 9.90m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 800, Height = 600 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(cake.BarCode);
                // Hangs the order: the cart empties and a held row appears in pos_order_temp.
                page.Hang();
                Assert.Empty(page.Order.Items);
                Assert.Equal(1, HeldOrders());

                // The cashier picks the held order in the recall dialog (its order-grid row); the
                // dialog rides on the cashier's overlay.
                page.MenuAction(ModuleKeyCode.M120, "");
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                // The overlay's private _form is the recall form. Its order grid has to hold
                // exactly the one held order.
                var form = (SelectTempOrderForm)typeof(TransparentFormExt).GetField("_form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(overlay);
                var grid = (SuperGridControl)typeof(SelectTempOrderForm).GetField("orderGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var row = Assert.Single(grid.PrimaryGrid.Rows.OfType<GridRow>());
                typeof(SelectTempOrderForm).GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { row });

                Assert.Equal(cake.SpecId, Assert.Single(page.Order.Items).SpecId);
                // Accepting the row removed the held order, so it can no longer be recalled a
                // second time.
                Assert.Equal(0, HeldOrders());
            }
        }

        [Fact]
        public void ACashPayAboveWhatIsOwedGivesChangeAndTheOrderPassesTheSettleCheck()
        {
            Global.Instance.Authc = new Authc { TenantId = "t1", StoreId = "s1", PosNo = "01" };
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-cash-1", 4.50m, 1);
            OrderUtils.Calculate(order);
            var pay = new PayMainControl { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 900, Height = 700 })
            {
                host.Controls.Add(pay);
                host.Show();
                pay.RefreshUi(order, null);
                // 10 is typed as the amount before AddPay with pay mode 01, which the test treats
                // as cash.
                pay.txtAmount.Text = "10";

                pay.AddPay(OrderUtils.GetPayMode("01"));
            }

            var cash = Assert.Single(order.Pays);
            Assert.Equal(10m, cash.InputAmount);
            // 10 − 4.50 = 5.50 in change. The paid amount is capped at the 4.50 owed, and the 10
            // typed stays as the input.
            Assert.Equal(5.50m, cash.ChangeAmount);
            Assert.Equal(4.50m, cash.PaidAmount);
            // Item1 of the check's result has to be true for a cash-paid order with change.
            Assert.True(OrderUtils.Instance.OrderObjectCheckBeforSettle(order).Item1);
        }

        [Fact]
        public void ACouponTakenInItsDialogBecomesACouponPayLineOnTheOrder()
        {
            Global.Instance.Authc = new Authc { TenantId = "t1", StoreId = "s1", PosNo = "01" };
            using (var db = Global.Instance.OpenDataBase)
            {
                // Replaces pay mode 07 with a front-end coupon mode. The cache is then reloaded by
                // the call with true.
                db.Execute("delete from pos_pay_mode where no = @0", "07");
                db.Insert(new PayMode { Id = "pm07", No = "07", Name = "电子券", IncomeFlag = 0, PointFlag = 0, FrontFlag = 1 });
            }
            OrderUtils.GetPayMode("07", true);
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-coupon-1", 8.00m, 1);
            OrderUtils.Calculate(order);
            var pay = new PayMainControl { Dock = DockStyle.Fill };
            using (var till = new Form())
            using (var host = new Form { Width = 900, Height = 700, Owner = till })
            {
                host.Controls.Add(pay);
                till.Show();
                host.Show();
                pay.RefreshUi(order, null);

                pay.AddPay(OrderUtils.GetPayMode("07"));
                // The cashier types a coupon worth 3 by hand in the coupon dialog, which rides on the overlay.
                var overlay = Application.OpenForms.OfType<TransparentForm>().Last();
                var form = (SearchElecCouponForm)typeof(TransparentForm).GetField("_form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(overlay);
                // Accepts the coupon dialog with a PAY action carrying 3 and no coupon object, as
                // a hand-typed coupon.
                typeof(BaseForm).GetMethod("OnAcceptButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new TransparentEventArgs(TransparentAction.PAY, null, new Tuple<decimal, ElecCoupon>(3m, null)) });
            }

            var coupon = Assert.Single(order.Pays);
            Assert.Equal("07", coupon.No);
            // A coupon of 3 against 8 owed pays only 3, and the order has received 3.
            Assert.Equal(3m, coupon.PaidAmount);
            Assert.Equal(3m, order.ReceivedAmount);
        }

        [Fact]
        public void WithoutAShiftPrinterTheHandoverPrintIsSkippedAndReportedAsNotSetUp()
        {
            // Printing the handover with no shift printer configured still returns true.
            Assert.True(PrintHelper.PrintShiftOver(new ShiftOverTicket(), "交班单"));
            // The shift printer's status has to be NoConfigure instead of a print failure.
            Assert.Equal((int)EmPrintCodeStatus.NoConfigure, PrintHelper.GetPrinter4B(EmPrinterName.SHIFT_OVER_PRINTER).Status);
        }

        [Fact]
        public void OnlyWorkersInServiceAreOfferedAsClerksAndCashiers()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The worker with DeleteFlag 1 is expected to be offered, and the one with
                // DeleteFlag 0 is expected to be left out of both lists.
                db.Insert(new Worker { Id = "t-w-1", No = "2001", Name = "在职", DeleteFlag = 1, PosLoginFlag = 1 });
                db.Insert(new Worker { Id = "t-w-2", No = "2002", Name = "锁定", DeleteFlag = 0, PosLoginFlag = 1 });
            }
            // Reloads the worker cache so both lookups read the new rows.
            DataCacheManager.GetCacheList<Worker>(DataCacheEnum.WorkerAll, true);

            Assert.Contains(OrderUtils.GetAllSales(), x => x.No == "2001");
            Assert.DoesNotContain(OrderUtils.GetAllSales(), x => x.No == "2002");
            Assert.DoesNotContain(OrderUtils.GetAllCashier(), x => x.No == "2002");
        }

        /// <summary>
        /// Counts the rows in pos_order_temp, where the hang and recall test expects held orders to
        /// be kept.
        /// </summary>
        private static int HeldOrders()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.ExecuteScalar<int>("select count(1) from pos_order_temp");
            }
        }
    }
}
