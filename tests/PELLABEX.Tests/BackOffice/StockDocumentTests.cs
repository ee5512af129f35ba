/*
 * xUnit tests that drive the back office's stock pages through their WinForms controls. Each test
 * opens a page from the business menu, calls its private handlers by name, pumps the message loop
 * until a grid's data source changes, and then asserts on the rows shown. Every test runs inside a
 * StandIn scope built from path and JSON pairs, and the expected numbers trace back to that JSON.
 * The helpers build on one another: Open waits for a list's first query, Saved adds and saves a
 * document through Open, Audited edits and audits one through Saved, and Edited reopens the first
 * listed document. Shared Global.Instance state (permissions, the Online flag, caches and the
 * local database) is set in the constructor or is changed and restored inside a test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Stock;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>
    /// Stock documents made from the 业务 stock page against the OpenAPI stand-in: the list's 新增
    /// opens the editor, a line goes in as the goods picker puts it, 保存 sends the document, and
    /// the list the page returns to shows it.
    /// </summary>
    [Collection("Core database")]
    public class StockDocumentTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with the CoreDatabase
        /// fixture's store in use and with the worker's permission list reset.
        /// </summary>
        public StockDocumentTests(CoreDatabase db)
        {
            db.UseStore();
            // Every non-null code in PermissionDic is granted, so permission checks keyed by those
            // codes do not stop the clicks below. The cost-price test still asserts that
            // WorkerPriceAuth reports no costprice right.
            Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
        }

        /// <summary>
        /// Returns once done holds or after 20 seconds, whichever comes first, and never throws. A
        /// condition that never comes true therefore shows up as a failing assert or an exception
        /// later in the test.
        /// </summary>
        internal static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                // DoEvents processes queued window messages on this thread. Without it, nothing
                // posted back to the UI thread (query results, timers) would run while the test
                // waits.
                Application.DoEvents();
                // The 20 ms sleep keeps the loop from spinning, so the worst-case wait is 20
                // seconds plus one round.
                Thread.Sleep(20);
            }
        }

        /// <summary>业务 (the business menu) shown on a form of the till's screen size.</summary>
        private static BusinessMenuItem ShownMenu(out Form form)
        {
            // Showing the form creates window handles. WinForms only reports Visible as true for a
            // control whose parents are shown, and the page lookups below select pages by Visible.
            form = new Form { Width = 1366, Height = 768 };
            // The menu is hosted in a parent container, and the pages it opens are searched for in
            // menu.Parent.Controls. That is why the parent, not the menu itself, goes on the form.
            var menu = BackOfficeEntryTests.Hosted(new BusinessMenuItem { Dock = DockStyle.Fill });
            form.Controls.Add(menu.Parent);
            form.Show();
            return menu;
        }

        /// <summary>Clicks the stock page's button and returns its list once the list's own first query has landed.</summary>
        internal static TList Open<TList>(BusinessMenuItem menu, string button) where TList : AbstractTabItem
        {
            // The menu entry is found by its Text, and the Tag test skips controls with the same
            // text but no Tag. The entry is passed as sender to the menu's PanelX_Click handler.
            BackOfficeEntryTests.Invoke(menu, "PanelX_Click", BackOfficeEntryTests.Find(menu, x => x.Text == button && x.Tag != null), EventArgs.Empty);
            // Single on Visible pages means exactly one page of that type must be showing. Hidden
            // copies left by earlier calls are skipped, and two visible copies would throw.
            var list = menu.Parent.Controls.OfType<TList>().Single(x => x.Visible);
            var grid = (SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl);
            // The data source seen right after the click counts as stale. The wait ends only when
            // the list's own query has put a different, non-null source in its place.
            var stale = grid.PrimaryGrid.DataSource;
            PumpUntil(() => grid.PrimaryGrid.DataSource != null && grid.PrimaryGrid.DataSource != stale);
            return list;
        }

        /// <summary>
        /// Opens the stock page's list, its 新增, saves the line and returns the list once the page
        /// is back on it and it asked the server again.
        /// </summary>
        internal static TList Saved<TList>(BusinessMenuItem menu, string button, params StockTicketLine[] lines) where TList : AbstractTabItem
        {
            var list = Open<TList>(menu, button);
            var grid = (SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl);
            // OnAddTouchClick is the list's 新增 handler. It brings an add page to the front of the
            // host.
            BackOfficeEntryTests.Invoke(list, "OnAddTouchClick", null, null);
            // the page in front: an earlier document's page stays in the host behind it
            var add = menu.Parent.Controls.OfType<AbstractTabItem>().First(x => x.Visible && x.GetType().BaseType.IsGenericType);
            // editor is a private field declared on the add page's generic base class, so it is
            // read through BaseType. The IsGenericType filter used to find the page is what makes
            // this lookup hold.
            var editor = (StockTicketEditor)add.GetType().BaseType.GetField("editor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(add);
            // The lines go in through Bind, exactly as given and with the string 试做. The two
            // leading nulls and the false are passed unchanged.
            editor.Bind(null, null, "试做", lines, false);
            // This is captured before saving so the wait below can tell the list's post-save query
            // apart from its earlier result.
            var before = grid.PrimaryGrid.DataSource;
            BackOfficeEntryTests.Invoke(editor, "OnSaveTouchClick", null, null);
            // Both conditions must hold. Child index 0 is the front of the host's z-order, which
            // means the page is back on the list, and a new non-null data source means the list
            // queried again after the save.
            PumpUntil(() => list.Parent.Controls.GetChildIndex(list) == 0 && grid.PrimaryGrid.DataSource != null && grid.PrimaryGrid.DataSource != before);
            return list;
        }

        /// <summary>
        /// The button's list → 新增, 2 of a good (and the lines dropped), 保存; the document chosen (修改: the dropped
        /// lines taken out, 保存), 审核, confirmed; the list once it asked the server again.
        /// </summary>
        private static OtherStorageListParameter Audited(BusinessMenuItem menu, string button, params StockTicketLine[] dropped)
        {
            // 2 boxes at 2.7 is the one line every audited document keeps. The stock query test
            // later expects 50 − 2 = 48 because of it.
            var milk = new StockTicketLine { ProductId = "30001", ProductNo = "300001", ProductName = "纯牛奶250ml", SpecId = "31001", Quantity = 2, Price = 2.7m };
            // The dropped lines are saved together with the milk, so the first save holds 1 +
            // dropped.Length lines.
            var list = Saved<OtherStorageListParameter>(menu, button, new[] { milk }.Concat(dropped).ToArray());
            var rows = ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid;
            // Row 0 is taken to be the document just saved. The edit and audit handlers act on the
            // grid's active row.
            rows.SetActiveRow((GridRow)rows.Rows[0]);
            // With no dropped lines, the document goes straight to audit without an edit.
            if (dropped.Length > 0)
            {
                // Edited waits until the editor holds more than dropped.Length lines. With one
                // dropped line that means both saved lines have loaded before Bind replaces them.
                var editor = Edited(menu, list, dropped.Length);
                // Binding the milk alone is the 修改 that takes the dropped lines out of the
                // document.
                editor.Bind(null, null, "试做", new[] { milk }, false);
                var saved = rows.DataSource;
                BackOfficeEntryTests.Invoke(editor, "OnSaveTouchClick", null, null);
                // Unlike Saved, this wait needs the list back in front and a changed source, but
                // not a non-null one.
                PumpUntil(() => list.Parent.Controls.GetChildIndex(list) == 0 && rows.DataSource != saved);
                // The refreshed grid holds new rows, so row 0 is made active again before 审核.
                rows.SetActiveRow((GridRow)rows.Rows[0]);
            }
            var unaudited = rows.DataSource;
            // The audit handler shows a modal confirmation, and the Invoke below blocks inside it.
            // This WinForms timer still ticks in the dialog's message loop, so it is what answers
            // the dialog.
            using (var confirm = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Setting DialogResult on a modal form closes it with that result. Every modal
                // form open at a tick gets OK, and ticks come every 100 ms.
                confirm.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
                confirm.Start();
                BackOfficeEntryTests.Invoke(list, "OnConfirmTouchClick", null, null);
                // The timer is stopped as soon as the handler returns, so no dialog shown later is
                // answered by it.
                confirm.Stop();
            }
            // This waits for the post-audit query, meaning a new data source that has at least one
            // row.
            PumpUntil(() => rows.DataSource != unaudited && rows.Rows.Count > 0);
            return list;
        }

        /// <summary>The list's first document, 修改 (查看, once audited): its editor once it holds more than the lines given.</summary>
        private static StockTicketEditor Edited(BusinessMenuItem menu, OtherStorageListParameter list, int lines)
        {
            var rows = ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid;
            // OnEditTouchClick works on the chosen document, so row 0 must be the active row
            // first.
            rows.SetActiveRow((GridRow)rows.Rows[0]);
            BackOfficeEntryTests.Invoke(list, "OnEditTouchClick", null, null);
            // The page is found by its concrete type OtherStorageAddParameter. Single makes a
            // second visible copy an error.
            var page = menu.Parent.Controls.OfType<OtherStorageAddParameter>().Single(x => x.Visible);
            // The same private editor field on the generic base class as in Saved.
            var editor = (StockTicketEditor)page.GetType().BaseType.GetField("editor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            // Lines load after the page appears. The count is a lower bound: 0 waits for at least
            // one line, and 1 waits for two.
            PumpUntil(() => editor.Lines.Count > lines);
            return editor;
        }

        /// <summary>A document of one line made through the stock page's button: the rows its list then shows.</summary>
        private static int MakeDocument<TList>(string button) where TList : AbstractTabItem
        {
            // A 1024-wide form, unlike ShownMenu's 1366. The host parent is docked to fill it on
            // the next line.
            var form = new Form { Width = 1024, Height = 768 };
            var menu = BackOfficeEntryTests.Hosted(new BusinessMenuItem { Dock = DockStyle.Fill });
            menu.Parent.Dock = DockStyle.Fill;
            form.Controls.Add(menu.Parent);
            form.Show();
            // One line of 2 at 4.5 with unit 201 named 盒. It is the only helper line here that
            // sets a unit.
            var list = Saved<TList>(menu, button, new StockTicketLine { ProductId = "30001", ProductNo = "300001", ProductName = "纯牛奶250ml", SpecId = "31001", UnitId = "201", UnitName = "盒", Quantity = 2, Price = 4.5m });
            // The number of rows the refreshed list shows. Callers only check that it is above
            // zero.
            var rows = ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid.Rows.Count;
            // The form is hidden but not disposed, so later lookups in this class rely on the
            // Visible filters to skip it.
            form.Hide();
            return rows;
        }

        [Fact]
        public void AskGoodsAndStoreTransferDocumentsAreSavedAndListed()
        {
            using (new StandIn())
            {
                // Both buttons open the same list type. Each call builds a fresh form and menu, so
                // the second document is made on pages of its own.
                Assert.True(MakeDocument<AskGoodsListParameter>("要货单") > 0);
                Assert.True(MakeDocument<AskGoodsListParameter>("店间直调申请") > 0);
            }
        }

        [Fact]
        public void OtherInAndOtherOutDocumentsAreSavedAndListed()
        {
            using (new StandIn())
            {
                // 其他入库 and 其他出库 share OtherStorageListParameter, and each must list the document
                // it saved.
                Assert.True(MakeDocument<OtherStorageListParameter>("其他入库") > 0);
                Assert.True(MakeDocument<OtherStorageListParameter>("其他出库") > 0);
            }
        }

        [Fact]
        public void AnAuditedOtherOutTakesItsGoodsOffTheStockQuery()
        {
            // The only stock record is 50 of spec 31001 for store 9001, with amount 135.
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s68\",\"storeId\":\"9001\",\"productId\":30001,\"specId\":31001,\"quantity\":50,\"amount\":135}]"))
            {
                var menu = ShownMenu(out var form);
                // Audits an other-out of 2 of product 30001, created through Saved and then
                // confirmed.
                Audited(menu, "其他出库");

                // 库存查询 (online): the good's stock less the 2 gone out.
                bool wasOnline = Global.Instance.Online;
                // The stock control is queried with Online set to true. The earlier value, kept in
                // wasOnline, is put back once rows arrive.
                Global.Instance.Online = true;
                var stock = new StockSummaryProductControl { Dock = DockStyle.Fill };
                form.Controls.Add(stock);
                stock.BringToFront();
                // reportGrid is private to the control, so it is reached by reflection.
                var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stock);
                // RefreshUi starts the query. Rows arrive later through the message loop, which is
                // why the test pumps until there are some.
                stock.RefreshUi();
                PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);
                Global.Instance.Online = wasOnline;
                form.Hide();

                // 50 on record less the audited 2 gives 48. The expected text is the value as the
                // grid holds it, with four decimals.
                Assert.Equal("48.0000", ((GridRow)grid.PrimaryGrid.Rows[0])["quantity"].Value.ToString());
            }
        }

        [Fact]
        public void TheStoreStockSummaryNarrowedByABarcodeSumsThatGoodAlone()
        {
            // Two records for store 9001: product 30001 with 50 and amount 135, and product 30002
            // with 40 and amount 144. Each product gets its own barcode in product.json.
            using (new StandIn("Stock/stock.record.json", "[{\"storeId\":\"9001\",\"productId\":30001,\"specId\":31001,\"quantity\":50,\"amount\":135},{\"storeId\":\"9001\",\"productId\":30002,\"specId\":31002,\"quantity\":40,\"amount\":144}]",
                "Product/product.json", "[{\"id\":\"30001\",\"barCode\":\"6901234500103\"},{\"id\":\"30002\",\"barCode\":\"6901234500104\"}]"))
            {
                // 库存查询 → 门店汇总 (online), 条码 纯牛奶's: its 50 at 2.7 alone, not the store's whole stock.
                ShownMenu(out var form);
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                var stock = new StockSummaryStoreControl { Dock = DockStyle.Fill };
                form.Controls.Add(stock);
                stock.BringToFront();
                var grid = (SuperGridControl)typeof(StockSummaryStoreControl).GetField("reportGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stock);
                ((Control)typeof(StockSummaryStoreControl).GetField("txtBarCode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stock)).Text = "6901234500103";
                stock.RefreshUi();
                PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);
                Global.Instance.Online = wasOnline;
                form.Hide();

                var row = (GridRow)grid.PrimaryGrid.Rows[0];
                // Only 30001's record counts: quantity 50 and cost price 135 / 50 = 2.7. Both
                // records together would give 90.
                Assert.Equal("50.0000 2.7", row["quantity"].Value + " " + row["costPrice"].Value);
            }
        }

        [Fact]
        public void TheStoreStockSummaryHidesTheCostPriceFromAWorkerWithoutTheCostPriceRight()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"storeId\":\"9001\",\"productId\":30001,\"specId\":31001,\"quantity\":50,\"amount\":135}]"))
            {
                // 库存查询 → 门店汇总 (online) for 收银员, who holds no costprice/select/price.
                Assert.False(Global.Instance.WorkerPriceAuth("costprice", "select", "price"));
                ShownMenu(out var form);
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                var stock = new StockSummaryStoreControl { Dock = DockStyle.Fill };
                form.Controls.Add(stock);
                stock.BringToFront();
                var grid = (SuperGridControl)typeof(StockSummaryStoreControl).GetField("reportGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stock);
                stock.RefreshUi();
                PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);
                Global.Instance.Online = wasOnline;
                form.Hide();

                // Both cost columns must be hidden, and either one being visible fails the test.
                Assert.False(grid.PrimaryGrid.Columns["costAmount"].Visible || grid.PrimaryGrid.Columns["costPrice"].Visible);
            }
        }

        [Fact]
        public void TheStockMovesSummaryBySupplierKeepsAnAuditedOtherOut()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The supplier row is deleted first, so the insert does not collide with a row
                // left by an earlier run.
                db.Execute("delete from pos_supplier where id = '401'");
                db.Insert(new Supplier { Id = "401", No = "S001", Name = "示例食品供应商" });
            }
            // The true argument reloads the supplier cache, so pages built afterwards can offer
            // supplier 401.
            DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.Supplier, true);
            // The stock record and the store product both tie spec 31001 to supplier 401. The line
            // Audited saves names no supplier.
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s68\",\"storeId\":\"9001\",\"productId\":30001,\"specId\":31001,\"supplierId\":\"401\",\"quantity\":50,\"amount\":135}]",
                "Product/store.product.json", "[{\"id\":\"sp1\",\"storeId\":\"9001\",\"productId\":30001,\"specId\":31001,\"supplierId\":\"401\"}]"))
            {
                var menu = ShownMenu(out var form);
                // Saves, then audits, an other-out of 2 of product 30001.
                Audited(menu, "其他出库");

                // 出入库汇总, 供应商 示例食品供应商: the good's 2 gone out, though the document's line names no supplier.
                var summary = BackOfficeEntryTests.Hosted(new StockRecordSummaryParameter { Dock = DockStyle.Fill });
                form.Controls.Add(summary.Parent);
                summary.Parent.BringToFront();
                var grid = (SuperGridControl)BackOfficeEntryTests.Find(summary, x => x is SuperGridControl);
                ((ComboBoxEx)BackOfficeEntryTests.Find(summary, x => x.Name == "cmbSupplier")).SelectedValue = "401";
                PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);
                form.Hide();

                // outQuantity is read from the row's JObject data item. The 2 is Audited's milk
                // quantity.
                Assert.Equal("2", ((JObject)((GridRow)grid.PrimaryGrid.Rows[0]).DataItem)["outQuantity"].ToString());
            }
        }

        [Fact]
        public void AnAuditedOtherInShowsItsLinesWhenViewed()
        {
            using (new StandIn())
            {
                var menu = ShownMenu(out var form);
                // Saved with 酸奶 too, edited down to 纯牛奶; the audited document chosen again once listed, 修改 (查看).
                var list = Audited(menu, "其他入库", new StockTicketLine { ProductId = "30002", ProductNo = "300002", ProductName = "酸奶200g", SpecId = "31002", Quantity = 2, Price = 3.5m });
                // Passing 0 waits for at least one line in the audited document now opened for
                // viewing.
                var editor = Edited(menu, list, 0);
                form.Hide();

                // Only 30001 with quantity 2 may remain. The 酸奶 line taken out by the edit must
                // not come back.
                Assert.Equal(new[] { "30001 2" }, editor.Lines.Select(x => x.ProductId + " " + x.Quantity.ToString("0")));
            }
        }

        /// <summary>A variance list opened by the stock page's button: its title and the numbers of the variances it lists.</summary>
        private static string[] Variances(string button)
        {
            var form = new Form { Width = 1024, Height = 768 };
            var menu = BackOfficeEntryTests.Hosted(new BusinessMenuItem { Dock = DockStyle.Fill });
            form.Controls.Add(menu.Parent);
            form.Show();
            // Open waits for the variance list's first query before the title and rows are read.
            var list = Open<DispatchVarianceListParameter>(menu, button);
            form.Hide();
            // The title comes from the private reportTopControl1 header, which need not match the
            // button text.
            var title = ((ReportTopControl)typeof(DispatchVarianceListParameter).GetField("reportTopControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).Title;
            var rows = ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid.Rows.Cast<GridRow>();
            // The title comes first and each listed No follows, so one array comparison checks
            // both.
            return new[] { title }.Concat(rows.Select(x => ((DispatchVarianceLists)x.DataItem).No)).ToArray();
        }

        [Fact]
        public void EachVarianceListOpensUnderItsOwnTitleAndListsItsOwnType()
        {
            // Two variances for store 9001, CY0 with ticketType 0 and CY1 with ticketType 1. Each
            // button must list only one of them.
            using (new StandIn("Stock/dispatch.variance.json", "[{\"id\":\"v0\",\"no\":\"CY0\",\"storeId\":\"9001\",\"ticketType\":0,\"status\":0,\"refStatus\":0},{\"id\":\"v1\",\"no\":\"CY1\",\"storeId\":\"9001\",\"ticketType\":1,\"status\":0,\"refStatus\":0}]"))
            {
                // The button reads 统配收货差异 but the expected title is 直配收货差异.
                Assert.Equal(new[] { "直配收货差异", "CY0" }, Variances("统配收货差异"));
                // For 店间直调差异 the title matches the button text, and only CY1 is listed.
                Assert.Equal(new[] { "店间直调差异", "CY1" }, Variances("店间直调差异"));
            }
        }

        /// <summary>The stand-in's stores: this till's 0001 and 二号门店 0002, whose asks 0001 dispatches.</summary>
        private const string TwoStores = "[{\"id\":\"9001\",\"code\":\"0001\"},{\"id\":\"9002\",\"code\":\"0002\",\"name\":\"二号门店\"}]";

        /// <summary>Runs the test with another store held by the till (its store list reloaded), removed after it.</summary>
        private static void WithStore(StoreInfo store, Action test)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The store is inserted into the local database before the cache reload, so the
                // reload includes it.
                db.Insert(store);
            }
            // Reloaded so that pages built during the test see the added store.
            DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreList, true);
            // finally deletes the row and reloads the cache even when the test throws, so later
            // tests see the store list without it.
            try
            {
                test();
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The delete is by id, with @0 bound to store.Id.
                    db.Execute("delete from pos_store_info where id = @0", store.Id);
                }
                DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreList, true);
            }
        }

        [Fact]
        public void AStoreTransferReceiptTakesThePickedGoodsAtTheirWholesalePrice()
        {
            // Store 9002 (0002) is added locally for the length of this test.
            WithStore(new StoreInfo { Id = "9002", Code = "0002", Name = "二号门店" }, () =>
            {
                // The store products give each good a postPrice and a batchPrice: milk 2.7 and
                // 3.6, yogurt 3.6 and 4.8. The assert expects the batchPrice values.
                using (new StandIn(
                    "Product/store.product.json", "[{\"id\":32001,\"productId\":30001,\"specId\":31001,\"storeId\":\"9001\",\"postPrice\":2.7,\"batchPrice\":3.6},{\"id\":32002,\"productId\":30002,\"specId\":31002,\"storeId\":\"9001\",\"postPrice\":3.6,\"batchPrice\":4.8}]",
                    "Product/product.json", "[{\"id\":30001,\"name\":\"纯牛奶250ml\",\"categoryId\":101},{\"id\":30002,\"name\":\"酸奶200g\",\"categoryId\":101}]"))
                {
                    var menu = ShownMenu(out var form);
                    // 店间直调收货 → 新增 → 选择商品: 纯牛奶 ×4 and 酸奶 ×2 picked, 确定.
                    BackOfficeEntryTests.Invoke(Open<DispatchReceiveListParameter>(menu, "店间直调收货"), "OnAddTouchClick", null, null);
                    var add = menu.Parent.Controls.OfType<DispatchReceiveAddParameter>().Single(x => x.Visible);
                    // 选择商品 puts a SelectProductForm inside a TransparentFormExt overlay.
                    BackOfficeEntryTests.Invoke(add, "OnSelectProductTouchClick", null, null);
                    // the window manager activates the overlay, which then shows the picker it owns
                    var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x) is SelectProductForm);
                    // OnActivated is protected on Form, so it is called by reflection. This makes
                    // the overlay show its picker without waiting for the window to gain focus.
                    typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(overlay, new object[] { EventArgs.Empty });
                    // The private _form field holds the picker that the overlay owns.
                    var picker = (SelectProductForm)typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(overlay);
                    // its first category's goods (乳品 where the till holds categories), else all goods as asked here
                    BackOfficeEntryTests.Invoke(picker, "DoQuery", 1, 20, null, string.Empty);
                    // productControl1 is the picker's tile control. Its private _dataSource list
                    // is what the clicks below index into.
                    var tiles = typeof(SelectProductForm).GetField("productControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
                    List<ProductExt> listed = null;
                    // The wait ends when the tile list holds exactly the two goods. The assignment
                    // inside the lambda keeps the last list read for the loop.
                    PumpUntil(() => (listed = (List<ProductExt>)tiles.GetType().GetField("_dataSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tiles))?.Count == 2);
                    // One click per unit: four clicks on index 0 and two on index 1 give milk ×4
                    // and yogurt ×2.
                    foreach (var good in new[] { 0, 0, 0, 0, 1, 1 })
                    {
                        BackOfficeEntryTests.Invoke(picker, "OnProductClick", picker, new ProductEventArgs(listed[good]));
                    }
                    // A MetroTileItem tagged 确定 is passed as sender, so the bottom bar handler
                    // takes the 确定 branch.
                    BackOfficeEntryTests.Invoke(picker, "OnBottomFuncItemClick", new MetroTileItem { Tag = "确定" }, EventArgs.Empty);
                    // The add page's grid holds the picked lines once 确定 has run.
                    var rows = ((SuperGridControl)BackOfficeEntryTests.Find(add, x => x is SuperGridControl)).PrimaryGrid.Rows.Cast<GridRow>().ToList();
                    form.Hide();

                    // The prices are the batchPrice values 3.6 and 4.8, not the postPrice ones.
                    Assert.Equal(new[] { 3.6m, 4.8m }, rows.Select(x => (decimal)x["price"].Value));
                    // Total amount: 4 × 3.6 + 2 × 4.8 = 14.4 + 9.6 = 24.0.
                    Assert.Equal(24.0m, rows.Sum(x => (decimal)x["amount"].Value));
                }
            });
        }

        /// <summary>The receipt list's 新增 → 引用单据: the numbers of the dispatches its picker lists.</summary>
        private static string[] Quoted(BusinessMenuItem menu, string button)
        {
            // Opens the receipt list for the button and clicks its 新增 at once.
            BackOfficeEntryTests.Invoke(Open<DispatchReceiveListParameter>(menu, button), "OnAddTouchClick", null, null);
            // OnQuoteClick is 引用单据. It opens a SelectDispatchTicketForm inside an overlay.
            BackOfficeEntryTests.Invoke(menu.Parent.Controls.OfType<DispatchReceiveAddParameter>().Single(x => x.Visible), "OnQuoteClick", null, EventArgs.Empty);
            // The FieldInfo for _form is kept, so it serves both the overlay search and the read
            // of the picker.
            var form = typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
            // OpenForms lists forms in the order they opened, so Last takes the newest overlay
            // holding this picker type.
            var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => form.GetValue(x) is SelectDispatchTicketForm);
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(overlay, new object[] { EventArgs.Empty });
            var picker = (SelectDispatchTicketForm)form.GetValue(overlay);
            var rows = ((SuperGridControl)typeof(SelectDispatchTicketForm).GetField("reportGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).PrimaryGrid;
            // The picker's own search is invoked, and a non-null source is taken as its result.
            BackOfficeEntryTests.Invoke(picker, "OnQueryTouchClick", null, null);
            PumpUntil(() => rows.DataSource != null);
            // The picker is closed before reading, and the grid reference was taken beforehand.
            BackOfficeEntryTests.Invoke(picker, "OnTopCloseClick", null, EventArgs.Empty);
            // The source is read as DispatchTicketLists and reduced to the document numbers.
            return ((IEnumerable<DispatchTicketLists>)rows.DataSource).Select(x => x.No).ToArray();
        }

        [Fact]
        public void EachReceiptQuotesOnlyItsOwnKindOfDispatch()
        {
            // the head office, whom 总部直配收货 receives from
            WithStore(new StoreInfo { Id = "9000", Code = "0000", Name = "总部" }, () =>
            {
                // PS1 (DTDR, from 9000) and DB1 (DTDA, from 9002) are both for store 9001, with
                // status 1 and refStatus 1, so only their kind sets them apart.
                using (new StandIn("Stock/dispatch.ticket.json", "[{\"id\":3501,\"no\":\"PS1\",\"ticketType\":\"DTDR\",\"storeId\":\"9001\",\"dispatchStoreId\":\"9000\",\"status\":1,\"refStatus\":1},"
                    + "{\"id\":3502,\"no\":\"DB1\",\"ticketType\":\"DTDA\",\"storeId\":\"9001\",\"dispatchStoreId\":\"9002\",\"status\":1,\"refStatus\":1}]"))
                {
                    var menu = ShownMenu(out var form);
                    // Both calls use one menu, and each opens its own list and add page.
                    var hq = Quoted(menu, "总部统配收货");
                    var store = Quoted(menu, "店间直调收货");
                    form.Hide();

                    // 总部统配收货 may quote only PS1, and 店间直调收货 only DB1.
                    Assert.Equal(new[] { "PS1" }, hq);
                    Assert.Equal(new[] { "DB1" }, store);
                }
            });
        }

        /// <summary>
        /// 店间直调发货 → 新增 → 引用单据: the asks its picker lists (number and 发货状态), and the lines of the add page
        /// once the first is picked (product and quantity).
        /// </summary>
        private static string[] Picked(BusinessMenuItem menu, out string[] listed)
        {
            var picker = AskPicker(menu, out var add, out var asks);
            // Each listed ask becomes its No and its RefStatusStr text, for example SQ1 待处理.
            listed = asks.Rows.Cast<GridRow>().Select(x => (DispatchAskgoodsTicketLists)x.DataItem).Select(x => x.No + " " + x.RefStatusStr).ToArray();
            // The pick is made inside the Till.TillPage.Confirming scope, which is disposed as
            // soon as RefrenceTicket returns.
            using (Till.TillPage.Confirming())
            {
                // RefrenceTicket is called with the first row's data item, and that ask is the one
                // picked.
                BackOfficeEntryTests.Invoke(picker, "RefrenceTicket", asks.Rows.Cast<GridRow>().First().DataItem);
            }
            // Each add page line becomes its productId and its dispatchQuantity with no decimals,
            // for example 30001 2.
            return ((SuperGridControl)BackOfficeEntryTests.Find(add, x => x is SuperGridControl)).PrimaryGrid.Rows.Cast<GridRow>()
                .Select(x => x["productId"].Value + " " + ((decimal)x["dispatchQuantity"].Value).ToString("0")).ToArray();
        }

        /// <summary>店间直调发货 → 新增 → 引用单据: its picker, its add page and its asks' grid once it lists any.</summary>
        private static SelectAskTicketForm AskPicker(BusinessMenuItem menu, out DispatchTicketAddParameter add, out GridPanel asks)
        {
            // Opens 店间直调发货's list and clicks its 新增 at once.
            BackOfficeEntryTests.Invoke(Open<DispatchTicketListParameter>(menu, "店间直调发货"), "OnAddTouchClick", null, null);
            add = menu.Parent.Controls.OfType<DispatchTicketAddParameter>().Single(x => x.Visible);
            // 引用单据 on the add page opens the SelectAskTicketForm inside an overlay.
            BackOfficeEntryTests.Invoke(add, "OnQuoteClick", null, EventArgs.Empty);
            var field = typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
            var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => field.GetValue(x) is SelectAskTicketForm);
            // The protected OnActivated is called by reflection so the overlay shows the picker.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(overlay, new object[] { EventArgs.Empty });
            var picker = (SelectAskTicketForm)field.GetValue(overlay);
            var grid = ((SuperGridControl)typeof(SelectAskTicketForm).GetField("reportGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).PrimaryGrid;
            // The picker loads its asks on its own. The wait ends at the first row, or silently
            // after PumpUntil's 20 seconds.
            PumpUntil(() => grid.Rows.Count > 0);
            // asks is set only after the wait, so callers receive the grid already filled.
            asks = grid;
            return picker;
        }

        [Fact]
        public void TheAskPickersTicketNumberSearchListsOnlyThatTicketInEitherList()
        {
            // Store 0002 exists locally for the test, and TwoStores gives both stores.
            WithStore(new StoreInfo { Id = "9002", Code = "0002", Name = "二号门店" }, () =>
            {
                // 0002's asks SQ1 and SQ2 to 0001, both to dispatch; its variances CY1 and CY2, over, for 0001 to dispatch
                using (new StandIn("Store/store.info.json", TwoStores,
                    "Stock/dispatch.askgoods.ticket.json", "[{\"id\":3401,\"no\":\"SQ1\",\"type\":\"DD\",\"storeId\":\"9002\",\"dispatchStoreNo\":\"0001\",\"status\":1,\"refStatus\":1},"
                        + "{\"id\":3402,\"no\":\"SQ2\",\"type\":\"DD\",\"storeId\":\"9002\",\"dispatchStoreNo\":\"0001\",\"status\":1,\"refStatus\":1}]",
                    "Stock/dispatch.variance.json", "[{\"id\":\"v1\",\"no\":\"CY1\",\"type\":\"over\",\"ticketType\":1,\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":1,\"refStatus\":1},"
                        + "{\"id\":\"v2\",\"no\":\"CY2\",\"type\":\"over\",\"ticketType\":1,\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":1,\"refStatus\":1}]"))
                {
                    // The add page is discarded. Only the picker and its asks grid are needed.
                    var picker = AskPicker(ShownMenu(out var form), out _, out var asks);
                    // 单据编号 typed, 搜索: the asks then listed
                    string[] Searched(string no)
                    {
                        ((TextBoxX)typeof(SelectAskTicketForm).GetField("txtTicketNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).Text = no;
                        // Captured so the wait can detect the new result of the search.
                        var before = asks.DataSource;
                        // OnQueryTouchClick is the picker's 搜索, run with the number just typed
                        // into txtTicketNo.
                        BackOfficeEntryTests.Invoke(picker, "OnQueryTouchClick", null, null);
                        PumpUntil(() => asks.DataSource != before);
                        return asks.Rows.Cast<GridRow>().Select(x => ((DispatchAskgoodsTicketLists)x.DataItem).No).ToArray();
                    }
                    // SQ2 must narrow the list to SQ2 alone.
                    var second = Searched("SQ2");
                    // A number that matches nothing must leave the list empty.
                    var unknown = Searched("99999");
                    // 单据编号 typed, 调拨差异单 chosen (which searches): the variances then listed
                    ((TextBoxX)typeof(SelectAskTicketForm).GetField("txtTicketNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).Text = "CY2";
                    // reportGrid2 is the picker's second grid, the one that shows variances.
                    var variances = ((SuperGridControl)typeof(SelectAskTicketForm).GetField("reportGrid2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).PrimaryGrid;
                    ((CheckBoxX)typeof(SelectAskTicketForm).GetField("chkV", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).Checked = true;
                    ((CheckBoxX)typeof(SelectAskTicketForm).GetField("chkDD", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker)).Checked = false;
                    // Ticking chkV and clearing chkDD triggers the search with no click. The wait
                    // only needs a non-null variance source.
                    PumpUntil(() => variances.DataSource != null);
                    var variance = variances.Rows.Cast<GridRow>().Select(x => ((DispatchVarianceLists)x.DataItem).No).ToArray();
                    // The picker is closed before the asserts, so no overlay is left on the form.
                    BackOfficeEntryTests.Invoke(picker, "OnTopCloseClick", null, EventArgs.Empty);
                    form.Hide();

                    Assert.Equal(new[] { "SQ2" }, second);
                    Assert.Empty(unknown);
                    Assert.Equal(new[] { "CY2" }, variance);
                }
            });
        }

        [Fact]
        public void AStoreDispatchQuotesAnotherStoresAuditedAskAndLoadsItsLines()
        {
            // Store 0002 is added locally for the test.
            WithStore(new StoreInfo { Id = "9002", Code = "0002", Name = "二号门店" }, () =>
            {
                // 0002's 店间直调申请 to 0001: SQ1 to dispatch, SQ0 dispatched in full; an unaudited dispatch DO1 quoting neither
                using (new StandIn("Store/store.info.json", TwoStores,
                    "Stock/dispatch.askgoods.ticket.json", "[{\"id\":3401,\"no\":\"SQ1\",\"type\":\"DD\",\"storeId\":\"9002\",\"dispatchStoreNo\":\"0001\",\"status\":1,\"refStatus\":1},"
                        + "{\"id\":3402,\"no\":\"SQ0\",\"type\":\"DD\",\"storeId\":\"9002\",\"dispatchStoreNo\":\"0001\",\"status\":1,\"refStatus\":3}]",
                    "Stock/dispatch.askgoods.ticket.detail.json", "[{\"id\":3411,\"ticketId\":3401,\"storeId\":\"9002\",\"productId\":30001,\"specId\":31001,\"quantity\":2}]",
                    "Stock/dispatch.ticket.json", "[{\"id\":3501,\"no\":\"DO1\",\"type\":\"DTD\",\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":0,\"refStatus\":1}]"))
                {
                    var menu = ShownMenu(out var form);
                    // Picked lists the asks, then picks SQ1, whose only detail is 2 of 30001.
                    var lines = Picked(menu, out var listed);
                    form.Hide();

                    // SQ1 has refStatus 1, shown as 待处理. SQ0 has refStatus 3 and is not listed.
                    Assert.Equal(new[] { "SQ1 待处理" }, listed);
                    // The add page takes SQ1's single line, 2 of 30001.
                    Assert.Equal(new[] { "30001 2" }, lines);
                }
            });
        }

        [Fact]
        public void AnAuditedDispatchOfPartOfAnAskLeavesItPartlyDispatchedAndTheNextPickLoadsWhatIsLeft()
        {
            // Store 0002 is added locally, and SQ1 asks for 2 of 30001 and 3 of 30002.
            WithStore(new StoreInfo { Id = "9002", Code = "0002", Name = "二号门店" }, () =>
            {
                // 0002's ask SQ1 of 纯牛奶 2 and 酸奶 3; DO1, unaudited, dispatches its 纯牛奶 2
                using (new StandIn("Store/store.info.json", TwoStores,
                    "Stock/dispatch.askgoods.ticket.json", "[{\"id\":3401,\"no\":\"SQ1\",\"type\":\"DD\",\"storeId\":\"9002\",\"dispatchStoreNo\":\"0001\",\"status\":1,\"refStatus\":1}]",
                    "Stock/dispatch.askgoods.ticket.detail.json", "[{\"id\":3411,\"ticketId\":3401,\"productId\":30001,\"specId\":31001,\"quantity\":2},{\"id\":3412,\"ticketId\":3401,\"productId\":30002,\"specId\":31002,\"quantity\":3}]",
                    "Stock/dispatch.ticket.json", "[{\"id\":3501,\"no\":\"DO1\",\"type\":\"DTD\",\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":0,\"refStatus\":1,\"askGoodsTicketId\":3401,"
                        + "\"setDate\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"detailList\":[{\"productId\":30001,\"specId\":31001,\"dispatchQuantity\":2}]}]"))
                {
                    var menu = ShownMenu(out var form);
                    // 店间直调发货: DO1 chosen, 审核, confirmed.
                    var list = Open<DispatchTicketListParameter>(menu, "店间直调发货");
                    var rows = ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid;
                    // DO1 is the only listed dispatch. It is made active so the audit handler acts
                    // on it.
                    rows.SetActiveRow((GridRow)rows.Rows[0]);
                    var unaudited = rows.DataSource;
                    // The audit and its wait both run inside the Confirming scope, which is
                    // disposed only after the list has queried again.
                    using (Till.TillPage.Confirming())
                    {
                        BackOfficeEntryTests.Invoke(list, "OnConfirmTouchClick", null, null);
                        PumpUntil(() => rows.DataSource != unaudited);
                    }
                    // The ask is picked again once DO1 is audited.
                    var lines = Picked(menu, out var listed);
                    form.Hide();

                    // SQ1 now shows 部分发货. Only 30002's 3 is left: milk 2 − 2 = 0, yogurt 3 − 0 =
                    // 3.
                    Assert.Equal(new[] { "SQ1 部分发货" }, listed);
                    Assert.Equal(new[] { "30002 3" }, lines);
                }
            });
        }

        [Fact]
        public void DispatchDetailsListAnAuditedDispatchsLines()
        {
            // One timestamp serves as every dispatch's checkDate.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // PS1 audited and received in part; PS2 of the same kind unaudited; DB1 audited, 店间直调 from 0002
            using (new StandIn(
                "Stock/dispatch.ticket.json", "[{\"id\":3501,\"no\":\"PS1\",\"ticketType\":\"DTDR\",\"storeId\":\"9001\",\"dispatchStoreId\":\"9000\",\"status\":1,\"checkDate\":\"" + now + "\"},"
                    + "{\"id\":3502,\"no\":\"PS2\",\"ticketType\":\"DTDR\",\"storeId\":\"9001\",\"dispatchStoreId\":\"9000\",\"status\":0,\"checkDate\":\"" + now + "\"},"
                    + "{\"id\":3503,\"no\":\"DB1\",\"type\":\"DTD\",\"storeId\":\"9001\",\"dispatchStoreId\":\"9002\",\"status\":1,\"checkDate\":\"" + now + "\"}]",
                "Stock/dispatch.ticket.detail.json", "[{\"id\":3511,\"ticketId\":3501,\"productId\":30001,\"specId\":31001,\"dispatchQuantity\":10,\"amount\":27},{\"id\":3512,\"ticketId\":3501,\"productId\":30002,\"specId\":31002,\"dispatchQuantity\":4,\"amount\":14.4},"
                    + "{\"id\":3521,\"ticketId\":3502,\"productId\":30001,\"specId\":31001,\"dispatchQuantity\":5,\"amount\":13.5},{\"id\":3531,\"ticketId\":3503,\"productId\":30002,\"specId\":31002,\"dispatchQuantity\":6,\"amount\":21.6}]",
                "Stock/dispatch.receive.ticket.json", "[{\"id\":3601,\"dispatchTicketId\":3501,\"status\":1,\"detailList\":[{\"specId\":31001,\"receiveQuantity\":8,\"amount\":21.6}]}]",
                "Product/product.json", "[{\"id\":30001,\"name\":\"纯牛奶250ml\"},{\"id\":30002,\"name\":\"酸奶200g\"}]"))
            {
                // Only the menu and the form are used, because this page is opened without an add
                // step.
                var menu = ShownMenu(out var form);
                // 配送明细, 单据类型 总部直配收货, 搜索.
                var page = Open<DispatchTicketInfoParameter>(menu, "配送明细");
                ((ComboBox)typeof(DispatchTicketInfoParameter).GetField("cmbTicketType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).SelectedItem = "总部直配收货";
                // The page's grid is read by type because it is the one SuperGridControl inside
                // the page.
                var rows = ((SuperGridControl)BackOfficeEntryTests.Find(page, x => x is SuperGridControl)).PrimaryGrid;
                // The source from the page's own first query, which the search must replace.
                var first = rows.DataSource;
                // The search runs with 总部直配收货 already chosen in the private cmbTicketType box.
                BackOfficeEntryTests.Invoke(page, "OnQueryTouchClick", null, null);
                PumpUntil(() => rows.DataSource != first);
                form.Hide();

                // Only PS1's two lines: PS2 has status 0 and DB1 is another kind. Milk: 10
                // dispatched, 8 received for 21.6 (8 × 2.7). Yogurt: 4 dispatched, none received,
                // so 0 and 0.
                Assert.Equal(new[] { "PS1 纯牛奶250ml 10 8 21.6", "PS1 酸奶200g 4 0 0" }, rows.Rows.Cast<GridRow>()
                    .Select(x => x["ticketNo"].Value + " " + x["productName"].Value + " " + x["dispatchQuantity"].Value + " " + x["receiveQuantity"].Value + " " + x["receiveAmount"].Value));
            }
        }

        [Fact]
        public void AStoreReturnListsOnlyItsOwnKindOfDispatch()
        {
            // Both dispatches use this timestamp as their setDate.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            using (new StandIn("Stock/dispatch.ticket.json", "[{\"id\":3501,\"no\":\"DO1\",\"type\":\"DTD\",\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":0,\"refStatus\":1,\"setDate\":\"" + now + "\"},"
                + "{\"id\":3502,\"no\":\"DR1\",\"type\":\"DTR\",\"storeId\":\"9002\",\"dispatchStoreId\":\"9001\",\"status\":0,\"refStatus\":1,\"setDate\":\"" + now + "\"}]"))
            {
                var menu = ShownMenu(out var form);
                // This is the same list type as 店间直调发货, and the button alone chooses the kind
                // listed.
                var list = Open<DispatchTicketListParameter>(menu, "店间直调退货");
                form.Hide();

                // DO1 is of type DTD and DR1 of type DTR. Only DR1 may appear under 店间直调退货.
                Assert.Equal(new[] { "DR1" }, ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid.Rows.Cast<GridRow>().Select(x => ((DispatchTicketLists)x.DataItem).No));
            }
        }

        [Fact]
        public void AStocktakeIsSavedAndListed()
        {
            using (new StandIn())
            {
                // 商品盘点单 saves a one-line stocktake, and its list must show at least one row.
                Assert.True(MakeDocument<InventoryCheckListParameter>("商品盘点单") > 0);
            }
        }

        [Fact]
        public void AStocktakesCountLinesAndItsUncountedGoodAreListedByItsNumber()
        {
            // PD1 counts 纯牛奶 and 全麦面包 (its 盘点号申请's lines, as the POS sends them), its count ticket (taken by it) 53 纯牛奶; PD2 another stocktake's count.
            using (new StandIn(
                "Inventory/inventory.apply.json", "[{\"id\":7001,\"storeId\":\"9001\",\"no\":\"PD1\",\"status\":1,\"detailList\":[{\"productId\":30001,\"specId\":31001,\"quantity\":1},{\"productId\":30003,\"specId\":31003,\"quantity\":1}]}]",
                "Inventory/inventory.check.json", "[{\"id\":7101,\"storeId\":\"9001\",\"checkId\":7001,\"checkNo\":\"PD1\",\"detailList\":[{\"specId\":31001,\"quantity\":53}]},{\"id\":7102,\"storeId\":\"9001\",\"checkId\":7002,\"checkNo\":\"PD2\"}]",
                "Inventory/inventory.check.detail.json", "[{\"id\":7111,\"ticketId\":7101,\"storeId\":\"9001\",\"productName\":\"纯牛奶250ml\",\"specId\":31001,\"quantity\":53},"
                    + "{\"id\":7121,\"ticketId\":7102,\"storeId\":\"9001\",\"productName\":\"酸奶200g\",\"specId\":31002,\"quantity\":50}]",
                "Product/product.spec.json", "[{\"id\":31003,\"productId\":30003}]",
                "Product/product.json", "[{\"id\":30003,\"name\":\"全麦面包\"}]"))
            {
                // The menu is shared by both lookups below.
                var menu = ShownMenu(out var form);
                // 盘点明细, then 漏盘商品: 盘点批号 PD1, 搜索.
                Func<string, List<string>> listed = button =>
                {
                    // This is the same click as in Open, but it does not wait for a first query.
                    // The explicit search below is what the test waits on.
                    BackOfficeEntryTests.Invoke(menu, "PanelX_Click", BackOfficeEntryTests.Find(menu, x => x.Text == button && x.Tag != null), EventArgs.Empty);
                    // Takes the first visible page whose type name starts with InventoryCheck,
                    // which is how both pages are found without naming their types.
                    var page = menu.Parent.Controls.OfType<AbstractTabItem>().First(x => x.Visible && x.GetType().Name.StartsWith("InventoryCheck"));
                    ((Control)page.GetType().GetField("txtApplyNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Text = "PD1";
                    var rows = ((SuperGridControl)BackOfficeEntryTests.Find(page, x => x is SuperGridControl)).PrimaryGrid;
                    // The source from the page's own first query, which the search must replace.
                    var first = rows.DataSource;
                    BackOfficeEntryTests.Invoke(page, "OnQueryTouchClick", null, null);
                    PumpUntil(() => rows.DataSource != first);
                    // checkQuantity is read only on InventoryCheckInfoParameter's rows, so only
                    // the 盘点明细 lines carry the counted quantity.
                    return rows.Rows.Cast<GridRow>().Select(x => x["checkNo"].Value + " " + x["productName"].Value + (page is InventoryCheckInfoParameter ? " " + x["checkQuantity"].Value : string.Empty)).ToList();
                };
                // 盘点明细 is opened and searched first, then 漏盘商品 on the same menu.
                var counted = listed("盘点明细");
                var missed = listed("漏盘商品");
                form.Hide();

                // PD1's count ticket 7101 holds 53 of spec 31001. PD2's 酸奶 line belongs to ticket
                // 7102 and must not be listed.
                Assert.Equal(new[] { "PD1 纯牛奶250ml 53" }, counted);
                // PD1's apply lists specs 31001 and 31003. 31001 was counted, so 31003, product
                // 30003 (全麦面包) by product.spec.json, is the uncounted one.
                Assert.Equal(new[] { "PD1 全麦面包" }, missed);
            }
        }
    }
}
