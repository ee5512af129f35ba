/*
 * Ten separate checks of the till: the pay screen disposed with its overlay; forms that get
 * RefreshUi before Show; the price-adjust mode's exit key and bar height; the stocktake, loss and
 * practice modes; the store goods' stock flag; the pays built for a refund; a deposit pick-up's
 * quantity; and a label printer saved from the printer page. Most tests host a TillPage or
 * CashierMenuItem in a form and reach private fields and handlers by reflection. They switch
 * Global.Instance.CashierMenuItemMode only for the step under test and then set it back to MENU,
 * the mode the constructor also sets. The deposit and printer tests delete the rows they wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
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
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;
using Module = PELLABEX.Entity.Module;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's pay screen after a sale, 更多 and 调价, the special modes, loss amounts, practice
    /// sales and the refund's rows.
    /// </summary>
    [Collection("Core database")]
    public class TillModesAndRefundRowsTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public TillModesAndRefundRowsTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            // The worker gets only the M561 permission, the key the pay-screen test presses.
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M561) };
        }

        [Fact]
        public void ThePayScreenGoesWithItsClosedOverlaySoTheNextSaleGetsANewOne()
        {
            var product = TillPage.AddProduct("t28-pay", "6900000028011", 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                // M561 opens the pay screen, which is taken from the newest TransparentFormExt
                // overlay.
                page.MenuAction(ModuleKeyCode.M561, "");
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var payForm = (PayForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                // as the overlay shows it once activated
                payForm.Show(overlay);

                // One DoEvents pass follows CheckFormClose, so a disposal that arrives through a
                // posted message is still seen by the assertions.
                payForm.CheckFormClose();
                Application.DoEvents();

                // The form must be disposed and no open form may be named PayForm, so the next
                // sale's key has to build a new one.
                Assert.True(payForm.IsDisposed);
                Assert.Null(Application.OpenForms["PayForm"]);
                page.Unload();
            }
        }

        [Fact]
        public void WhatRefreshUiGaveIsShownWhenTheOverlayShowsTheFormAfterIt()
        {
            // Eleven modules that differ only by id and name, with the same KeyCode and colour.
            var modules = Enumerable.Range(1, 11).Select(i => new Module { Id = "m28-" + i, Name = "键" + i, Alias = "键" + i, KeyCode = "104", Color3 = "#000000" }).ToList();
            using (var more = new MoreMenuForm())
            {
                // RefreshUi is given the modules before Show, and the keys must still be on the
                // form after it has been shown and its messages have run.
                more.RefreshUi(modules);
                more.Show();
                Application.DoEvents();
                var keys = ((ItemContainer)typeof(MoreMenuForm).GetField("mainContainer", Hidden).GetValue(more)).SubItems.Cast<BaseItem>();
                // Only sub-items whose Tag is a Module are counted, and there must be all 11.
                Assert.Equal(11, keys.Count(x => x.Tag is Module));
            }

            var product = TillPage.AddProduct("t28-adjust", "6900000028028", 5.00m);
            using (var adjust = new ProductAdjustPriceForm())
            {
                // The same order for the price-adjust form: the product arrives before Show, and
                // its barcode must end up in the search box.
                adjust.RefreshUi(product);
                adjust.Show();
                Application.DoEvents();
                var control = (ProductAdjustPriceControl)typeof(ProductAdjustPriceForm).GetField("adjustPriceControl", Hidden).GetValue(adjust);
                Assert.Equal(product.BarCode, ((Control)typeof(ProductAdjustPriceControl).GetField("txtSearch", Hidden).GetValue(control)).Text);
            }
        }

        [Fact]
        public void ThePriceAdjustModesExitKeyLeavesItAndTheModeBarGetsItsHeightBack()
        {
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(cashier);
                form.Show();
                var bar = (Control)typeof(CashierMenuBase).GetField("_panelOtherMenuControl", Hidden).GetValue(cashier);
                // The bar's height is read before the mode changes. It is then forced to 60, so
                // the check after SetOtherMenuSize shows a real restore.
                int height = bar.Height;
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.AdjustPrice;
                bar.Height = 60;
                // In AdjustPrice mode the bar must offer exactly one module, the exit key.
                var exit = ((List<Module>)typeof(OtherMenuControl).GetMethod("GetOtherItemDataSource", Hidden).Invoke(new OtherMenuControl(), null)).Single();

                cashier.MenuAction((ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), exit.KeyCode), "");
                Assert.Equal(CashierMenuItemModeEnum.MENU, Global.Instance.CashierMenuItemMode);
                // SetOtherMenuSize is invoked by reflection and must bring the bar back to the
                // height it had at first.
                typeof(CashierMenuBase).GetMethod("SetOtherMenuSize", Hidden).Invoke(cashier, null);
                Assert.Equal(height, bar.Height);
                form.Hide();
            }
        }

        [Fact]
        public void InTheStocktakeModeAnEmptyEnterOpensNoPayScreen()
        {
            var product = TillPage.AddProduct("t28-count", "6900000028035", 3.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.FastCheck;
                // Overlays are counted after switching to FastCheck. The empty scan below must not
                // add one.
                int overlays = Application.OpenForms.OfType<TransparentFormExt>().Count();

                page.Scan("");

                // MENU is restored before the assertion, so a failure does not leave FastCheck
                // set.
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
                Assert.Equal(overlays, Application.OpenForms.OfType<TransparentFormExt>().Count());
                page.Unload();
                OrderUtils.Order = null;
            }
        }

        [Fact]
        public void TheStoresGoodsCarryTheStockFlagAndTheirProductsSpecs()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // stockFlag is cleared on every store product, so Init must report false while
                // none is flagged.
                db.Execute("update pos_store_product set stockFlag = 0");
            }
            Assert.False(QuickInventoryUtils.Instance.Init());
            var product = TillPage.AddProduct("t28-stock", "6900000028042", 2.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Once this product's store rows are flagged, Init must report true.
                db.Execute("update pos_store_product set stockFlag = 1 where productId = @0", product.Id);
            }

            Assert.True(QuickInventoryUtils.Instance.Init());
            // The product must have exactly one spec, and its id must equal the product's SpecId.
            Assert.Equal(product.SpecId, Assert.Single(product.SpecList).Id);
        }

        [Fact]
        public void ALossLineLeftAtOneCarriesItsAmount()
        {
            var product = TillPage.AddProduct("t28-loss", "6900000028059", 6.00m);
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(cashier);
                form.Show();
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.StockLoss;
                // StockLoss mode is set only around this call, which gets the one product, an
                // amount of 0m and two false flags.
                typeof(CashierMenuItem).GetMethod("AddFrmLossProduct", Hidden).Invoke(cashier, new object[] { new List<ProductExt> { product }, 0m, false, false });
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;

                // The single line must carry 6.00, the unit price at quantity 1.
                Assert.Equal(6.00m, Assert.Single(cashier.Order.Items).Amount);
                form.Hide();
            }
        }

        [Fact]
        public void APracticeSaleIsSettledButNotStored()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t28-practice", 4.00m, 1);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 4.00m);
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.Practice;

            // Practice mode is set only around OrderObjectFinished and reset before any assertion.
            var finished = OrderUtils.Instance.OrderObjectFinished(order, false);
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;

            // Item2 is used as the assertion's message when Item1 is false.
            Assert.True(finished.Item1, finished.Item2);
            using (var db = Global.Instance.OpenDataBase)
            {
                // The practice sale must have no row in pos_order.
                Assert.Equal(0, db.ExecuteScalar<int>("select count(1) from pos_order where id = @0", order.Id));
            }
        }

        [Fact]
        public void TheRefundsPaysCarryItsTenantOrderAndTradeNumber()
        {
            var sale = CoreDatabase.NewOrder();
            sale.TenantId = "880001";
            var line = CoreDatabase.Line(sale, "t28-refund", 8.00m, 1);
            // The line's ClientId is set to its own Id so the refund line can point back to it
            // through OrgItemId.
            line.ClientId = line.Id;
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 8.00m);
            // The sale's item pays are built before the refund is made from it.
            OrderUtils.Instance.BuilderItemPayShared(sale);
            var refund = OrderUtils.Instance.NewOrderObject();
            refund.TradeNo = "R28";
            // The refund line is a copy of the sale line at quantity -1, linked through OrgItemId,
            // with its own item pays emptied and then recalculated.
            var back = line.Copy<OrderItem>();
            back.Quantity = -1;
            back.OrgItemId = line.ClientId;
            back.ItemPayList = new List<OrderItemPay>();
            OrderUtils.Calculate(back);
            refund.Items.Add(back);

            using (var form = new RefundDialogForm())
            {
                // CalculatePay(refund, sale) must give one pay that carries the sale's tenant but
                // the refund's own order id and its trade number R28.
                var pays = (List<OrderPay>)typeof(RefundDialogForm).GetMethod("CalculatePay", Hidden).Invoke(form, new object[] { refund, sale });

                var pay = Assert.Single(pays);
                Assert.Equal(new[] { "880001", refund.Id, "R28" }, new[] { pay.TenantId, pay.OrderId, pay.TradeNo });
            }
        }
        [Fact]
        public void APickUpTakesTheTypedQuantityUpToWhatIsStillHeld()
        {
            var product = TillPage.AddProduct("t28-pick", "6900000028066", 5.00m);
            // A leading 1 plus the local time to seven fractional-second digits keeps the trade
            // number unique across runs.
            string tradeNo = "1" + DateTime.Now.ToString("yyyyMMddHHmmssfffffff");
            // The deposit holds three units of the product; OrderJson is the serialised list of
            // its lines.
            var deposit = new DepositOrder { Id = "t28-pick", TenantId = "880001", OrderId = "o-t28-pick", TradeNo = tradeNo, OrderNo = "JC2866", TotalQuantity = 3, StoreId = "9001", WorkerId = "w1", SetDate = DateTimeUtils.GetNowFormat() };
            deposit.Items = new List<DepositOrderItem> { new DepositOrderItem { Id = "t28-pick-1", DepositNo = "JC2866", ClientOrderId = deposit.OrderId, ProductId = product.Id, ProductNo = product.No, ProductName = product.Name, SpecId = product.SpecId, SpecName = "默认", Quantity = 3 } };
            deposit.OrderJson = JsonUtils.Serialize(deposit.Items);
            using (new StandIn())
            using (var confirming = new Timer { Interval = 100 })
            using (var form = new DepositReceiveForm())
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Save(deposit);
                }
                // UploadDeposits must return 1, running inside the StandIn scope.
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                // Every 100 ms the timer sets OK on any open modal form. This answers confirmation
                // dialogs while PumpUntil pumps messages.
                confirming.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
                confirming.Start();
                form.Show();
                var deposits = (SuperGridControl)typeof(DepositReceiveForm).GetField("reportGrid1", Hidden).GetValue(form);
                var lines = (SuperGridControl)typeof(DepositReceiveForm).GetField("gridControl", Hidden).GetValue(form);
                ((Control)typeof(DepositReceiveForm).GetField("txtTradeNo", Hidden).GetValue(form)).Text = tradeNo;
                typeof(DepositReceiveForm).GetMethod("OnSearchClick", Hidden).Invoke(form, new object[] { null, null });
                // The test waits for the search to fill the deposit grid, makes the first deposit
                // the active row, and then waits for its lines to appear.
                StockDocumentTests.PumpUntil(() => deposits.PrimaryGrid.Rows.Count > 0);
                deposits.PrimaryGrid.SetActiveRow((GridRow)deposits.PrimaryGrid.Rows[0]);
                StockDocumentTests.PumpUntil(() => lines.PrimaryGrid.Rows.Count > 0);
                var row = (GridRow)lines.PrimaryGrid.Rows[0];
                row["Checked"].Value = true;

                // Typing 9 when only 3 are held must leave the cell at 3, the most still held.
                // Then 2 is typed and accepted.
                row["Quantity"].Value = 9m;
                Assert.Equal(3m, Convert.ToDecimal(row["Quantity"].Value));
                row["Quantity"].Value = 2m;
                typeof(DepositReceiveForm).GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });

                // DepositOrderInfo, looked up by deposit number JC2866, returns the remaining
                // quantity of its only line in Item4. It is polled until it leaves 3.
                Func<decimal> held = () => DepositOrderUtils.Instance.DepositOrderInfo("JC2866", "", "", "", "", 1, 15, 1).Item4.ListData.Single().Quantity;
                StockDocumentTests.PumpUntil(() => held() != 3m);
                // 3 held − 2 taken = 1 still held.
                Assert.Equal(1m, held());
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_deposit_order where id = @0", deposit.Id);
                }
            }
        }

        [Fact]
        public void APrepackLabelPrinterIsSetOnThePrinterPage()
        {
            using (var host = new Form())
            {
                var page = new PrinterParameter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // The page is refreshed with no printer and the driver port type before the name,
                // driver and ticket box are filled in.
                page.RefreshUi(null, PrintPortType.驱动);
                ((TextBox)typeof(PrinterParameter).GetField("txtName", Hidden).GetValue(page)).Text = "标签打印机";
                ((ComboBox)typeof(PrinterParameter).GetField("cmbDriver", Hidden).GetValue(page)).Text = "127.0.0.1:9";
                var labelPart = (Control)typeof(PrinterParameter).GetField("labelPart", Hidden).GetValue(page);
                // Exactly one check box in labelPart must be tagged 包装价签; Single fails otherwise.
                labelPart.Controls.OfType<DevComponents.DotNetBar.Controls.CheckBoxX>().Single(x => "包装价签".Equals(x.Tag)).Checked = true;

                page.Save();

                // After Save, exactly one 包装价签 ticket must exist, and its printer must carry the
                // typed name.
                Assert.Equal("标签打印机", Assert.Single(PELLABEX.Core.Helper.PrintHelper.GetPrinterTicket(PrintTicketEnum.包装价签)).PrinterItem.Name);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The saved ticket is removed so later tests in the collection do not find it.
                    db.Execute("delete from pos_printer_ticket where printTicket = @0", "包装价签");
                }
            }
        }
    }
}
