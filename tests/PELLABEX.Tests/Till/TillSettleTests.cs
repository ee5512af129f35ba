/*
 * Drives the till from a line's quantity through to a settled sale, partly through the pages and
 * dialogs and partly through their non-public members reached by reflection. Each test sets up its
 * own data, either products through TillPage.AddProduct or an order through the CoreDatabase
 * helpers. It then acts on a cashier page, a report screen or a key panel and checks the order,
 * grid rows or item bounds. The tests share Global.Instance and the core database with the rest of
 * the collection, so mode, hotkey and module changes are undone where a test makes them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;
using Module = PELLABEX.Entity.Module;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's walk from a line's quantity to the settled sale: the quantity dialog answers
    /// the line, the next order starts on a clean cart, the trade query shows the sale's lines
    /// under their columns, the stocktake mode shows all its keys, and a hotkey set in the
    /// settings runs at the till.
    /// </summary>
    [Collection("Core database")]
    public class TillSettleTests
    {
        /// <summary>
        /// Flags for the private fields and handlers of the grids, dialogs and panels that these
        /// tests read or call directly.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each fact, so the store switch and the MENU mode are
        /// applied again before every test.
        /// </summary>
        public TillSettleTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void TheQuantityTypedInItsDialogReachesTheLine()
        {
            // The price is 4.50, so the quantity of 3 typed below makes the receivable 13.50.
            var milk = TillPage.AddProduct("t-qty-1", "6900000000301", 4.50m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(milk.BarCode);
                var line = page.Order.Items.Single();

                // Only asks for the dialog for the single line; it only opens once the overlay is
                // activated.
                typeof(CashierMenuBase).GetMethod("OpenQuantityDialog", Hidden).Invoke(page, new object[] { line });
                // the window manager activates the overlay, which then shows the dialog it owns
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
                // Single fails if the activation opened no dialog or if another quantity dialog is
                // still open.
                var dialog = Application.OpenForms.OfType<QuantityDialogForm>().Single();
                ((TextBox)typeof(QuantityDialogForm).GetField("txtQuantity", Hidden).GetValue(dialog)).Text = "3";
                // Runs the OK button's handler, which commits the typed "3" to the line.
                typeof(QuantityDialogForm).GetMethod("OnOkClick", Hidden).Invoke(dialog, null);
                page.Unload();

                // The order is checked as well as the line: 3 × 4.50 = 13.50 shows the order was
                // recalculated after the quantity changed.
                Assert.Equal(3m, line.Quantity);
                Assert.Equal(13.50m, page.Order.ReceivableAmount);
            }
        }

        [Fact]
        public void TheNextOrdersFirstLineClearsTheSettledOrdersLinesFromTheCart()
        {
            var milk = TillPage.AddProduct("t-settle-1", "6900000000318", 4.50m);
            var bread = TillPage.AddProduct("t-settle-2", "6900000000325", 12.00m);
            // No host form is needed here, since scanning works on a page that is never shown.
            var page = new TillPage();
            page.Scan(milk.BarCode);
            // a settled sale: the checkout starts the next order and keeps the sold lines on show
            typeof(CashierMenuBase).GetMethod("DestoryOrderObject", Hidden).Invoke(page, new object[] { false, true, false });

            // The bread is the first line of the new order, which is the moment the kept milk row
            // has to go.
            page.Scan(bread.BarCode);

            // Only the bread's row may remain. The row's Tag holds its OrderItem, which is how the
            // spec is compared.
            var row = Assert.Single(page.Grid.PrimaryGrid.Rows.OfType<GridRow>());
            Assert.Equal(bread.SpecId, ((OrderItem)row.Tag).SpecId);
        }

        [Fact]
        public void TheTradeQueryShowsASoldLinesQuantityAndPriceUnderTheirColumns()
        {
            // Three pieces at 4.50 are paid with 20 in cash, built straight through the helpers
            // with no cashier page involved.
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-query-1", 4.50m, 3);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 20m);

            var screen = new SalesListControl();
            // The screen is never shown. Its second report grid is filled by calling BindGrid with
            // the order directly.
            var grid = (SuperGridControl)typeof(SalesListControl).GetField("reportGrid2", Hidden).GetValue(screen);
            typeof(SalesListControl).GetMethod("BindGrid", Hidden).Invoke(screen, new object[] { grid, order });

            var row = grid.PrimaryGrid.Rows.OfType<GridRow>().First();
            // Cells are read by column name, so a quantity or price bound under the wrong column
            // fails here.
            Assert.Equal(3m, (decimal)row["quantity"].Value);
            Assert.Equal(4.50m, (decimal)row["price"].Value);
        }

        [Fact]
        public void TheStocktakeModesKeysAllShowInItsPanelItsExitKeyAmongThem()
        {
            // The mode is set before RefreshUi, so the panel is built with the stocktake mode's
            // keys.
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.FastCheck;
            var menu = new OtherMenuControl { Dock = DockStyle.Fill };
            // The borderless 741×103 host fixes the panel's size, which gives the bounds check
            // below a known area.
            using (var host = new Form { Width = 741, Height = 103, FormBorderStyle = FormBorderStyle.None })
            {
                host.Controls.Add(menu);
                host.Show();
                menu.RefreshUi();
                // Processes the pending messages so the items are laid out before their Bounds are
                // read.
                Application.DoEvents();
                var panel = (ItemPanel)typeof(OtherMenuControl).GetField("otherItemPanel", Hidden).GetValue(menu);
                var keys = ((ItemContainer)panel.Items[0]).SubItems.Cast<BaseItem>().ToList();

                Assert.Contains(keys, x => x.Text == "退出");
                // Every key has to lie inside the panel's client rectangle. On failure the message
                // gives the key's text and bounds.
                Assert.All(keys, x => Assert.True(panel.ClientRectangle.Contains(x.Bounds), x.Text + " " + x.Bounds));
            }
            // Sets the mode back for the rest of this test run; the constructor also resets it for
            // each new test.
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void WithNoCashierHotkeyTheKeyColumnStillShowsItsCheckoutKey()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // No hotkeys and a single enabled 结账 module. Both caches are then reloaded so the
                // control reads these rows.
                db.Execute("delete from pos_hook_key");
                db.Insert(new Module { Id = "t-checkout", Area = "结账", Name = "结账", Alias = "结账", KeyCode = "结账", OrderNo = 1, Enable = 1 });
            }
            HookKey.ReloadHookKey();
            DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, true);
            try
            {
                var keys = new ShortcutMenuControl { Dock = DockStyle.Fill };
                // A 100-pixel-wide host gives a narrow column like the till's key column.
                using (var host = new Form { Width = 100, Height = 768 })
                {
                    host.Controls.Add(keys);
                    host.Show();
                    var panel = (ItemPanel)typeof(ShortcutMenuControl).GetField("checkoutItemPanel", Hidden).GetValue(keys);

                    // The key text is laid out one character per line. Single requires it to be
                    // the panel's only key.
                    Assert.Equal("结\n账", Assert.Single(((ItemContainer)panel.Items[0]).SubItems.Cast<BaseItem>()).Text);
                }
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Removes the inserted module and reloads the cache even if an assertion
                    // failed, so later tests do not get the extra key.
                    db.Execute("delete from pos_module where id = 't-checkout'");
                }
                DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, true);
            }
        }

        [Fact]
        public void AHotkeySetInTheSettingsCashierListRunsItsModuleAtTheTill()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_hook_key");
                // A single Cashier-group hotkey that runs 结账 on Space.
                db.Insert(new HookKeyItem { Id = "hk-t1", TenantId = "880001", Group = "Cashier", MenuType = HookKeyTypeEnum.MODULE, Module = "结账", KeyCode = "Space", DefaultKeyCode = "Space" });
            }
            HookKey.ReloadHookKey();

            // the hotkey settings list the cashier's keys as HotKeyParameter.BindUi reads them and save each row
            var listed = Assert.Single(HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Touch));
            // The key is stored in lower case. The Keys.F5 lookup below has to match it all the
            // same.
            listed.KeyCode = "f5";
            using (var db = Global.Instance.OpenDataBase)
            {
                // Saves the same row by its Id, so the change replaces Space rather than adding a
                // second binding.
                db.Save(listed);
            }
            HookKey.ReloadHookKey();

            // The null-conditional turns a missing binding into a failed comparison instead of a
            // NullReferenceException.
            Assert.Equal("结账", HookKey.Instance.GetHookKeyItem(HookKeyGroupEnum.Cashier, Keys.F5)?.Module);
        }
    }
}
