/*
 * Calls LabelPrinterV3's ticket helpers against JSON served by StandIn, with the Core database
 * fixture set up for store use. A purchase receipt list asked for with status -1 must include a
 * receipt of status 1. A label ticket's detail list must hold only the lines of that ticket.
 */
using System;
using System.Linq;
using LabelPrinterV3.Utils;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Programs
{
    /// <summary>
    /// LabelPrinterV3's 引入采购入库单 and 引入标签打印单 against the server stand-in.
    /// </summary>
    [Collection("Core database")]
    public class LabelTicketsTests
    {
        public LabelTicketsTests(CoreDatabase db)
        {
            db.UseStore();
        }

        [Fact]
        public void The_purchase_receipts_of_any_status_are_listed_when_the_printer_asks_for_all()
        {
            using (new StandIn("Ticket/purchase.receive.json", "[{\"id\":\"R1\",\"no\":\"CG001\",\"storeId\":\"9001\",\"status\":1}]"))
            {
                var end = DateTime.Now;
                // Status -1 asks for all statuses. The time range runs from midnight 30 days back
                // to the last second of today.
                var result = PurchaseReceiptUtils.TicketList("9001", null, null, null, null, -1, 1, 200,
                    end.AddDays(-30).ToString("yyyy-MM-dd 00:00:00"), end.ToString("yyyy-MM-dd 23:59:59"));

                Assert.Equal("CG001", result.Item3.ListData.Single().Sn);
            }
        }

        [Fact]
        public void A_label_ticket_brings_its_lines()
        {
            using (new StandIn(
                "Ticket/product.priceLabel.json", "[{\"id\":\"1001\",\"no\":\"BQ001\"},{\"id\":\"1002\",\"no\":\"BQ002\"}]",
                "Ticket/product.priceLabel.detail.json", "[{\"id\":1,\"ticketId\":1001,\"specId\":\"s-1\",\"quantity\":2},{\"id\":2,\"ticketId\":1002,\"specId\":\"s-2\",\"quantity\":1}]"))
            {
                // Details are served for tickets 1001 and 1002. Asking for "1001" must return only
                // the line with spec s-1.
                var lines = ProductPriceLabelUtils.TicketDetailList("1001");

                Assert.True(lines.Item1);
                Assert.Equal("s-1", lines.Item3.Single().SpecId);
            }
        }
    }
}
