/*
 * Sends receipts and labels to simulated printers and checks what they receive. A DeviceListener
 * stands in for a network or driver printer, and folders or files under the ports folder stand in
 * for serial ports. The database tests clear the printer tables, insert one network printer with
 * one ticket binding, and reload the printer cache before printing. The checks cover the lines of
 * a held order's ticket, failure reports from serial printing, and the place of a label's text on
 * a turned TSC printer.
 */
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    /// <summary>
    /// xUnit shares the CoreDatabase fixture across this collection and does not run its tests in
    /// parallel with each other.
    /// </summary>
    [Collection("Core database")]
    public class ReceiptPrinterTests
    {
        public ReceiptPrinterTests(CoreDatabase database)
        {
            // xUnit builds the class once per test, so each test calls Use on the shared database.
            database.Use();
        }

        [Fact]
        public void An_orders_ticket_reaches_the_network_printer_with_its_lines()
        {
            // GBK is the encoding the listener decodes with, so the Chinese text can be compared
            // as the printer receives it.
            using (var printer = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Clearing both tables leaves prn1 and tk1 as the only printer and binding, so
                    // the ticket can go nowhere but this listener.
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.挂单.Name(), PrinterId = "prn1", Copies = 1 });
                }
                // This runs after the inserts, so the printer cache holds prn1 when the ticket is
                // printed.
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店" };
                var order = CoreDatabase.NewOrder();
                // The lines as the till makes them from its products.
                foreach (var product in new[] { new ProductExt { Id = "p1", SpecId = "A1", Name = "商品A1", BarCode = "6901234500011", SalePrice = 3.5m }, new ProductExt { Id = "p2", SpecId = "B2", Name = "商品B2", BarCode = "6901234500028", SalePrice = 8.8m } })
                {
                    var line = OrderUtils.Instance.NewOrderItem(order, product, OrderItemJoinType.扫描条码);
                    // GenerateOrderItem returns a tuple; its third item holds the lines that go on
                    // the order.
                    order.Items.AddRange(OrderUtils.Instance.GenerateOrderItem(order, product, line, false).Item3);
                }

                PrintHelper.PrintHangCheckoutTicket(PrintTicketEnum.GUA_ORDER, order);

                // Waits until the received text holds both product names and the trade number,
                // then returns the text.
                string text = printer.WaitForText("商品A1", "商品B2", order.TradeNo);
                // One printed row a line, after the row's alignment and size commands.
                var lines = text.Split('\n');
                // Each product must sit on a row of its own with its barcode before its name, not
                // merged with the other product.
                Assert.Contains(lines, line => line.Contains("6901234500011 商品A1") && !line.Contains("商品B2"));
                Assert.Contains(lines, line => line.Contains("6901234500028 商品B2") && !line.Contains("商品A1"));
                Assert.Contains(order.TradeNo, text);
            }
        }

        [Fact]
        public void A_serial_printer_that_cannot_be_opened_or_fails_mid_receipt_reports_the_print_failed()
        {
            // A port the printer library cannot open: a folder of its name where its file would be.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ports", "COM7"));
            // A serial printer whose port name, COM7, matches the folder created above.
            var printer = new PELLABEX.Printer.PrinterObject { PortType = PELLABEX.Printer.PortType.串口 };
            printer.Data["port"] = "COM7";
            printer.Data["baud"] = "9600";
            var rows = new System.Collections.Generic.List<PELLABEX.Printer.PrintContent> { new PELLABEX.Printer.PrintContent { Format = PELLABEX.Printer.RowFormat.字符, Content = new System.Text.StringBuilder("小票\n") } };
            // Item1 is the success flag, so a port that cannot be opened must be reported as a
            // failed print, not as an exception.
            Assert.False(PELLABEX.Printer.PrinterUtils.PrintContent(printer, rows).Item1);

            // The same port through the serial library of the 耐克斯ADSP printers.
            printer.BrandName = "耐克斯ADSP";
            Assert.False(PELLABEX.Printer.PrinterUtils.PrintContent(printer, rows).Item1);

            // A port that opens, and an image row whose file is gone.
            printer.BrandName = null;
            // COM8 has no folder in its place, so this port opens; the failure must come from the
            // bitmap row.
            printer.Data["port"] = "COM8";
            // A new GUID names the bitmap in the temp folder, and the file is never created, so it
            // cannot be found.
            rows.Add(new PELLABEX.Printer.PrintContent { Format = PELLABEX.Printer.RowFormat.Bitmap, BitmapFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".bmp") });
            // One failing row makes the whole print report failure.
            Assert.False(PELLABEX.Printer.PrinterUtils.PrintContent(printer, rows).Item1);
        }

        [Fact]
        public void A_label_template_printed_twice_on_a_turned_tsc_printer_puts_its_text_in_the_same_place()
        {
            var template = new PrintLabelTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.ContentList.Add(new PrinterContent { Text = "#品名#", X = 10, Y = 20 });
            var args = new System.Collections.Generic.Dictionary<string, string> { { "#品名#", "苹果" } };
            // The template and arguments are shared by both passes. If printing changed either of
            // them, the two TEXT lines would differ.
            var texts = new string[2];
            for (int i = 0; i < 2; i++)
            {
                using (var listener = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
                {
                    // A new listener and printer object on each pass, turned by 180 and at 203
                    // dpi, so only the shared template carries over.
                    var printer = new PELLABEX.Printer.PrinterObject { PortType = PELLABEX.Printer.PortType.驱动, Dpi = 203, Rotation = 180 };
                    printer.Data["drive"] = listener.Address;
                    TSCDriverPrinter.Print(printer, args, template);
                    // Waits for the value and the PRINT 1,1 command, then takes the first line
                    // starting with TEXT. Array.Find returns null when there is none, which the
                    // NotNull check catches.
                    texts[i] = System.Array.Find(listener.WaitForText("苹果", "PRINT 1,1").Split('\n'), line => line.StartsWith("TEXT"));
                }
            }
            Assert.NotNull(texts[0]);
            Assert.Equal(texts[0], texts[1]);
        }
    }
}
