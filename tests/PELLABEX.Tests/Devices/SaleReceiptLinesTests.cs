using System.Text;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    [Collection("Core database")]
    public class SaleReceiptLinesTests
    {
        public SaleReceiptLinesTests(CoreDatabase database)
        {
            database.Use();
        }

        /// <summary>The order's 结账单 as the 58 mm printer gets it, in a shop that never saved 收银模板.</summary>
        private static string Printed(OrderObject order, params string[] expected) => Printed(order, true, expected);

        private static string Printed(OrderObject order, bool paysLoaded, params string[] expected)
        {
            using (var printer = new DeviceListener { Encoding = Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.结账单.Name(), PrinterId = "prn1", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Global.Instance.Authc = new Authc { TenantId = "t1", PosNo = "01" };
                Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店", PrintName = "试用门店" };
                OrderUtils.Calculate(order);
                CoreDatabase.Cash(order, 30m);
                if (!paysLoaded)
                {
                    order.Pays = null;
                }

                PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, order);
                return printer.WaitForText(expected);
            }
        }

        [Fact]
        public void A_sales_receipt_reaches_the_printer_in_gbk_with_one_line_a_row()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "A1", 3.5m, 1);
            CoreDatabase.Line(order, "B2", 8.8m, 2);

            var lines = Printed(order, "商品A1", "商品B2", "找零").Split('\n');
            // The 58 mm template's rows: the column titles 数量 单价 小计 on one line, each
            // product's name on its own line, its quantity, price and line total on the next.
            Assert.Contains(lines, line => line.Contains("数量") && line.Contains("小计"));
            Assert.Contains(lines, line => line.Contains("商品A1") && !line.Contains("商品B2") && !line.Contains("小计"));
            Assert.Contains(lines, line => line.Contains("8.8") && line.TrimEnd().EndsWith("17.60") && !line.Contains("商品"));
            // 原价 and 条码 are unticked on 收银模板, so their columns stay off the ticket.
            Assert.DoesNotContain(lines, line => line.Contains("原价") || line.Contains("条码"));
        }

        [Fact]
        public void A_sale_whose_pays_are_not_loaded_still_prints()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "A1", 3.5m, 1);

            // The template's area 8 (礼品卡) asks after the pays.
            Assert.Contains("商品A1", Printed(order, false, "商品A1"));
        }

        [Fact]
        public void A_line_with_makes_prints_them_and_their_price_on_a_row_under_it()
        {
            var order = CoreDatabase.NewOrder();
            var line = CoreDatabase.Line(order, "A1", 3.5m, 1);
            line.Flavors = new System.Collections.Generic.List<FlavorItem> { new FlavorItem { Name = "加冰", Price = 1m, QtyFlag = 2, BaseQuantity = 1 } };
            OrderUtils.Calculate(line);

            // Under the line, the make, its price and what it adds to the line's 3.50.
            var text = Printed(order, "商品A1", "找零");
            Assert.Contains("[加冰(￥1.0)(加价:￥1.0)]", text);
        }
    }
}
