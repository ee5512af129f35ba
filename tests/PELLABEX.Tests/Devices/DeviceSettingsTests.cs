/*
 * Drives the printer and scale setting pages and the scale upload against the shared core
 * database. The printer test fills a PrinterParameter page inside a shown Form, saves it and reads
 * the checkout ticket back through PrintHelper. The list test runs ScaleListForm inside a
 * TransparentFormExt overlay and catches the list its callback returns. The price test seeds a
 * weighed product with a store sale price, reloads the product cache and uploads it to a
 * DeviceListener on port 5002. Private controls and methods are reached by name through
 * reflection, so renaming any of them breaks these tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    /// <summary>
    /// The device settings pages a user points a device with: 设置 → 打印机 (a network printer
    /// and the tickets it prints) and 设置 → 条码秤 (the scales of the list dialog).
    /// </summary>
    [Collection("Core database")]
    public class DeviceSettingsTests
    {
        /// <summary>
        /// NonPublic lets Field and GetMethod reach designer fields and private methods. Only
        /// instance members are matched.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public DeviceSettingsTests(CoreDatabase database)
        {
            database.Use();
        }

        private static T Field<T>(object owner, string name)
        {
            // If the field is not found, GetField returns null and GetValue throws, so a renamed
            // control fails the test here.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        [Fact]
        public void A_network_printer_saved_with_the_checkout_ticket_is_the_printer_of_a_sales_receipt()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Both tables are emptied so that Assert.Single below sees only the ticket this
                // save creates.
                db.Execute("delete from pos_printer_item");
                db.Execute("delete from pos_printer_ticket");
            }
            Global.Instance.Authc = new Authc { TenantId = "t1", PosNo = "01" };
            using (var host = new Form())
            {
                var page = new PrinterParameter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                // The host is shown before RefreshUi so the page's controls exist on screen when
                // it fills them.
                host.Show();
                // A null item with the 网口 port type opens the page for a new network printer.
                page.RefreshUi(null, PrintPortType.网口);
                Field<TextBox>(page, "txtName").Text = "前台";
                // The address takes the "host:port" form that DeviceListener.Address also
                // produces.
                Field<TextBox>(page, "txtIpAddress").Text = "127.0.0.1:19100";
                var ticketPart = Field<PrinterPartForeControl>(page, "ticketPart");
                Field<CheckBox>(ticketPart, "checkBoxX1").Checked = true;

                Assert.True(page.Save().Item1);
            }

            // The ticket is read from storage after the page is gone, which proves Save persisted
            // both the printer and its ticket.
            var tickets = PrintHelper.GetPrinterTicket(PrintTicketEnum.结账单);
            var ticket = Assert.Single(tickets);
            Assert.Equal("127.0.0.1:19100", ticket.PrinterItem.IpAddress);
            // No copy count was entered, so the saved ticket has 1 copy.
            Assert.Equal(1, ticket.Copies);
        }

        [Fact]
        public void The_scales_of_the_list_dialog_reach_the_scale_page_after_the_dialog_closes_its_overlay()
        {
            // Only the overlay's callback sets this. If it never runs, answer stays null and
            // Single below throws.
            List<BarcodeScaleItem> answer = null;
            using (var host = new Form())
            {
                host.Show();
                var dialog = new ScaleListForm();
                var overlay = TransparentFormExt.CreateInstrance();
                overlay.ShowForm(null, host, host, dialog, 0.7, args => answer = args.Data as List<BarcodeScaleItem>);
                // The overlay owns its child once it is activated under a window manager.
                dialog.Owner = overlay;
                var scales = new List<BarcodeScaleItem> { new BarcodeScaleItem { Id = "s1", IpAddress = "127.0.0.1", Port = "5002", EnableScale = 1 } };
                // Binding loads the list into the dialog, as it would be loaded when the dialog
                // opens.
                typeof(ScaleListForm).GetMethod("Binding", Any).Invoke(dialog, new object[] { scales });

                // 保存 closes the dialog and its overlay, then answers.
                typeof(ScaleListForm).GetMethod("Save", Any).Invoke(dialog, null);
            }

            // Exactly one scale must come back, carrying the IP that was bound.
            Assert.Equal("127.0.0.1", answer.Single().IpAddress);
        }

        [Fact]
        public void A_scale_gets_its_goods_at_their_sale_price()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // WeightFlag 1 marks a weighed product, and the store product supplies the 6.5
                // sale price.
                db.Insert(new Product { Id = "pw1", Name = "薯片", BarCode = "20004", DeleteFlag = 0, PosSellFlag = 1, WeightFlag = 1 });
                db.Insert(new ProductSpec { Id = "sw1", ProductId = "pw1", Specification = "默认", DeleteFlag = 0 });
                db.Insert(new StoreProduct { Id = "spw1", ProductId = "pw1", SpecId = "sw1", Status = 0, SalePrice = 6.5m });
            }
            // Passing true reloads the product cache, so the upload can find the product that was
            // just inserted.
            DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT, true);
            try
            {
                using (var scale = new DeviceListener(5002))
                {
                    var item = new BarcodeScaleItem { Id = "sc2", Name = "称2", BrandName = "壹佳一", IpAddress = "127.0.0.1", Port = "5002" };
                    // A row as the scale page saves a picked product: no price of its own yet.
                    var rows = new List<BarcodeScaleItemProduct> { new BarcodeScaleItemProduct { Id = "rw1", ScaleItemId = "sc2", ProductId = "pw1", SpecId = "sw1", BarCode = "20004", Name = "薯片", SteelyardCode = "4", WeightWay = 1 } };

                    // The row has no TransPrice, so the price must come from the product's store
                    // sale price.
                    Assert.True(BarcodeScaleUtils.DoUpload(item, true, false, rows, null));

                    // The 6.5 sale price is sent as "6.50".
                    Assert.Contains("20004\t20004\t1\t薯片\t0\t100\t6.50", scale.WaitForText("薯片"));
                    // DoUpload also writes the price it used back onto the row.
                    Assert.Equal(6.5m, rows[0].TransPrice);
                }
            }
            finally
            {
                // Cleanup runs even when an assertion fails, deleting the three seeded rows by
                // their ids.
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_product where id = 'pw1'; delete from pos_product_spec where id = 'sw1'; delete from pos_store_product where id = 'spw1';");
                }
                // The cache is reloaded again so later tests do not see the deleted product.
                DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT, true);
            }
        }
    }
}
