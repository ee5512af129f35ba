/*
 * Runs the till's stored-value card pay, wholesale, stock, stocktake, member list and goods picker
 * screens against StandIn JSON, mostly by hosting the real screen in a shown form and invoking its
 * private handlers by reflection. The constructor calls UseStore on the core database and turns
 * Online on; Dispose restores the earlier Online value. Because results can arrive after a handler
 * returns, steps wait through StockDocumentTests.PumpUntil for a grid's data source or rows, and
 * 100 ms timers close DialogForm2, NewDialogForm or modal forms so handlers that raise dialogs
 * return. Rows lists the rows of the first SuperGridControl in a tab; Listed opens
 * SelectProductForm and returns the stock of the single good it lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Stock;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The OpenAPI stand-in through the till's own screens: the card password and a frozen card at a stored-value pay,
    /// the 批发 list for all customers, 出入库明细 for today, a stocktake from 盘点号申请 to 库存查询,
    /// 会员管理's 开户门店 and the goods pickers' stock.
    /// </summary>
    [Collection("Core database")]
    public class Server5Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Formatted once when the class loads and served as setDate or ticketDate, so those
        /// records fall on the day the tests run.
        /// </summary>
        private static readonly string Now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// Read when the test object is built, before the constructor sets Online to true.
        /// </summary>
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
            // isNoPwd 0, so the card asks for a password; it holds 100.
            const string card = "{\"cardNo\":\"C52\",\"isStoredValue\":1,\"isNoPwd\":0,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            // The member's password is DesUtils' encryption of 654321, so the 123456 tried first
            // is wrong.
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m52\",\"name\":\"郑二\",\"mobile\":\"13900000052\",\"password\":\"" + DesUtils.EncryptString("654321") + "\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            {
                StandInBookkeepingTests.CardPayMode();
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "g1", 30m, 1);
                // The member is looked up through MemberUtils and set on the sale with IsMember 1
                // before the totals are calculated.
                order.Member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000052").Item3;
                order.MemberId = order.Member.Id;
                order.IsMember = 1;
                OrderUtils.Calculate(order);
                int alerts = 0;
                // Every 100 ms each open DialogForm2 is counted and closed.
                var closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => { alerts++; x.Close(); });
                try
                {
                    // 储值卡: the card's password typed, 确定; the old one (123456), then the new one.
                    StandInBookkeepingTests.PayAtThePayScreen(order, null, "02", () =>
                    {
                        // The card pay dialog is the one hosted by the newest overlay.
                        var form = Server3Tests.Child<CardPayForm2>();
                        var password = (TextBox)typeof(CardPayForm2).GetField("txtPwd", Hidden).GetValue(form);
                        password.Text = "123456";
                        // The timer runs only around the wrong attempt, so alerts counts the
                        // refusal of 123456 alone.
                        closer.Start();
                        typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                        // Stopped before the right password, so that attempt's outcome is not
                        // counted.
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

                // The 30 sale came off the card: 100 - 30 = 70.
                Assert.Equal(70m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000052").Item3.DefaultCard.TotalAmount);
            }
        }

        [Fact]
        public void AFrozenCardIsRefusedAtTheStoredValuePayAndPaysOnceUnfrozen()
        {
            // isNoPwd 1, so no password is typed for this card.
            const string card = "{\"cardNo\":\"C62\",\"isStoredValue\":1,\"isNoPwd\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m62\",\"name\":\"冯二\",\"mobile\":\"13900000062\",\"cardNo\":\"C62\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            using (var manager = new VipCardManagerForm())
            using (var closer = new Timer { Interval = 100 })
            {
                StandInBookkeepingTests.CardPayMode();
                Func<Member> member = () => MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000062").Item3;
                // Applies a card status change: refreshes the manager with a fresh lookup and the
                // key code, then confirms.
                Action<ModuleKeyCode> status = type =>
                {
                    manager.RefreshUi(member(), type);
                    typeof(VipCardManagerForm).GetMethod("OnOkClick", Hidden).Invoke(manager, null);
                };
                // 会员 → 冻结, then the member taken on the sale
                status(ModuleKeyCode.vip_update_status);
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "g1", 30m, 1);
                order.Member = member();
                order.MemberId = order.Member.Id;
                order.IsMember = 1;
                OrderUtils.Calculate(order);
                // Alerts are closed here without counting.
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => x.Close());
                closer.Start();
                // 储值卡 确定 refused; 解冻, the card looked up again by Enter on its number, 确定
                StandInBookkeepingTests.PayAtThePayScreen(order, null, "02", () =>
                {
                    var form = Server3Tests.Child<CardPayForm2>();
                    typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                    // The refusal is shown as a label on the pay form itself.
                    Assert.Contains(form.Controls.OfType<Label>(), x => x.Text == "会员卡状态非法");
                    status(ModuleKeyCode.会员卡解冻);
                    // With the card number box active, Enter through ProcessCmdKey looks the card
                    // up again, so the next 确定 works with the status after 解冻.
                    form.ActiveControl = (TextBox)typeof(CardPayForm2).GetField("txtCardNo", Hidden).GetValue(form);
                    typeof(CardPayForm2).GetMethod("ProcessCmdKey", Hidden).Invoke(form, new object[] { new Message(), Keys.Enter });
                    typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                });

                // Paid once unfrozen: 100 - 30 leaves 70.
                Assert.Equal(70m, member().DefaultCard.TotalAmount);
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
                // Hosted wraps the screen in a parent, which is docked and added to the form.
                var list = BackOfficeEntryTests.Hosted(new WholesaleTicketParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                // 批发出库单 under 全部批发客户, as it opens: today's tickets.
                list.Reload(WholesaleTicketTypeEnum.Wholesale.Name());
                var grid = (DevComponents.DotNetBar.SuperGrid.SuperGridControl)typeof(WholesaleTicketParameter).GetField("superGridControl1", Hidden).GetValue(list);
                // Waits until the grid has a data source.
                StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.DataSource != null);
                form.Hide();

                // Exactly one ticket, PF5201, dated today through setDate.
                Assert.Equal("PF5201", ((WholesaleListResponse)((IList)grid.PrimaryGrid.DataSource).Cast<object>().Single()).no);
            }
        }

        [Fact]
        public void AWholesaleAuditTheServerDoesNotTakeIsToldAsFailed()
        {
            using (new StandIn(
                "Wholesale/wholesale.customer.json", "[{\"id\":7052,\"code\":\"C052\",\"name\":\"批发客户\"}]",
                "Wholesale/wholesale.sell.json", "[{\"id\":5202,\"no\":\"PF5202\",\"wholesaleSellInfo\":{\"customerId\":7052,\"storeId\":9001,\"status\":0,\"refStatus\":0,\"balanceStatus\":0,\"paymentStatus\":0,\"paidAmount\":0,\"printNum\":0,\"setDate\":\"" + Now + "\"},\"productList\":[]}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var closer = new Timer { Interval = 100 })
            {
                var list = BackOfficeEntryTests.Hosted(new WholesaleTicketParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                list.Reload(WholesaleTicketTypeEnum.Wholesale.Name());
                var grid = (SuperGridControl)typeof(WholesaleTicketParameter).GetField("superGridControl1", Hidden).GetValue(list);
                StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.DataSource != null);
                // Row 0, the only ticket, is made active so 审核 acts on it.
                grid.PrimaryGrid.SetActiveRow((GridRow)grid.PrimaryGrid.Rows[0]);
                // The server is out of reach when 审核 is confirmed.
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Every URL is pointed at port 1 on the local host, where no connection is
                    // expected to succeed.
                    db.Execute("update pos_urls set url = '127.0.0.1:1'");
                }
                // Refresh makes OpenApiUtils take up the changed URLs.
                OpenApiUtils.Instance.Refresh();
                bool told = false;
                // Each modal form found is answered OK, so a confirmation lets the audit go on and
                // a failure dialog closes; told notes a NewFailDialogForm.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => { told |= x is NewFailDialogForm; x.DialogResult = DialogResult.OK; });
                closer.Start();
                // 审核 runs through the list's private handler with null sender and arguments.
                BackOfficeEntryTests.Invoke(list, "OnConfirmTouchClick", null, null);
                form.Hide();

                Assert.True(told);
            }
        }

        [Fact]
        public void TodaysStockMovesListOnlyTodaysMoves()
        {
            // Two records for store 9001: QC52 dated on another day with +50, and XS52 dated Now
            // with -2.
            using (new StandIn("Stock/stock.record.json",
                "[{\"id\":\"r1\",\"storeId\":\"9001\",\"productId\":1,\"specId\":1,\"ticketNo\":\"QC52\",\"ticketDate\":\"2026-12-01 08:00:00\",\"quantity\":50},"
                + "{\"id\":\"r2\",\"storeId\":\"9001\",\"productId\":1,\"specId\":1,\"ticketNo\":\"XS52\",\"ticketDate\":\"" + Now + "\",\"quantity\":-2}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                // 出入库明细, as it opens (今天), 搜索.
                var moves = BackOfficeEntryTests.Hosted(new StockRecordInfoParameter { Dock = DockStyle.Fill });
                form.Controls.Add(moves.Parent);
                form.Show();
                // 搜索 runs through its private handler with the screen's opening dates.
                BackOfficeEntryTests.Invoke(moves, "OnQueryTouchClick", null, null);
                StockDocumentTests.PumpUntil(() => Rows(moves).Count > 0);
                form.Hide();

                // Only XS52, the move dated today, is listed.
                Assert.Equal(new[] { "XS52" }, Rows(moves).Select(x => (string)((JObject)x.DataItem)["ticketNo"]));
            }
        }

        [Fact]
        public void AStocktakeMadeAtTheTillIsCountedAuditedAndTheStockQueryShowsItsCount()
        {
            // One warehouse, two goods with specs and store prices, stock of 50 milk and 20 bread
            // in that warehouse, and an earlier variance PD51 already served.
            using (new StandIn(
                "Warehouse/warehouse.json", "[{\"id\":\"9101\",\"storeId\":\"9001\",\"no\":\"01\",\"name\":\"门店主仓\",\"status\":1}]",
                "Product/product.json", "[{\"id\":30052,\"no\":\"300052\",\"barCode\":\"6901234500052\",\"name\":\"牛奶\",\"deleteFlag\":0},{\"id\":30053,\"no\":\"300053\",\"barCode\":\"6901234500053\",\"name\":\"面包\",\"deleteFlag\":0}]",
                "Product/product.spec.json", "[{\"id\":31052,\"productId\":30052,\"specification\":\"默认\",\"deleteFlag\":0},{\"id\":31053,\"productId\":30053,\"specification\":\"默认\",\"deleteFlag\":0}]",
                "Product/store.product.json", "[{\"id\":32052,\"productId\":30052,\"specId\":31052,\"storeId\":\"9001\",\"purPrice\":2.7,\"salePrice\":4.5,\"status\":0},{\"id\":32053,\"productId\":30053,\"specId\":31053,\"storeId\":\"9001\",\"purPrice\":3,\"salePrice\":5,\"status\":0}]",
                "Stock/stock.record.json", "[{\"id\":\"s52\",\"storeId\":\"9001\",\"warehouseId\":\"9101\",\"productId\":30052,\"specId\":31052,\"quantity\":50,\"amount\":135,\"saleAmount\":225},{\"id\":\"s53\",\"storeId\":\"9001\",\"warehouseId\":\"9101\",\"productId\":30053,\"specId\":31053,\"quantity\":20,\"amount\":60,\"saleAmount\":100}]",
                "Inventory/inventory.variance.json", "[{\"id\":\"v51\",\"storeId\":\"9001\",\"productNo\":\"300051\",\"checkNo\":\"PD51\",\"ticketNo\":\"PD51\",\"updateFlag\":0}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                // The warehouses fetched by 数据下载, which then drops the till's caches.
                Assert.True(OnlineJobsTests.Download(false));
                DataCacheManager.ClearData();
                // Every non-null permission code is granted so the menu offers each stock screen.
                Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
                // The business menu is hosted like the list screens and holds the stock screens
                // the steps open by name.
                var menu = BackOfficeEntryTests.Hosted(new BusinessMenuItem { Dock = DockStyle.Fill });
                menu.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(menu.Parent);
                form.Show();
                // The new stocktake's number, read from the 盘点号申请 list and kept for the 商品明细
                // report.
                string number = null;
                try
                {
                    // 盘点号申请 → 新增, a good, 保存; then 商品盘点单 → 新增, 45 of it and 18 of 面包 counted, 保存.
                    var applies = StockDocumentTests.Saved<InventoryApplyListParameter>(menu, "盘点号申请", new StockTicketLine { ProductId = "30052", ProductNo = "300052", ProductName = "牛奶", SpecId = "31052", Quantity = 1m, Price = 2.7m });
                    // One apply row is expected, the one just saved.
                    var apply = Rows(applies).Single();
                    Assert.Equal(new[] { "盘点中", "门店主仓" }, new[] { apply["status"].Value, apply["warehouseName"].Value });
                    number = apply["no"].Value.ToString();
                    // The count sheet: 牛奶 counted 45 against 50 held, 面包 18 against 20.
                    var checks = StockDocumentTests.Saved<InventoryCheckListParameter>(menu, "商品盘点单", new StockTicketLine { ProductId = "30052", ProductNo = "300052", ProductName = "牛奶", SpecId = "31052", Quantity = 45m, Price = 2.7m },
                        new StockTicketLine { ProductId = "30053", ProductNo = "300053", ProductName = "面包", SpecId = "31053", Quantity = 18m, Price = 3m });
                    Assert.Equal(new[] { "新建", "门店主仓" }, new[] { Rows(checks).Single()["status"].Value, Rows(checks).Single()["warehouseName"].Value });

                    // 盘点号申请: the stocktake chosen, 生成盘点差异; 盘点差异处理 (asked again until it shows
                    // 差异生成): it chosen, 审核差异, 全选 and a click on 面包's tick box, 审核.
                    StockDocumentTests.Open<InventoryApplyListParameter>(menu, "盘点号申请");
                    // The apply row is made active so 生成盘点差异 acts on it.
                    Rows(applies).First().GridPanel.SetActiveRow(Rows(applies).First());
                    BackOfficeEntryTests.Invoke(applies, "btnGenerDiff_TouchClick", null, null);
                    var variances = StockDocumentTests.Open<InventoryVarianceListParameter>(menu, "盘点差异处理");
                    int asked = 0;
                    StockDocumentTests.PumpUntil(() =>
                    {
                        if (Rows(variances).Any(x => ((InventoryApplyLists)x.DataItem).Status == 3))
                        {
                            return true;
                        }
                        // PumpUntil calls this repeatedly; on every 25th call without a ready row
                        // (the 25th, 50th and so on) 搜索 runs again so the list picks up the new
                        // status.
                        if (++asked % 25 == 0)
                        {
                            BackOfficeEntryTests.Invoke(variances, "OnQueryTouchClick", null, null);
                        }
                        return false;
                    });
                    // The ready row is made active and opened with 审核差异.
                    Rows(variances).First().GridPanel.SetActiveRow(Rows(variances).First());
                    BackOfficeEntryTests.Invoke(variances, "OnEditTouchClick", null, null);
                    // Shown returns the audit screen now displayed in the menu.
                    var audit = BackOfficeEntryTests.Shown<InventoryVarianceAddParameter>(menu);
                    // The line grid is the private field named btnAudit.
                    var lines = (SuperGridControl)typeof(InventoryVarianceAddParameter).GetField("btnAudit", Hidden).GetValue(audit);
                    // More than one row means both counted goods are listed.
                    StockDocumentTests.PumpUntil(() => lines.PrimaryGrid.Rows.Count > 1);
                    var milk = lines.PrimaryGrid.Rows.Cast<GridRow>().Single(x => x["productNo"].Value.ToString() == "300052");
                    // 销售价 the good's, from the goods downloaded.
                    Assert.Equal(4.5m, milk["salePrice"].Value);
                    // Refreshed so the rows' cell bounds are laid out before a click position is
                    // taken from them.
                    lines.Refresh();
                    // 全选 ticks both lines; the click below unticks 面包, leaving only 牛奶 for the
                    // audit.
                    BackOfficeEntryTests.Invoke(audit, "OnSelectAllTouchClick", null, null);
                    var box = lines.PrimaryGrid.Rows.Cast<GridRow>().Single(x => x["productNo"].Value.ToString() == "300053")["productNo"].Bounds;
                    // A left press 10 px into the bread row's productNo cell, halfway down, sent
                    // straight to the grid's OnMouseDown.
                    typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(lines, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + 10, box.Y + box.Height / 2, 0) });
                    using (var closer = new Timer { Interval = 100 })
                    {
                        // Confirmation dialogs raised by 审核 are closed as they appear.
                        closer.Tick += (s, e) => Application.OpenForms.OfType<NewDialogForm>().ToList().ForEach(x => x.Close());
                        closer.Start();
                        BackOfficeEntryTests.Invoke(audit, "OnSaveTouchClick", null, null);
                        // Waits until the variance list is back at the top of its parent's
                        // z-order, after the audit screen closes.
                        StockDocumentTests.PumpUntil(() => menu.Parent.Controls.GetChildIndex(variances) == 0);
                    }
                }
                finally
                {
                    // The screens it opened are kept by the program's cache: dropped with the form.
                    CacheManager.RemoveTabItemCache(typeof(InventoryApplyListParameter), typeof(InventoryApplyAddParameter), typeof(InventoryCheckListParameter),
                        typeof(InventoryCheckAddParameter), typeof(InventoryVarianceListParameter), typeof(InventoryVarianceAddParameter));
                }

                // 库存查询, a good's barcode typed in 商品条码: the good, its stock its count where its line was ticked.
                var stock = new StockSummaryProductControl { Dock = DockStyle.Fill };
                // The stock query is added to the form and brought to the front over the menu.
                form.Controls.Add(stock);
                stock.BringToFront();
                var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", Hidden).GetValue(stock);
                // Types a barcode, refreshes, waits for a row whose productNo cell equals that
                // barcode, then reads the first row's quantity.
                Func<string, string> held = barCode =>
                {
                    ((Control)typeof(StockSummaryProductControl).GetField("txtBarCode", Hidden).GetValue(stock)).Text = barCode;
                    stock.RefreshUi();
                    StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Cast<GridRow>().Any(x => x["productNo"].Value.ToString() == barCode));
                    return grid.PrimaryGrid.Rows.Cast<GridRow>().First()["quantity"].Value.ToString();
                };
                // 牛奶 was ticked: its stock becomes the 45 counted instead of 50.
                Assert.Equal("45.0000", held("6901234500052"));
                // 面包 was unticked: it keeps 20, not the 18 counted.
                Assert.Equal("20.0000", held("6901234500053"));

                // 盘点报表 → 盘点差异 → 商品明细, 盘点批号 an earlier stocktake's, 搜索: its line alone; then
                // this one's: the good ticked, with its stocktake's number and warehouse, 修改库存 by the audit.
                var goods = new InventoryVarianceGoodsDetailControl { Dock = DockStyle.Fill };
                form.Controls.Add(goods);
                goods.BringToFront();
                var goodsGrid = (SuperGridControl)typeof(InventoryVarianceGoodsDetailControl).GetField("reportGrid", Hidden).GetValue(goods);
                // Types a stocktake number, refreshes, waits for a row with that checkNo and
                // returns every row.
                Func<string, List<GridRow>> listed = no =>
                {
                    ((Control)typeof(InventoryVarianceGoodsDetailControl).GetField("txtApplyNo", Hidden).GetValue(goods)).Text = no;
                    goods.RefreshUi();
                    StockDocumentTests.PumpUntil(() => goodsGrid.PrimaryGrid.Rows.Cast<GridRow>().Any(x => x["checkNo"].Value.ToString() == no));
                    return goodsGrid.PrimaryGrid.Rows.Cast<GridRow>().ToList();
                };
                // PD51's served line alone comes back for the earlier number.
                Assert.Equal("300051", listed("PD51").Single()["productNo"].Value.ToString());
                // This stocktake's rows are listed by its saved number and the milk row is picked
                // out.
                var good = listed(number).Single(x => x["productNo"].Value.ToString() == "300052");
                form.Hide();

                // The milk line reads updateFlag 1, where PD51 was served with 0.
                Assert.Equal(new[] { "300052", number, "门店主仓", "1" }, new[] { "productNo", "checkNo", "warehouseName", "updateFlag" }.Select(x => good[x].Value.ToString()));
            }
        }

        [Fact]
        public void AStocktakesVarianceOfMoreLinesThanAPageShowsEveryLine()
        {
            // 501 lines, one more than the 500 noted below, numbered 300001 to 300501, each with 2
            // held and 1 counted; checkId 7052 ties them to the stocktake with Id 7052 opened
            // below.
            var lines = Enumerable.Range(1, 501).Select(i => "{\"id\":\"v" + i + "\",\"checkId\":\"7052\",\"storeId\":\"9001\",\"productNo\":\"" + (300000 + i) + "\",\"stockQuantity\":2,\"checkQuantity\":1,\"varianceQuantity\":-1}");
            using (new StandIn("Inventory/inventory.variance.json", "[" + string.Join(",", lines) + "]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                // 盘点差异处理: a stocktake of 501 goods, 审核差异: its lines, past the first 500.
                var audit = BackOfficeEntryTests.Hosted(new InventoryVarianceAddParameter { Dock = DockStyle.Fill });
                audit.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(audit.Parent);
                form.Show();
                // Opened for update on a stocktake already at status 3.
                audit.RefreshUi(ADUQEnum.UPDATE, new InventoryApplyLists { Id = "7052", No = "PD7052", Status = 3 });
                var grid = (SuperGridControl)typeof(InventoryVarianceAddParameter).GetField("btnAudit", Hidden).GetValue(audit);
                // Waits for all 501 rows.
                StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Count == 501);
                form.Hide();

                // The last row is 300000 + 501 = 300501.
                Assert.Equal("300501", grid.PrimaryGrid.Rows.Cast<GridRow>().Last()["productNo"].Value);
            }
        }

        private static List<GridRow> Rows(AbstractTabItem list)
        {
            // The first SuperGridControl Find reaches in the tab supplies the rows, copied to a
            // list.
            return ((SuperGridControl)BackOfficeEntryTests.Find(list, x => x is SuperGridControl)).PrimaryGrid.Rows.Cast<GridRow>().ToList();
        }

        [Fact]
        public void TheMemberListGivesTheOpeningStoresName()
        {
            // The member's shopNo 0052 equals the code of the served store 9052.
            using (new StandIn(
                "MemberServer_Member/member.json", "[{\"id\":\"m52\",\"name\":\"郑二\",\"mobile\":\"13900000052\",\"shopNo\":\"0052\",\"totalAmount\":0,\"smallChangeAmount\":0,\"defaultCard\":{}}]",
                "Store/store.info.json", "[{\"id\":\"9052\",\"code\":\"0052\",\"name\":\"五二号店\"}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                // 会员管理, as it opens: all members.
                var members = BackOfficeEntryTests.Hosted(new VipListParameter { Dock = DockStyle.Fill });
                form.Controls.Add(members.Parent);
                form.Show();
                members.RefreshUi();
                StockDocumentTests.PumpUntil(() => Rows(members).Count > 0);
                form.Hide();

                // The name is that of the served store whose code equals the member's shopNo.
                Assert.Equal("五二号店", Rows(members).Single()["openStoreName"].Value);
            }
        }

        [Fact]
        public void TheGoodsPickersGiveEachGoodsStock()
        {
            // Three records for spec 31052: 50 and -5 in store 9001, 7 in store 9052; only store
            // 9001's count, giving 50 - 5 = 45.
            using (new StandIn(
                "Product/store.product.json", "[{\"id\":32052,\"productId\":30052,\"specId\":31052,\"storeId\":\"9001\",\"salePrice\":4.5,\"batchPrice\":3.6,\"stockFlag\":1}]",
                "Product/product.json", "[{\"id\":30052,\"name\":\"牛奶\",\"categoryId\":101}]",
                "Product/product.spec.json", "[{\"id\":31052,\"specification\":\"默认\",\"purchaseSpec\":1}]",
                "Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"specId\":31052,\"quantity\":50},{\"id\":\"s2\",\"storeId\":\"9001\",\"specId\":31052,\"quantity\":-5},{\"id\":\"s3\",\"storeId\":\"9052\",\"specId\":31052,\"quantity\":7}]"))
            {
                // 批发出库's 选择商品 (for a customer) and 要货's: the goods each lists.
                Assert.Equal(new[] { 45m, 45m }, new[] { Listed(7052), Listed(0) });
            }
        }

        /// <summary>
        /// The goods picker as the stock editors open it (a customer's: 批发出库's), asked for its
        /// first page: the stock of the good it lists.
        /// </summary>
        private static decimal Listed(long customerId)
        {
            using (var picker = new SelectProductForm())
            {
                picker.Show();
                // Customer 0 uses PostPrice and passes true, any other id BatchPrice and false,
                // always for store 9001 with an empty goods list.
                picker.RefreshUi(customerId == 0 ? PriceTypeEnum.PostPrice : PriceTypeEnum.BatchPrice, new GridProductCollection { Items = new List<GridProduct>() }, customerId == 0, "9001", customerId: customerId);
                typeof(SelectProductForm).GetMethod("DoQuery", Hidden).Invoke(picker, new object[] { 1, 20, null, string.Empty });
                var tiles = typeof(SelectProductForm).GetField("productControl1", Hidden).GetValue(picker);
                List<ProductExt> listed = null;
                // Each pump reads the tile control's private _dataSource into listed until it
                // holds a good.
                StockDocumentTests.PumpUntil(() => (listed = (List<ProductExt>)tiles.GetType().GetField("_dataSource", Hidden).GetValue(tiles))?.Count > 0);
                picker.Close();
                // Single requires exactly one good; its StockQuantity is returned.
                return listed.Single().StockQuantity;
            }
        }
    }
}
