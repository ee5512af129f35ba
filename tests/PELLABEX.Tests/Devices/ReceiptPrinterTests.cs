using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Common;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    [Collection("Core database")]
    public class ReceiptPrinterTests
    {
        public ReceiptPrinterTests(CoreDatabase database)
        {
            database.Use();
        }

        [Fact]
        public void An_orders_ticket_reaches_the_network_printer_with_its_lines()
        {
            using (var printer = new DeviceListener())
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.挂单.Name(), PrinterId = "prn1", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店" };
                var order = CoreDatabase.NewOrder();
                foreach (var line in new[] { CoreDatabase.Line(order, "A1", 3.5m, 2), CoreDatabase.Line(order, "B2", 8.8m, 1) })
                {
                    line.Flavors = new List<FlavorItem>();
                }

                PrintHelper.PrintHangCheckoutTicket(PrintTicketEnum.GUA_ORDER, order);

                string text = printer.WaitForText("商品A1", "商品B2", order.TradeNo);
                Assert.Contains("商品A1", text);
                Assert.Contains("商品B2", text);
                Assert.Contains(order.TradeNo, text);
            }
        }
    }
}
