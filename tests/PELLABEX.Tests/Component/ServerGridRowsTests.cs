using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>库存查询 lists the rows the server answers (JSON objects) in its grid.</summary>
    [Collection("Core database")]
    public class ServerGridRowsTests
    {
        public ServerGridRowsTests(CoreDatabase db)
        {
            db.UseStore();
        }

        [Fact]
        public void TheStockQueryDrawsTheServersRowsAndTheirTotal()
        {
            using (new StandIn(
                "Product/product.json", "[{\"id\":1,\"tenantId\":\"880001\",\"no\":\"300001\",\"name\":\"纯牛奶\"}]",
                "Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":1,\"specId\":1,\"ticketType\":\"stock.record\",\"ticketDate\":\"2026-12-01 08:00:00\",\"quantity\":5,\"amount\":10,\"saleAmount\":20}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                Global.Instance.Online = true;
                var page = new StockSummaryProductControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                page.RefreshUi();
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 10000 && grid.PrimaryGrid.Rows.Count == 0)
                {
                    Application.DoEvents();
                }

                var rows = grid.PrimaryGrid.Rows.Cast<GridRow>().ToList();
                Assert.Equal(new[] { "300001", "合计" }, rows.Select(x => x["productNo"].Value.ToString()));
                Assert.Equal("纯牛奶", rows[0]["productName"].Value.ToString());
                Assert.Equal("5.0000", rows[0]["quantity"].Value.ToString());
                Assert.Equal("20", rows[1]["saleAmount"].Value.ToString());
            }
        }
    }
}
