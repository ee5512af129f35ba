/*
 * Finishes a cash sale and checks that its checkout receipt reaches a network printer simulated by
 * a DeviceListener. The receipt must carry its product lines and trade number, and the printer's
 * start and cut commands. The printer, its ticket binding and the printer cache are set up as in
 * the other receipt tests. The finished order's rows are deleted from the shared database before
 * any assertion runs.
 */
using System;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    [Collection("Core database")]
    public class SaleReceiptTests
    {
        public SaleReceiptTests(CoreDatabase database)
        {
            database.Use();
        }

        [Fact]
        public void A_finished_sales_receipt_reaches_the_network_printer_as_escpos_with_its_lines()
        {
            using (var printer = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    // A cut type is set on the printer, and the received text is expected to end
                    // with the cut command.
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0, CutType = "全切" });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.结账单.Name(), PrinterId = "prn1", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Global.Instance.Authc = new Authc { TenantId = "t1", PosNo = "01" };
                Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店", PrintName = "试用门店" };
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "A1", 3.5m, 1);
                CoreDatabase.Line(order, "B2", 8.8m, 2);
                OrderUtils.Calculate(order);
                // The total is calculated first, then 30 in cash pays it.
                CoreDatabase.Cash(order, 30m);

                // Finishing the order is what prints the receipt; the test calls no print method
                // itself.
                var finish = OrderUtils.Instance.OrderObjectFinished(order, true);
                // The sale is not left for the upload tests of the shared database.
                using (var db = Global.Instance.OpenDataBase)
                {
                    foreach (var table in new[] { "pos_order", "pos_order_item", "pos_order_pay" })
                    {
                        // pos_order is keyed by id, the item and pay tables by orderId. The
                        // order's id goes in as parameter @0.
                        db.Execute($"delete from {table} where {(table == "pos_order" ? "id" : "orderId")} = @0", order.Id);
                    }
                }

                // Checked only after the cleanup, so the rows are removed even when finishing
                // failed.
                Assert.True(finish.Item1, finish.Item2);
                // The cut command is among the awaited parts, so the whole ticket has arrived
                // before its first and last bytes are checked.
                string text = printer.WaitForText("商品A1", "商品B2", order.TradeNo, "\u001dVB");
                Assert.Contains("商品A1", text);
                Assert.Contains("商品B2", text);
                Assert.Contains(order.TradeNo, text);
                // The printer's commands: initialise first, cut last.
                Assert.StartsWith("\u001b@", text);
                Assert.EndsWith("\u001dVB", text);
            }
        }
    }
}
