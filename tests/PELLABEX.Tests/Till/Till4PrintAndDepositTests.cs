/*
 * Exercises the deposit pick-up and deposit-add dialogs. One test saves a two-line deposit
 * locally, uploads it, picks up one line through DepositReceiveForm and reads the slip captured by
 * a listening network printer; the other ticks a product row in DepositAddDialogForm with a
 * simulated mouse click and checks that it appears among the chosen goods. Private controls and
 * handlers are reached through the Field helper and reflection, and the constructor sets the
 * store, a worker and the menu mode before each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Devices;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The 取货单 of a part pick-up on the printer ticked for deposits and the 是否寄存 click of
    /// 按商品寄存.
    /// </summary>
    [Collection("Core database")]
    public class Till4PrintAndDepositTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public Till4PrintAndDepositTests(CoreDatabase db)
        {
            db.UseStore();
            // Keeps a worker set by an earlier test and creates one only when none is set.
            Global.Instance.Worker = Global.Instance.Worker ?? new Worker { Id = "w1", No = "1001", Name = "收银员" };
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        /// <summary>
        /// Reads a private instance field by name from the target's runtime type; a missing field
        /// makes GetValue fail with a null reference, a wrong T with an invalid cast.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Hidden).GetValue(target);
        }

        [Fact]
        public void APartPickUpsSlipPrintsOnThePrinterTickedForDepositsListingOnlyWhatWasPickedUp()
        {
            var yogurt = TillPage.AddProduct("t44-pick-yogurt", "6900000044101", 6.00m);
            var bread = TillPage.AddProduct("t44-pick-bread", "6900000044102", 9.00m);
            // A prefix followed by the time to seven fractional second digits, so each run uses a
            // new trade number.
            string tradeNo = "1" + DateTime.Now.ToString("yyyyMMddHHmmssfffffff");
            var deposit = new DepositOrder { Id = "t44-pick", TenantId = "880001", OrderId = "o-t44-pick", TradeNo = tradeNo, OrderNo = "JC4401", TotalQuantity = 2, StoreId = "9001", WorkerId = "w1", SetDate = DateTimeUtils.GetNowFormat() };
            // One line of quantity 1 per product, matching the total quantity of 2.
            deposit.Items = new[] { yogurt, bread }.Select(p => new DepositOrderItem { Id = p.Id + "-1", DepositNo = "JC4401", ClientOrderId = deposit.OrderId, ProductId = p.Id, ProductNo = p.No, ProductName = p.Name, SpecId = p.SpecId, SpecName = "默认", Quantity = 1 }).ToList();
            deposit.OrderJson = JsonUtils.Serialize(deposit.Items);
            using (new StandIn())
            using (var printer = new DeviceListener { Encoding = Encoding.GetEncoding("GBK") })
            using (TillPage.Confirming())
            using (var form = new DepositReceiveForm())
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Save(deposit);
                }
                // Routes the deposit ticket type to the listener; the finally block sets it back
                // to null.
                TillPage.NetworkPrinter(printer, PrintTicketEnum.寄存单);
                try
                {
                    // Exactly one deposit must be uploaded, the one saved above.
                    Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                    // 更多 → 取货: the deposit found by its sale's number, only the bread ticked, 确定
                    form.Show();
                    var deposits = Field<SuperGridControl>(form, "reportGrid1");
                    var lines = Field<SuperGridControl>(form, "gridControl");
                    Field<Control>(form, "txtTradeNo").Text = tradeNo;
                    typeof(DepositReceiveForm).GetMethod("OnSearchClick", Hidden).Invoke(form, new object[] { null, null });
                    // Pumps UI messages until the search has filled the deposit grid.
                    StockDocumentTests.PumpUntil(() => deposits.PrimaryGrid.Rows.Count > 0);
                    deposits.PrimaryGrid.SetActiveRow((GridRow)deposits.PrimaryGrid.Rows[0]);
                    // More than one row means both deposit lines are loaded.
                    StockDocumentTests.PumpUntil(() => lines.PrimaryGrid.Rows.Count > 1);
                    // Ticks only the bread row, so the pick-up is partial.
                    lines.PrimaryGrid.Rows.OfType<GridRow>().Single(r => bread.Name.Equals(r["ProductName"].Value))["Checked"].Value = true;
                    typeof(DepositReceiveForm).GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });

                    // booked, the dialog closes and prints the slip
                    StockDocumentTests.PumpUntil(() => !form.Visible);
                    // Waits for printed text holding both the slip title and the bread's name, and
                    // returns it.
                    string slip = printer.WaitForText("取货单", bread.Name);
                    Assert.False(form.Visible);
                    Assert.Contains(bread.Name, slip);
                    // The yogurt was not picked up, so it must not be on the slip.
                    Assert.DoesNotContain(yogurt.Name, slip);
                    Assert.Contains(Global.Instance.Store.Name, slip);
                }
                finally
                {
                    TillPage.NetworkPrinter(null, PrintTicketEnum.寄存单);
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Removes the saved deposit so later tests do not find it.
                        db.Execute("delete from pos_deposit_order where id = @0", deposit.Id);
                    }
                }
            }
        }

        [Fact]
        public void OneClickTicksAGoodsRowForDepositShownTickedUnderTheChosenGoods()
        {
            TillPage.AddProduct("t44-dep", "6900000044103", 5.00m);
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new DepositAddDialogForm())
            {
                form.Show(host);
                // 按商品寄存 (F3, its tab underlined), the product searched, a click on its 是否寄存 box
                var cmd = typeof(DepositAddDialogForm).GetMethod("DoCmdKey", Hidden);
                // F3 switches to goods mode; the tab border sides checked next show which tab is
                // active.
                cmd.Invoke(form, new object[] { Keys.F3 });
                Assert.Equal(eBorderSide.Bottom, Field<PanelEx>(form, "btnExchangeGoods").Style.BorderSide);
                Assert.Equal(eBorderSide.None, Field<PanelEx>(form, "btnExchangeOrder").Style.BorderSide);
                Field<Control>(form, "txtSearchGoods").Text = "6900000044103";
                typeof(DepositAddDialogForm).GetMethod("BtnSearchGoods_Click", Hidden).Invoke(form, new object[] { null, EventArgs.Empty });
                var grid = Field<SuperGridControl>(form, "gridControl_product");
                // Refreshes the grid so the cell bounds used for the click are laid out.
                grid.Refresh();
                var row = (GridRow)grid.PrimaryGrid.Rows[0];
                Rectangle box = row["Checked"].Bounds;
                // Calls the protected OnMouseDown with a left click at the centre of the row's
                // Checked cell.
                typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });

                Assert.True(Convert.ToBoolean(row["Checked"].Value));
                // shown ticked under 已选择, its barcode kept as the line's 编码/条码; F3 again underlines 按单寄存
                var chosen = (GridRow)Field<SuperGridControl>(form, "gridDetail").PrimaryGrid.Rows.Cast<GridRow>().Single();
                Assert.Equal(true, chosen["Check"].Value);
                // The chosen line keeps the searched barcode as its product number.
                Assert.Equal("6900000044103", chosen["ProductNo"].Value);
                // A second F3 switches back to order mode.
                cmd.Invoke(form, new object[] { Keys.F3 });
                Assert.Equal(eBorderSide.None, Field<PanelEx>(form, "btnExchangeGoods").Style.BorderSide);
                Assert.Equal(eBorderSide.Bottom, Field<PanelEx>(form, "btnExchangeOrder").Style.BorderSide);
            }
        }
    }
}
