/*
 * Drives four back-office pieces on the store data: the cashier page's first layout, the goods
 * picker's Enter search, the online-shop order queries, and a prepack label printed after the
 * label designer saves a template. StandIn is given pairs of a JSON file path and its contents for
 * the server data each test needs. The label test routes 包装价签 to a driver printer whose driver
 * name is a DeviceListener's address, and reads the printed TSPL back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Devices;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>
    /// The cashier's category strip on its first show, the goods picker's search and the online
    /// shop's orders against the OpenAPI stand-in, and the prepack label printed on the template
    /// the settings saved.
    /// </summary>
    [Collection("Core database")]
    public class PickerAndLabelTests
    {
        /// <summary>
        /// The Win32 message number of a key press; the Return key is sent as its wParam.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;

        public PickerAndLabelTests(CoreDatabase db)
        {
            db.UseStore();
        }

        /// <summary>
        /// Reads a private instance field and casts it, throwing if the name is unknown or the type
        /// differs.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void TheCashierLaysOutItsCategoryStripWhenItFirstLoads()
        {
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(cashier);
                form.Show();
                // DoEvents lets the page's load run after Show, which is when the category strip
                // is built.
                Application.DoEvents();
                Assert.NotNull(BackOfficeEntryTests.Find(cashier, x => x is CategoryControlX));
                form.Hide();
            }
        }

        [Fact]
        public void EnterInTheGoodsPickersSearchBoxFindsTheStoresGoods()
        {
            using (new StandIn(
                "Product/product.json", "[{\"id\":\"30002\",\"categoryId\":\"101\",\"categoryPath\":\"0,101,\",\"no\":\"300002\",\"barCode\":\"6901234500110\",\"name\":\"酸奶200g\",\"unitId\":\"201\"}]",
                "Product/product.spec.json", "[{\"id\":\"31002\",\"productId\":\"30002\",\"specification\":\"默认\"}]",
                "Product/store.product.json", "[{\"id\":\"32002\",\"productId\":\"30002\",\"specId\":\"31002\",\"storeId\":\"9001\",\"postPrice\":3.60}]",
                "ProductUnit/product.unit.json", "[{\"id\":\"201\",\"name\":\"盒\"}]"))
            using (var picker = new SelectProductForm())
            {
                picker.Show();
                // The picker adds its choices to this collection, which the test then inspects.
                var picked = new GridProductCollection { Items = new List<GridProduct>() };
                // Prepares the picker for post prices of store 9001 and hands it the list to fill.
                picker.RefreshUi(PriceTypeEnum.PostPrice, picked, false, "9001");
                Field<TextBoxX>(picker, "txtSearchCode").Text = "300002";

                var enter = Message.Create(IntPtr.Zero, WM_KEYDOWN, (IntPtr)(int)Keys.Return, IntPtr.Zero);
                // The key press goes straight to the keyboard message filter, as the message loop
                // would hand it on, instead of to the text box.
                KeyboardUtils.Instance.PreFilterMessage(ref enter);
                // A search that finds one product puts it on the picked list.
                StockDocumentTests.PumpUntil(() => picked.Items.Count > 0);
                picker.Close();

                // Product 30002 comes with its one spec 31002 from the JSON above.
                Assert.Equal("30002", Assert.Single(picked.Items).ProductId);
                Assert.Equal("31002", picked.Items[0].SpecId);
            }
        }

        [Fact]
        public void TheOnlineShopListsTheOrdersTheServerHolds()
        {
            using (new StandIn("Takeout/takeout.order.json", "[{\"id\":\"to-1\",\"storeId\":\"9001\",\"orderNo\":\"WD20261214001\",\"status\":1,\"receiveName\":\"李四\"}]"))
            {
                // The order tab asks for all states (-1), and for one order by its id.
                var all = TakeoutOrderUtils.Instance.TakeoutOrderList(null, null, null, -1, null, null, 1, 15);
                var one = TakeoutOrderUtils.Instance.TakeoutOrderList("to-1");

                // Item4 of each result holds the page, whose ListData must have exactly one row.
                Assert.Equal("WD20261214001", Assert.Single(all.Item4.ListData).OrderNo);
                Assert.Equal("to-1", Assert.Single(one.Item4.ListData).Id);
            }
        }

        [Fact]
        public void APrepackLabelIsPrintedOnTheTemplateSavedInTheSettings()
        {
            using (var printer = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    // The only printer is a driver printer at 203 dpi whose driver name is the
                    // listener's address, and 包装价签 is routed to it.
                    db.Insert(new PrinterItem { Id = "prn1", Name = "标签打印机", PortOrDriver = 1, DriverName = printer.Address, Dpi = 203 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.包装价签.Name(), PrinterId = "prn1", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                var design = new Ticket4LabelDesignParameter();
                // RefreshUi loads the designer before its private width and content list are set;
                // Save then writes the template that the print reads.
                design.RefreshUi();
                Field<NumericUpDown>(design, "numWidth").Value = 50;
                // A #品名# field at (10, 10), 200 by 30, so the product name appears in the label
                // text the listener receives.
                Field<BindingList<PrinterContent>>(design, "_contents").Add(new PrinterContent { Text = "#品名#", X = 10, Y = 10, Width = 200, Height = 30 });
                design.Save();
                try
                {
                    Assert.True(PrintHelper.PrintItemLabel(null, new OrderItem { ProductName = "酸奶200g", BarCode = "6901234500110" }));
                    string tspl = printer.WaitForText("酸奶200g");
                    // The width of 50 set in the designer comes back as the TSPL SIZE command in
                    // millimetres.
                    Assert.Contains("SIZE 50.0 mm", tspl);
                }
                finally
                {
                    // The saved template of tenant 880001 and both printer tables are cleared so
                    // other tests find no label printer.
                    File.Delete(PrintHelper.LabelTemplatePath("880001"));
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Execute("delete from pos_printer_item");
                        db.Execute("delete from pos_printer_ticket");
                    }
                }
            }
        }
    }
}
