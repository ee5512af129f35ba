/*
 * Builds real screens that use DotNetBar controls, mostly docked in a shown host Form, and acts on
 * them as a user would. It does so by calling their private handlers and reading their private
 * fields through reflection, then checks what results. Pump keeps the Windows message loop turning
 * with Application.DoEvents until a condition holds or time runs out; this lets queued UI work,
 * timers and painting happen inside a test. Answering closes modal dialogs with OK on a timer so
 * that a dialog cannot block a test. The tests share the core database collection, and the
 * constructor gives each one the store setup and the menu cashier mode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Order.PayMent;
using PELLABEX.Template.Report;
using PELLABEX.Template.Settings;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// Screens whose jobs rest on the DotNetBar controls as their code uses them: 网店 and
    /// 网店管理 load from a pool thread, the pay screen's 其他 opens its flyout, the exchange
    /// dialog takes the lines ticked in its grid, 其他更多's captions and 参数备份's boxes are drawn, 管理设置's addresses show after their captions, 缴款单's lines show the pay mode picked and keep an amount's decimals, a reason list's Down picks its first reason when none is picked, and a click on the success dialog's 确定 answers OK.
    /// </summary>
    [Collection("Core database")]
    public class DotNetBarCallersTests
    {
        /// <summary>
        /// Instance and non-public: the flags for the private fields and protected or private
        /// handlers the tests reach into.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public DotNetBarCallersTests(CoreDatabase db)
        {
            // Runs before every test, since xUnit builds a new instance for each, so each test
            // starts from the store data and menu mode.
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        /// <summary>
        /// Reads a private field of o by name; a wrong name makes GetField return null and the call
        /// throw.
        /// </summary>
        private static object Field(object o, string name) => o.GetType().GetField(name, Hidden).GetValue(o);

        /// <summary>Answers every modal dialog with 确定 and keeps its title text.</summary>
        private static Timer Answering(List<string> seen)
        {
            // A Windows Forms timer ticks through the message loop on the UI thread. It therefore
            // also fires while a modal dialog runs its own loop, which is when a dialog needs
            // answering.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list before the loop, so dialogs closing does not
                // disturb the enumeration.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // The dialog's type name is recorded, so a test can assert that no dialog
                    // appeared.
                    seen.Add(dialog.GetType().Name);
                    // Setting DialogResult on a modal form ends its ShowDialog with that result.
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        private static void Pump(int ms, Func<bool> done = null)
        {
            var watch = Stopwatch.StartNew();
            // done is checked before each DoEvents, and the loop stops at whichever comes first,
            // ms elapsed or done true. With no done, it pumps for the full time.
            while (watch.ElapsedMilliseconds < ms && (done == null || !done()))
            {
                Application.DoEvents();
            }
        }

        [Fact]
        public void TheShopPageListsItsPendingOrdersWithNoAlert()
        {
            var seen = new List<string>();
            // The sale date is built from the current day, so the order always falls on the day
            // the test runs.
            string order = "[{\"id\":1,\"tenantId\":\"880001\",\"storeId\":\"9001\",\"orderNo\":\"WD1\",\"tradeNo\":\"WD1\",\"orderStatus\":2,\"status\":2,\"saleDate\":\""
                + DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:01\",\"amount\":9.0,\"items\":[]}]";
            using (new StandIn("Takeout/takeout.order.json", order))
            using (Answering(seen))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                Global.Instance.Online = true;
                var page = new TakeoutOrderControl { Dock = DockStyle.Fill };
                // the loading toast comes and goes on the page's own thread, as any of its controls
                var threads = new List<int>();
                page.ControlAdded += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                page.ControlRemoved += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                host.Controls.Add(page);
                host.Show();
                var grid = (SuperGridControl)Field(page, "reportGrid");
                // Waits up to ten seconds for the grid to fill. It then pumps 300 ms more, so a
                // dialog or control change arriving just after the load is still caught by the
                // assertions.
                Pump(10000, () => grid.PrimaryGrid.Rows.Count > 0);
                Pump(300);

                Assert.Equal("WD1", ((GridRow)grid.PrimaryGrid.Rows[0])["orderNo"].Value);
                // An empty list means no modal dialog appeared while the orders loaded.
                Assert.Empty(seen);
                Assert.NotEmpty(threads);
                // The test thread created the page, so matching its id shows that no add or remove
                // on the page ran on another thread.
                Assert.All(threads, x => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, x));
            }
        }

        [Fact]
        public void TheShopSettingsDrawAnUnopenedShopsCardFromTheirPoolThread()
        {
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var page = new TakeoutSettingControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var panel = (ItemPanel)Field(page, "itemPanel1");
                // built once as the page is made, then refilled in place as the tab shows it,
                // painted all the while
                Pump(10000, () => panel.Items.Count > 0);
                // Reload refills the same panel. Pump then runs the full two seconds, because done
                // is always false, calling Refresh each time so the panel paints over and over
                // while the refill completes.
                page.Reload();
                Pump(2000, () => { panel.Refresh(); return false; });

                // Exactly one card must remain after the reload, so the refill replaced the first
                // build's items instead of adding to them.
                var card = Assert.Single(panel.Items.ToArray());
                Assert.Contains(card.SubItems.ToArray(), x => x.Text == "未开通");
            }
        }

        [Fact]
        public void OtherOnThePayScreenOpensItsListOfPayModes()
        {
            // The worker holds only the permission for M561, the module the menu action below
            // opens.
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M561) };
            // One product at 10.00 is scanned, so the sale is not empty when the pay screen opens.
            var product = TillPage.AddProduct("t-dnb-1", "6900000000701", 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                page.MenuAction(ModuleKeyCode.M561, "");
                // The pay form sits inside a TransparentFormExt overlay that holds it in _form;
                // Last takes the newest such overlay if older ones are still open.
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => Field(x, "_form") is PayForm);
                var payForm = (PayForm)Field(overlay, "_form");
                payForm.Show();
                var main = (PayMainControl)Field(payForm, "payMainControl1");
                try
                {
                    // The tile tagged "-99" is the one under test; Single fails if no tile or more
                    // than one tile carries that tag.
                    var other = main.itemPanel1.Items.ToArray().OfType<MetroTileItem>().Single(x => (string)x.Tag == "-99");
                    // The click handler is invoked directly with the tile as sender, as a tap on
                    // the tile would do.
                    main.GetType().GetMethod("OnPayTypeClick", Hidden).Invoke(main, new object[] { other, EventArgs.Empty });

                    var flyout = (Flyout)Field(main, "_flyout");
                    Assert.True(flyout.IsOpen);
                    Assert.IsType<OtherPayControl>(flyout.Content);
                    Assert.True(flyout.Content.Visible);
                    // The flyout is closed before the finally block disposes of the form that
                    // holds it.
                    flyout.Close();
                }
                finally
                {
                    // Runs even if an assertion fails: the pay form is disposed first, then its
                    // overlay is closed and the till page is unloaded.
                    payForm.Dispose();
                    overlay.Close();
                    page.Unload();
                }
            }
        }

        [Fact]
        public void AnExchangeWithOneOfThreeLinesTickedPutsOnlyThatLineOnTheOrder()
        {
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M708) };
            // A sale of three lines priced 2, 4 and 6 is built and finished, so the exchange
            // dialog has a completed order to find by its trade number.
            var sale = CoreDatabase.NewOrder();
            foreach (var i in new[] { 1, 2, 3 })
            {
                var product = TillPage.AddProduct("t-dnb-x" + i, "690000000080" + i, 2.00m * i);
                // Each line takes the product's spec and price at quantity 1, with ProductId set
                // so the returned line can be traced to its product.
                CoreDatabase.Line(sale, product.SpecId, 2.00m * i, 1).ProductId = product.Id;
            }
            OrderUtils.Calculate(sale);
            // 12 is 2 + 4 + 6, so the cash pays the sale in full.
            CoreDatabase.Cash(sale, 12m);
            // Fails early if the sale could not be finished, before any screen is built.
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);

            var page = new TillPage { Dock = DockStyle.Fill };
            // Any dialog the exchange raises is answered with OK, so the test keeps running.
            using (Answering(new List<string>()))
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.MenuAction(ModuleKeyCode.M708, "");
                // The dialog is found through the newest overlay whose _form is an
                // ExchangeGoodsDialogForm.
                var form = Application.OpenForms.OfType<TransparentFormExt>()
                    .Select(x => Field(x, "_form")).OfType<ExchangeGoodsDialogForm>().Last();
                form.Show();
                ((Control)Field(form, "txtValue")).Text = sale.TradeNo;
                // The search runs as its button would, after the sale's trade number was typed in;
                // this fills the grid with the sale's lines.
                form.GetType().GetMethod("OnButtonSearchClick", Hidden).Invoke(form, new[] { Field(form, "ButtonSearch"), EventArgs.Empty });
                var grid = (SuperGridControl)Field(form, "gridControl");
                // Refresh lays out and paints the grid, so the cell Bounds read next are real
                // positions.
                grid.Refresh();
                // a click on the second line's 是否退 box
                Rectangle box = ((GridRow)grid.PrimaryGrid.Rows[1])["Checked"].Bounds;
                // OnMouseDown is protected on Control, so it is invoked by reflection with a left
                // click at the centre of the second row's box.
                typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
                // Accept runs with null sender and arguments, which the handler accepts.
                form.GetType().GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });

                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
                }
                // Only one line with a negative quantity reaches the till's order, and it is the
                // second product, the one ticked.
                var returned = Assert.Single(page.Order.Items, x => x.Quantity < 0);
                Assert.Equal("t-dnb-x2", returned.ProductId);
            }
        }

        [Fact]
        public void A缴款单LineShowsThePayModePickedFromItsListAndKeepsItsId()
        {
            // Loads the PayMode cache before the page is built, passing true.
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                var page = new PayMentAddControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // Adds one detail line to the bill, as the add button would, so row 0 exists.
                page.GetType().GetMethod("BtnAddDetail_TouchClick", Hidden).Invoke(page, new object[] { null, null });
                var grid = (SuperGridControl)Field(page, "superGridControl1");
                GridCell cell = ((GridRow)grid.PrimaryGrid.Rows[0])["payTypeName"];
                grid.Refresh();
                // a click on the line's 收款方式, then 抹零 picked from its list
                typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.Bounds.X + 5, cell.Bounds.Y + 5, 0) });
                // The column's edit control is a ComboBox; picking from it stands for the user
                // choosing a mode.
                var list = (ComboBox)grid.PrimaryGrid.Columns["payTypeName"].EditControl;
                // FindStringExact gives the index of 抹零 in the list.
                list.SelectedIndex = list.FindStringExact("抹零");
                // OnDropDownClosed is protected, so it is raised by reflection to finish the pick
                // as a closing list would.
                typeof(ComboBox).GetMethod("OnDropDownClosed", Hidden).Invoke(list, new object[] { EventArgs.Empty });
                cell.EndEdit();

                Assert.Equal("抹零", cell.Value);
                // The payType cell of the same row takes the picked mode's id, so the line keeps
                // the id alongside the shown name.
                Assert.Equal("pm06", cell.GridRow["payType"].Value);
            }
        }

        [Fact]
        public void A缴款单LineOf120Point5TypedInANewLineIsSavedAs120Point5()
        {
            using (new StandIn())
            using (Answering(new List<string>()))
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                Global.Instance.Online = true;
                var page = new PayMentAddControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // Sets the page up as a new 总部直配 bill before any line is added.
                page.RefreshUi(ADUQEnum.Add, AskGoodsTypeEnum.总部直配);
                page.GetType().GetMethod("BtnAddDetail_TouchClick", Hidden).Invoke(page, new object[] { null, null });
                var grid = (SuperGridControl)Field(page, "superGridControl1");
                GridCell cell = ((GridRow)grid.PrimaryGrid.Rows[0])["amount"];
                grid.Refresh();
                // a click on the new line's 缴款金额, 120.5 typed in, then 保存
                typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.Bounds.X + 5, cell.Bounds.Y + 5, 0) });
                ((GridDoubleInputEditControl)grid.PrimaryGrid.Columns["amount"].EditControl).Value = 120.5;
                // Sets the amount on the column's edit control while the cell is in edit, as
                // typing 120.5 would. Save then runs as its button would.
                page.GetType().GetMethod("OnSaveTouchClick", Hidden).Invoke(page, new object[] { null, null });
                List<PayMentListInfo> saved = null;
                // The saved list is polled for up to ten seconds. The null-conditional reads let a
                // result with no Item4 or no ListData count as not saved yet.
                Pump(10000, () => (saved = SaleUtils.Instance.PayMentOrderList(new PayMentParam { PageSize = 10 }).Item4?.ListData)?.Count > 0);

                // The single saved bill's amount comes back as the text "120.5", so the half was
                // not lost.
                Assert.Equal("120.5", Assert.Single(saved).Amount);
            }
        }

        [Fact]
        public void An缴款单OpenedForEditShowsItsPaymentDateNotItsCreationTime()
        {
            using (new StandIn())
            using (Answering(new List<string>()))
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                var page = new PayMentAddControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // PaymentDate and SetDate differ, so the picker's value shows which one the page
                // took.
                page.RefreshUi(ADUQEnum.Update, AskGoodsTypeEnum.总部直配, new PayMentListInfo { Id = "pm-1", TradeNo = "JK1", Status = "未审核", PaymentDate = "2026-12-01 08:00:00", SetDate = "2026-12-10 10:00:00" });

                // 保存 sends this picker's text as the payment date.
                Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0), ((DevComponents.Editors.DateTimeAdv.DateTimeInput)Field(page, "dtPaymentDate")).Value);
            }
        }

        private static List<int> Drawn(Control control)
        {
            // DrawToBitmap renders the control into a bitmap of its own size. The pixels are
            // returned as ARGB values row by row, so index y × Width + x is the pixel at x, y.
            using (var shot = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(shot, new Rectangle(Point.Empty, control.Size));
                return Enumerable.Range(0, control.Width * control.Height).Select(i => shot.GetPixel(i % control.Width, i / control.Width).ToArgb()).ToList();
            }
        }

        [Fact]
        public void TheMoreMenusGroupCaptionShowsItsPanelBehindItsText()
        {
            using (var form = new MoreOtherMenuForm())
            {
                form.Show();
                var caption = (Control)Field(form, "touchLabelX2");

                // Index Width × (Height − 3) + 3 is the pixel at x = 3, y = Height − 3, near the
                // caption's lower left corner. It must show the panel's back colour.
                Assert.Equal(((PanelEx)Field(form, "doubleBufferPanelX2")).Style.BackColor1.Color.ToArgb(), Drawn(caption)[caption.Width * (caption.Height - 3) + 3]);
            }
        }

        [Fact]
        public void TheRestoresSettingBoxShowsItsTick()
        {
            using (var page = new CloudRestoreControl())
            {
                var box = (CheckBoxX)Field(page, "chkPrintSetting");
                var unticked = Drawn(box);
                box.Checked = true;

                // Ticking the box must change at least one drawn pixel, so the tick is actually
                // painted.
                Assert.NotEqual(unticked, Drawn(box));
            }
        }

        [Fact]
        public void TheServerAddressStartsAfterItsCaptionIn管理设置()
        {
            using (var form = new PELLABEX.SystemSetForm())
            {
                form.Show();
                var box = (TextBoxX)Field(form, "txtServerUrl");
                box.Text = "127.0.0.1:18440";

                // The first character's x position must be at least the border's left padding and
                // still inside the box.
                Assert.InRange(box.GetPositionFromCharIndex(0).X, box.Border.PaddingLeft, box.Width);
            }
        }

        [Fact]
        public void AClickOnTheSuccessDialogsAcceptAnswersOK()
        {
            using (var dialog = new NewDialogForm("操作提示", "保存成功"))
            {
                var accept = (TouchButtonX)Field(dialog, "btnAccept");
                // Raises the button's touch click with its own key code, as a tap would; the
                // dialog is never shown.
                typeof(TouchButtonX).GetMethod("OnTouchClick", Hidden).Invoke(accept, new object[] { new TouchButtonXEventArgs(accept.KeyCode) });

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void DownWithNoReasonChosenChoosesTheFirstReason()
        {
            using (var control = new ReasonControl())
            {
                // Two reasons are bound and none is selected yet.
                control.BindDataSource(new List<Baseparameter> { new Baseparameter { Id = "r1", Name = "客户要求" }, new Baseparameter { Id = "r2", Name = "质量问题" } });
                // With nothing selected, a Down step lands on the first reason, r1.
                control.SelectNext();

                Assert.Equal("r1", control.Value?.Id);
            }
        }
    }
}
