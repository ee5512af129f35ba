/*
 * Seeds one pos_worker_data row for a single worker id, then switches Global.Instance.Worker
 * between that id and one without the row. For each worker it reads both WorkerPriceAuth and the
 * price and amount columns of a newly opened stock ticket grid. The worker in place before the
 * test is put back in finally, because Global.Instance is shared by every test.
 */
using PELLABEX.Common;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Entity;
using PELLABEX.Template.Stock;
using DevComponents.DotNetBar.SuperGrid;
using System.Reflection;
using Xunit;

namespace PELLABEX.Tests.TemplateT3
{
    /// <summary>
    /// 配送单的价格显示权限：工号的 pos_worker_data 中有 postprice/select/price 才能看价格
    /// (要货单据的明细也按它显示单价、金额；盘点单据的按 costprice)。
    /// </summary>
    [Collection("Common database")]
    public class StockPriceAuthTests
    {
        [Fact]
        public void DispatchPostPriceIsShownOnlyToWorkerHoldingTheRight()
        {
            var oldWorker = Global.Instance.Worker;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The row holds type select, group price and right postprice for t3-worker
                    // only, so any other worker id has no such right.
                    db.Execute("insert into pos_worker_data (id, workerId, type, groupName, auth) values (@0, @1, @2, @3, @4)",
                        "t3-auth-1", "t3-worker", "select", "price", "postprice");
                }

                Global.Instance.Worker = new Worker { Id = "t3-worker", No = "9001" };
                Assert.True(Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE));
                Assert.True(TicketPriceShown());
                // An inventory check's page keeps the columns hidden even for this worker, because
                // its columns follow another right.
                Assert.False(TicketPriceShown(new InventoryCheckAddParameter()));

                Global.Instance.Worker = new Worker { Id = "t3-other", No = "9002" };
                Assert.False(Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE));
                Assert.False(TicketPriceShown());
            }
            finally
            {
                Global.Instance.Worker = oldWorker;
            }
        }

        /// <summary>A stock ticket's lines (要货单's editor; or the 盘点单 page's) as 新增 opens them: whether 单价 and 金额 show.</summary>
        private static bool TicketPriceShown(InventoryCheckAddParameter check = null)
        {
            // A using on a null check is allowed in C# and disposes nothing. When a check is
            // given, the editor is its base type's private editor field, so the check and its
            // editor are both disposed here.
            using (check)
            using (var editor = check == null ? new StockTicketEditor() : (StockTicketEditor)check.GetType().BaseType.GetField("editor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(check))
            {
                if (check == null)
                {
                    // The editor on its own is bound with no data. A check page is instead
                    // refreshed in Add mode, as opening a new ticket does.
                    editor.Bind(null, null, null, null, false);
                }
                else
                {
                    check.RefreshUi(ADUQEnum.Add, null);
                }
                var grid = ((SuperGridControl)typeof(StockTicketEditor).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).PrimaryGrid;
                // Price counts as shown only when the price and amount columns are both visible.
                return grid.Columns["price"].Visible && grid.Columns["amount"].Visible;
            }
        }
    }
}
