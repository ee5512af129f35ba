/*
 * Opens back-office screens the way their buttons do and checks what becomes visible. Each screen
 * is hosted in a DoubleBufferPanelX and its buttons are found by walking its control tree. Its
 * private click handlers are then called through reflection, and Shown picks the one visible
 * control of the wanted type in the host. The constructor switches the shared database to the
 * store data and grants every known permission code before each test. Two tests go further: one
 * builds a purchase category summary from audited receipts, and one prints a checkout ticket to a
 * DeviceListener after the print template's boxes are changed and saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;
using PELLABEX.Template.Report;
using PELLABEX.Template.Stock;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>
    /// The back-office screens reached from their own buttons: the 业务 stock and purchase pages,
    /// the settings tiles and the online-shop tabs, each clicked as the user clicks it.
    /// </summary>
    [Collection("Core database")]
    public class BackOfficeEntryTests
    {
        private readonly CoreDatabase _db;

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; permissions
        /// whose code is null are left out of the list.
        /// </summary>
        public BackOfficeEntryTests(CoreDatabase db)
        {
            _db = db;
            _db.UseStore();
            Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
        }

        /// <summary>A screen inside a panel, as the main window holds it.</summary>
        internal static T Hosted<T>(T screen) where T : Control
        {
            // The screen is returned rather than the host; its Parent is the panel that Shown
            // searches and that tests later add to a form.
            var host = new DoubleBufferPanelX();
            host.Controls.Add(screen);
            return screen;
        }

        /// <summary>
        /// Depth-first and pre-order: each child is tested before its own children, and the first
        /// match wins. The parent itself is never tested, and null comes back when nothing matches.
        /// </summary>
        internal static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (match(child))
                {
                    return child;
                }
                var found = Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal static void Invoke(object target, string method, params object[] args)
        {
            // Looks up the name among the non-public instance methods of the runtime type,
            // including protected ones it inherits. An unknown name gives null and so a
            // NullReferenceException, and an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        internal static T Shown<T>(Control screen) where T : Control
        {
            // Single throws unless exactly one control of type T in the host is visible, so this
            // also fails when another page of that type was left showing.
            return screen.Parent.Controls.OfType<T>().Single(x => x.Visible);
        }

        private static string Title(Control screen)
        {
            // Reads the page's private reportTopControl1 field and returns that control's Title.
            return ((ReportTopControl)screen.GetType().GetField("reportTopControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen)).Title;
        }

        /// <summary>Clicks the 业务 button with this text, as its tile does.</summary>
        private static BusinessMenuItem ClickBusiness(string text)
        {
            var menu = Hosted(new BusinessMenuItem());
            // The wanted button is the panel whose Text matches and whose Tag is set, which skips
            // panels carrying the same text but no Tag.
            var button = Find(menu, x => x is DoubleBufferPanelX && x.Text == text && x.Tag != null);
            Assert.NotNull(button);
            // The handler gets the button as its sender, as a real click would pass it.
            Invoke(menu, "PanelX_Click", button, EventArgs.Empty);
            return menu;
        }

        [Fact]
        public void StockTabOpensTheAskGoodsAndTheStoreTransferLists()
        {
            var asked = ClickBusiness("要货单");
            // 要货单 and 店间直调申请 open the same page type, told apart here only by the title it is
            // given.
            Assert.Equal("要货单", Title(Shown<AskGoodsListParameter>(asked)));

            var transfer = ClickBusiness("店间直调申请");
            Assert.Equal("店间直调申请单", Title(Shown<AskGoodsListParameter>(transfer)));

            Assert.True(Shown<InventoryCheckListParameter>(ClickBusiness("商品盘点单")).Visible);
        }

        [Fact]
        public void OtherOutAndOtherInOpenTheirOwnLists()
        {
            Assert.Equal("其他出库", Title(Shown<OtherStorageListParameter>(ClickBusiness("其他出库"))));
            Assert.Equal("其他入库", Title(Shown<OtherStorageListParameter>(ClickBusiness("其他入库"))));
        }

        [Fact]
        public void PromotionQueryOpensUnderItsOwnTitle()
        {
            // The page its 促销查询 button opens (where the browser runtime is there), reloaded as it is shown.
            var query = Hosted(new PELLABEX.Template.Tabs.BrowserTab.PromotionQueryItem());
            query.Reload();
            Assert.Equal("促销查询", ((ReportTopControl)typeof(PELLABEX.Template.Tabs.BrowserTab.PromotionQueryItem).GetField("reportTopControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query)).Title);
        }

        [Fact]
        public void SupplierBalanceOpensTheSupplierSummary()
        {
            Assert.True(Shown<ReportSupplierSumParameter>(ClickBusiness("供应商往来账款")).Visible);
        }

        [Fact]
        public void PurchaseSummarysCategoryTabSumsEachCategoryOfTwoReceiptsWithTheirGifts()
        {
            using (new StandIn("Product/product.json", "[{\"id\":\"p1\",\"categoryId\":\"c1\"},{\"id\":\"p2\",\"categoryId\":\"c1\"},{\"id\":\"p3\",\"categoryId\":\"c2\"}]",
                "ProductCategory/product.category.json", "[{\"id\":\"c1\",\"code\":\"01\",\"name\":\"乳品\"},{\"id\":\"c2\",\"code\":\"04\",\"name\":\"饮料零食\"}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                // The tuples are product id, quantity, amount and gift quantity. Category 01 holds
                // p1 and p2: quantities 5+8+3 = 16, gifts 0+2+1 = 3 and amounts 13.5+28.8+15 =
                // 57.30. Category 04 holds p3 alone, with 12, 1 and 24.00.
                var receipts = new Dictionary<long, (string, decimal, decimal, decimal)[]> { [81] = new[] { ("p1", 5m, 13.5m, 0m), ("p2", 8m, 28.8m, 2m) }, [82] = new[] { ("p3", 12m, 24m, 1m), ("p1", 3m, 15m, 1m) } };
                foreach (var receipt in receipts)
                {
                    // Item1 of TicketAdd's result is its success flag; each receipt becomes one
                    // ticket of store 9001 and supplier s1.
                    Assert.True(PurchaseReceiptUtils.TicketAdd(new Dictionary<string, object> { ["ticketId"] = receipt.Key, ["storeId"] = "9001", ["supplierId"] = "s1", ["detailList"] = receipt.Value.Select(x =>
                        new PurchaseReceiptTicketDetailResponse { ProductId = x.Item1, SpecId = x.Item1, Qty = x.Item2, Amount = x.Item3, GiftReceiveQuantity = x.Item4 }).ToList() }).Item1);
                }
                // Both tickets are audited in one call, before the summary is opened.
                Assert.True(PurchaseReceiptUtils.TicketAudit(receipts.Keys.ToList()).Item1);
                var menu = ClickBusiness("采购汇总");
                // Putting the host panel in a shown form gives the summary a size and a handle
                // before its tab is switched.
                form.Controls.Add(menu.Parent);
                form.Show();
                var summary = Shown<ReportPurchaseSumParameter>(menu);
                // The tab is switched by calling the private handler with a TabItem keyed 类别汇总.
                Invoke(summary, "OnTabItemClick", null, new TabItemEventArgs(new TabItem { Key = "类别汇总" }));
                var tab = (ReportPurchaseCategoryControl)Find(summary, x => x is ReportPurchaseCategoryControl && x.Visible);
                var grid = ((ReportGrid)Find(tab, x => x is ReportGrid)).PrimaryGrid;
                // PumpUntil waits for the grid's DataSource, which the query fills after the click
                // handler returns.
                Invoke(tab, "OnQueryTouchClick", null, null);
                StockDocumentTests.PumpUntil(() => grid.DataSource != null);

                Assert.Equal(new[] { "乳品 16.00 3.00 57.30", "饮料零食 12.00 1.00 24.00" },
                    ((List<PurchaseCategorySumInfo>)grid.DataSource).Select(x => x.CategoryName + " " + x.ReceiveQty + " " + x.GiftQuantity + " " + x.ReceiveAmount));
            }
        }

        /// <summary>Clicks the settings tile with this text, as the user does.</summary>
        private static SettingMenuItem ClickSetting(string text)
        {
            var menu = Hosted(new SettingMenuItem());
            // The tile is matched by a LabelX with this text among its direct children, not by the
            // panel's own Text.
            var tile = Find(menu, x => x is DoubleBufferPanelX && x.Controls.OfType<DevComponents.DotNetBar.LabelX>().Any(l => l.Text == text));
            Assert.NotNull(tile);
            Invoke(menu, "SettingMenu_Click", tile, EventArgs.Empty);
            return menu;
        }

        [Fact]
        public void SettingTilesOpenPaymentProductArchiveAndBackup()
        {
            Assert.True(Shown<PaymentParamParameter>(ClickSetting("移动支付")).Visible);
            Assert.True(Shown<StoreProductParameter>(ClickSetting("商品档案")).Visible);
            Assert.True(Shown<ConfigBakAndRestore>(ClickSetting("参数备份")).Visible);
        }

        [Fact]
        public void PrintTemplateOpensOnTheDefaultPaperAndAPaperLoadsItsWidth()
        {
            var menu = ClickSetting("收银模板");
            using (var form = new Form())
            {
                // Shown in a window, the page loads the template of the default paper (no sale_tick_print_size).
                form.Controls.Add(menu.Parent);
                form.Show();
                var page = Shown<Ticket4SalesDesignExtend>(menu);
                // Local helper that finds a radio by control name anywhere in the page.
                DevComponents.DotNetBar.Controls.CheckBoxX Radio(string name) => (DevComponents.DotNetBar.Controls.CheckBoxX)Find(page, x => x.Name == name);
                var charLength = (NumberSpinner)Find(page, x => x.Name == "numberCharLength");
                Assert.True(Radio("radio58").Checked);
                // The default 58 mm paper gives 32 characters a line; once 80 mm is chosen, the
                // spinner must read 42.
                Assert.Equal(32, charLength.Value);

                Invoke(Radio("radio80"), "OnClick", EventArgs.Empty);
                Assert.True(Radio("radio80").Checked);
                Assert.False(Radio("radio58").Checked);
                Assert.Equal(42, charLength.Value);
            }
        }

        [Fact]
        public void ABoxUntickedOnThePrintTemplateLeavesItsFieldOffTheTicketAndAMemberFieldTickedShows()
        {
            // A page of its own, dropped from the program's cache with its form.
            PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(Ticket4SalesDesignExtend));
            var menu = ClickSetting("收银模板");
            // The template file that 保存 writes for the 58 mm paper; the finally block deletes it,
            // so later tests load the default again.
            var saved = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template/printer/结账单_880001_58.designer");
            using (var printer = new PELLABEX.Tests.Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (var form = new Form())
            {
                try
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Both printer tables are emptied, so the 结账单 ticket goes only to the
                        // network printer inserted below, whose IP address is the listener's.
                        db.Execute("delete from pos_printer_item");
                        db.Execute("delete from pos_printer_ticket");
                        db.Insert(new PrinterItem { Id = "prn63", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                        db.Insert(new PrinterTicket { Id = "tk63", PrintTicket = PrintTicketEnum.结账单.Name(), PrinterId = "prn63", Copies = 1 });
                    }
                    // The true argument reloads the printer cache from the rows just written.
                    DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                    form.Controls.Add(menu.Parent);
                    form.Show();
                    var page = Shown<Ticket4SalesDesignExtend>(menu);
                    // 单号 unticked, 会员编号 ticked, 保存
                    Invoke(Find(page, x => x.Name == "chkOrderNo"), "OnClick", EventArgs.Empty);
                    Invoke(Find(page, x => x.Name == "cbxMemberNo"), "OnClick", EventArgs.Empty);
                    // The page is saved before printing, so the ticket uses the template with 单号
                    // off and 会员编号 on.
                    Invoke(page, "ButtonSave_Click", null, EventArgs.Empty);

                    // One line at 3.50 paid with 5.00 cash, with a member number and an empty
                    // coupon list set on the order before printing.
                    var order = CoreDatabase.NewOrder();
                    CoreDatabase.Line(order, "A1", 3.5m, 1);
                    OrderUtils.Calculate(order);
                    CoreDatabase.Cash(order, 5m);
                    order.MemberNo = "M63";
                    order.Member = new Member { No = "M63" };
                    order.CouponList = new System.Collections.Generic.List<ElecCoupon>();
                    PELLABEX.Core.Helper.PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, order);

                    var text = printer.WaitForText("商品A1", "会员编号");
                    Assert.Contains("会员编号:M63", text);
                    // 单号 must not appear anywhere in the printed text.
                    Assert.DoesNotContain("单号", text);
                }
                finally
                {
                    // The saved template, the cached page and the ticket routing are cleared so
                    // the next print-template test starts from its defaults.
                    System.IO.File.Delete(saved);
                    PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(Ticket4SalesDesignExtend));
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Execute("delete from pos_printer_ticket");
                    }
                }
            }
        }
    }
}
