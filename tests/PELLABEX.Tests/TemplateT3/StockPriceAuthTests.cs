using PELLABEX.Common;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.TemplateT3
{
    /// <summary>
    /// 配送单的价格显示权限：工号的 pos_worker_data 中有 postprice/select/price 才能看价格。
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
                    db.Execute("insert into pos_worker_data (id, workerId, type, groupName, auth) values (@0, @1, @2, @3, @4)",
                        "t3-auth-1", "t3-worker", "select", "price", "postprice");
                }

                Global.Instance.Worker = new Worker { Id = "t3-worker", No = "9001" };
                Assert.True(Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE));

                Global.Instance.Worker = new Worker { Id = "t3-other", No = "9002" };
                Assert.False(Global.Instance.WorkerPriceAuth(PELLABEXPermedConst.PERMED_POST_PRICE, PermedTypeEnum.SELECT, PermedPriceEnum.PRICE));
            }
            finally
            {
                Global.Instance.Worker = oldWorker;
            }
        }
    }
}
