/*
 * Stores cash sales through OrderUtils, then drives the report screens as the business menu does:
 * it opens them on the base class's window, calls Reload, presses the query button through its
 * touch handler, or invokes private pager and grid handlers by reflection, and counts grid rows
 * after each step. Three tests compare counts taken before and after a new sale, which shows that
 * a query reads the database again. Screens that may raise a DialogForm2 alert get a WinForms
 * timer that closes it. The operation-log test polls pos_log, because that log is written on
 * another thread.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// The report screens as the business menu opens them: each queries the sales that the till
    /// stored, on open, on its query button and when its pager moves.
    /// </summary>
    public sealed class ReportScreenTests : ReportScreenTestBase
    {
        /// <summary>
        /// The same one-line cash sale as in the other report tests, but the order is not returned;
        /// each call adds a separate finished order.
        /// </summary>
        private static void Sale(string specId, decimal price)
        {
            var order = CoreDatabase.NewOrder();
            order.TenantId = "t1";
            var line = CoreDatabase.Line(order, specId, price, 1);
            line.TenantId = "t1";
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, price);
            var finish = OrderUtils.Instance.OrderObjectFinished(order, false);
            Assert.True(finish.Item1, finish.Item2);
        }

        [Fact]
        public void TheSalesListPagesThroughEverySaleOfTheDay()
        {
            // 17 sales fill more than one page, so page two holds 17 minus RowsPerPage rows; with
            // 15 per page, that is 2.
            for (int i = 0; i < 17; i++)
            {
                Sale("S" + i, 2m);
            }
            // Not opened on a window: here Reload alone fills the pager and the grid.
            var screen = new SalesListControl();
            var pager = Field<PagerControl>(screen, "pagerControl1");
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            screen.Reload();
            Assert.Equal(17, pager.RecordCount);
            Assert.Equal(pager.RowsPerPage, Rows(grid));

            // The private next-page handler is invoked as the navigator's button would invoke it;
            // it moves CurrentPage to 2 and rebinds the grid to the rest of the rows.
            typeof(PagerControl).GetMethod("bindingNavigatorMoveNextItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pager, new object[] { pager, EventArgs.Empty });

            Assert.Equal(2, pager.CurrentPage);
            Assert.Equal(17 - pager.RowsPerPage, Rows(grid));
        }

        [Fact]
        public void TheSalesListTakesAClickOnAnEmptyCell()
        {
            Sale("S1", 2m);
            var screen = Open(new SalesListControl());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            screen.Reload();
            // the row's 复制 cell shows its column's NullString: the cell holds no value
            var cell = ((DevComponents.DotNetBar.SuperGrid.GridRow)grid.PrimaryGrid.Rows[0])["copyTradeNo"];
            Assert.Null(cell.Value);

            // Invokes the private click handler on the empty cell. The test passes only if the
            // handler returns, because any exception comes back wrapped by Invoke and fails the
            // test.
            typeof(SalesListControl).GetMethod("reportGrid1_CellClick_1", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(screen, new object[] { grid, new DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs(grid.PrimaryGrid, cell, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void TheProductSummaryQueriesWhenOpenedAndOnItsQueryButton()
        {
            Sale("A1", 3m);
            // The count after open and Reload is the baseline. A sale of a second product must
            // then add exactly one row once the query button is pressed.
            var screen = Open(new SalesSummaryProduct());
            var grid = Field<ReportGrid>(screen, "reportGrid");
            screen.Reload();
            int opened = Rows(grid);
            Assert.True(opened > 0);

            Sale("A2", 5m);
            Click(Field<TouchButtonX>(screen, "btnQuery"));
            Assert.Equal(opened + 1, Rows(grid));
        }

        [Fact]
        public void TheSupplierSummaryListsTheSalesOfGoodsWithNoSupplier()
        {
            Sale("U1", 3m);
            using (var closer = new Timer { Interval = 100 })
            {
                // A failed query's alert is closed, so that the grid it left is seen.
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => x.Close());
                // Started before the screen opens, so an alert raised while Open pumps messages or
                // during Reload is closed on a later tick.
                closer.Start();
                var screen = Open(new SalesSummarySupplier());
                screen.Reload();
                // The goods' row, with no supplier, and the 合计 row.
                Assert.Equal(2, Rows(Field<ReportGrid>(screen, "reportGrid1")));
            }
        }

        [Fact]
        public void ThePayFlowSearchesOnItsButton()
        {
            // Opened before the new sale, so before is whatever rows the open and Reload show.
            var screen = Open(new PayFlowTradeControl());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            screen.Reload();
            int before = Rows(grid);

            Sale("B1", 4m);
            Click(Field<TouchButtonX>(screen, "btnQuery"));
            Assert.Equal(before + 1, Rows(grid));
        }

        private static int Logged()
        {
            // Counts pos_log rows on a fresh connection; the test uses it to wait until the entry
            // is written.
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.ExecuteScalar<int>("select count(1) from pos_log");
            }
        }

        [Fact]
        public void TheOperationLogQueriesOnItsButton()
        {
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "收银员" };
            var screen = Open(new OperationLogSummary());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            int before = Rows(grid);

            LogUtils.WriteLog(LogAction.Operation, ModuleKeyCode.None, "开钱箱");
            // The log is written by LogUtils' own writer thread.
            for (int i = 0; i < 50 && Logged() == 0; i++)
            {
                // At most 50 waits of 100 ms, about five seconds. The loop stops at the first
                // pos_log row, and if none appears the final row-count assert fails.
                System.Threading.Thread.Sleep(100);
            }
            // Pressing the query button must pick up the new entry: one row more than the count
            // taken at open.
            Click(Field<TouchButtonX>(screen, "btnQuery"));
            Assert.Equal(before + 1, Rows(grid));
        }
    }
}
