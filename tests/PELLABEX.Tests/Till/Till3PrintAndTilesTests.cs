/*
 * Tests the till's printing and tile-driven screens. It covers a prepack line repriced for a new
 * quantity, a label printed on a network printer, pay tiles opening their pays, the two 其他更多
 * groups, and the search box's place over repeated page switches. Printing goes to a
 * DeviceListener, which the tests route a ticket type to through TillPage.NetworkPrinter and then
 * read back. Tests that seed tables or flip Global.Instance.Online restore them in finally and
 * reload the affected cache. Private members are reached by reflection with Hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Devices;
using PELLABEX.Tests.Server;
using Xunit;
using Module = PELLABEX.Entity.Module;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The till's labels and tickets on the printers ticked for them, the pay tiles and what they open, the
    /// two groups of 其他更多, and the cashier's search box over repeated visits.
    /// </summary>
    [Collection("Core database")]
    public class Till3PrintAndTilesTests
    {
        /// <summary>
        /// Instance, non-public only: enough for the private fields and handlers these tests reach;
        /// static members are not found with it.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public Till3PrintAndTilesTests(CoreDatabase db)
        {
            // Runs before each test, giving every test the fixture's store setup.
            db.UseStore();
        }

        /// <summary>
        /// Searches only the runtime type's own non-public instance fields; a misspelt name fails
        /// with a NullReferenceException from GetValue.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Hidden).GetValue(target);
        }

        [Fact]
        public void APrepackLineGivenANewQuantityIsPricedForIt()
        {
            // One line at 8.8, quantity 1, so the new quantity alone decides the amount checked
            // below.
            var item = CoreDatabase.Line(CoreDatabase.NewOrder(), "10001", 8.8m, 1);
            using (var form = new PackageForm())
            {
                form.RefreshUi(null, item, false);
                Field<TextBox>(form, "txtQuantity").Text = "2.5";
                // OnOkClick takes no arguments, hence the null argument array.
                typeof(PackageForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            // 8.8 × 2.5 = 22.00: the line is priced for the typed quantity, not left at its old
            // amount.
            Assert.Equal(22.00m, item.Amount);
        }

        [Fact]
        public void APrepackLabelWithATemplateSavedPrintsOnANetworkLabelPrinter()
        {
            // GBK decoding lets the listener match the Chinese text the label prints.
            using (var printer = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                // Routes 包装价签 to the listener as a network printer; the finally undoes this with
                // null.
                TillPage.NetworkPrinter(printer, PrintTicketEnum.包装价签);
                var design = new Ticket4LabelDesignParameter();
                design.RefreshUi();
                // One text field with the #品名# placeholder at (10, 10), 200×30, added to the
                // designer's private list before Save writes the template.
                Field<BindingList<PrinterContent>>(design, "_contents").Add(new PrinterContent { Text = "#品名#", X = 10, Y = 10, Width = 200, Height = 30 });
                design.Save();
                try
                {
                    PrintHelper.PrintItemLabel(null, new OrderItem { ProductName = "酸奶200g", BarCode = "6901234500110" });
                    // WaitForText returns the received text once it holds the product name, so the
                    // placeholder must have been filled from the OrderItem.
                    Assert.Contains("酸奶200g", printer.WaitForText("酸奶200g"));
                }
                finally
                {
                    // Removes the saved template file so later tests do not print with it.
                    File.Delete(PrintHelper.LabelTemplatePath("880001"));
                    TillPage.NetworkPrinter(null, PrintTicketEnum.包装价签);
                }
            }
        }

        [Fact]
        public void ThePayTilesOpenThePayTheyAreNamedAfter()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Clears any 02/03 pay modes first, so the two tiles below are the only ones with
                // those names.
                db.Execute("delete from pos_pay_mode where no in ('02', '03')");
                db.Insert(new PayMode { Id = "t3-02", No = "02", Name = "储值卡", FrontFlag = 1 });
                db.Insert(new PayMode { Id = "t3-03", No = "03", Name = "银行卡", FrontFlag = 1 });
            }
            // Reloads the pay-mode cache, since the tiles are built from it.
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            bool wasOnline = Global.Instance.Online;
            // The previous value is kept and restored in finally, as Online is shared global
            // state.
            Global.Instance.Online = true;
            try
            {
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "t3-tile", 9m, 1);
                // The order is calculated first, so 9 is owed when the pay screen opens.
                OrderUtils.Calculate(order);
                // The host is owned by a separate till form, as the pay screen is when opened from
                // the till.
                using (var till = new Form())
                using (var host = new Form { Width = 1366, Height = 768, Owner = till })
                using (var pay = new PayMainControl { Dock = DockStyle.Fill })
                {
                    host.Controls.Add(pay);
                    till.Show();
                    host.Show();
                    pay.RefreshUi(order, null);
                    // a tile clicked, found by its name: 储值卡 opens the card's pay dialog; 银行卡 takes what is owed by bank card
                    void Click(string name) => typeof(PayMainControl).GetMethod("OnPayTypeClick", Hidden).Invoke(pay, new object[] { pay.itemPanel1.Items.OfType<MetroTileItem>().Single(x => x.Text == name), EventArgs.Empty });
                    Click("储值卡");
                    // Child finds the CardPayForm2 the 储值卡 tile opened; it is closed without
                    // paying.
                    var card = Server3Tests.Child<CardPayForm2>();
                    typeof(CardPayForm2).GetMethod("CloseForm", Hidden).Invoke(card, null);
                    // Types the whole 9 owed before 银行卡, so that tile takes the full amount.
                    pay.txtAmount.Text = "9";
                    Click("银行卡");

                    Assert.NotNull(card);
                    // Exactly one pay, numbered 03: the closed card dialog added none, and the
                    // bank card tile added one.
                    Assert.Equal("03", Assert.Single(order.Pays).No);
                }
            }
            finally
            {
                Global.Instance.Online = wasOnline;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_pay_mode where id in ('t3-02', 't3-03')");
                }
                DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            }
        }

        [Fact]
        public void TheTwoGroupsOfMoreOtherListTheirOwnKeys()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deletes by the t3- prefix so reruns and the finally leave no test modules
                // behind.
                db.Execute("delete from pos_module where id like 't3-%'");
                // One module per area: BottomRightMore goes to the functions group, RightMore to
                // the switches group.
                db.Insert(new Module { Id = "t3-1", Area = "BottomRightMore", Name = "换货", Alias = "换货", KeyCode = "换货", OrderNo = 1, Enable = 1, Color3 = "#000000" });
                db.Insert(new Module { Id = "t3-2", Area = "RightMore", Name = "打印开关", Alias = "打印开关", KeyCode = "打印开关", OrderNo = 1, Enable = 1, Color3 = "#000000" });
            }
            DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, true);
            try
            {
                using (var form = new MoreOtherMenuForm())
                {
                    form.Show();
                    // The two containers are read separately; each must hold its own area's key
                    // and not the other's.
                    var functions = Field<ItemContainer>(form, "mainContainer").SubItems.OfType<MetroTileItem>().Select(x => x.Text).ToList();
                    var switches = Field<ItemContainer>(form, "mainContainer1").SubItems.OfType<MetroTileItem>().Select(x => x.Text).ToList();
                    Assert.Contains("换货", functions);
                    Assert.DoesNotContain("打印开关", functions);
                    Assert.Contains("打印开关", switches);
                    Assert.DoesNotContain("换货", switches);
                }
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_module where id like 't3-%'");
                }
                DataCacheManager.GetCacheList<Module>(DataCacheEnum.Module, true);
            }
        }

        [Fact]
        public void TheSearchBoxStaysInItsPanelAfterTenPageVisits()
        {
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var other = new Panel { Dock = DockStyle.Fill, Visible = false })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(other);
                form.Controls.Add(cashier);
                form.Show();
                Application.DoEvents();
                var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", Hidden).GetValue(cashier);
                // The box's position after the first layout is the reference every later switch is
                // compared with.
                int top = box.Top;
                for (int i = 0; i < 10; i++)
                {
                    // another page shown over the cashier, then the cashier again, as the main menu switches them
                    cashier.Visible = false;
                    other.Visible = true;
                    Application.DoEvents();
                    other.Visible = false;
                    cashier.Visible = true;
                    Application.DoEvents();
                }
                // The box must neither drift over the ten switches nor sit outside its parent's
                // client area.
                Assert.Equal(top, box.Top);
                Assert.InRange(box.Top, 0, box.Parent.ClientSize.Height - box.Height);
                form.Hide();
            }
        }
    }
}
