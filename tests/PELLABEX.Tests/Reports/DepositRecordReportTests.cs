using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Job;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// 寄存报表: a deposit the till uploaded is listed by the deposit record report (deposit.record.rpt),
    /// asked as its screen asks with every filter left at 全部.
    /// </summary>
    [Collection("Core database")]
    public class DepositRecordReportTests
    {
        public DepositRecordReportTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { Id = "a1", TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店" };
        }

        [Fact]
        public void ADepositUploadedByTheTillIsListedByTheDepositReport()
        {
            var deposit = new DepositOrder
            {
                Id = "t-rpt-dep-1", TenantId = "880001", OrderId = "o-rpt-dep-1", TradeNo = "T-RPT-DEP-1", OrderNo = "JC0091", TotalQuantity = 1,
                StoreId = "9001", StoreNo = "0001", StoreName = "试用门店", MemberId = "m-1", MemberName = "王五", Mobile = "13800000091",
                WorkerId = "w1", WorkerNo = "1001", WorkerName = "收银员", PosNo = "01", SetDate = DateTimeUtils.GetNowFormat()
            };
            deposit.OrderJson = JsonUtils.Serialize(new List<DepositOrderItem>
            {
                new DepositOrderItem { Id = "t-rpt-dep-1-1", DepositNo = "JC0091", ClientOrderId = "o-rpt-dep-1", ClientTradeNo = "T-RPT-DEP-1", StoreId = "9001", MemberId = "m-1", ProductId = "p-1", ProductName = "红酒", Quantity = 1 }
            });
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Save(deposit);
            }

            using (new StandIn())
            {
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                var report = DepositOrderUtils.Instance.DepositRecordRpt(new DepositRecordParam
                {
                    PageNumber = 1, PageSize = 15, StartTime = DateTime.Now.ToString("yyyy-MM-dd"), EndTime = DateTime.Now.ToString("yyyy-MM-dd"),
                    WorkerNo = "", StoreId = "", TradeNo = "", Mobile = "", DepositType = ""
                });

                var row = Assert.Single(report.Item4.ListData);
                Assert.Equal("JC0091", row.DepositNo);
                Assert.Equal("T-RPT-DEP-1", row.ClientTradeNo);
            }
        }
    }
}
