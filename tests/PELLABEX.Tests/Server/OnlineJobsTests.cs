/*
 * Drives the till's download, online and offline login, sales upload, online trade query and
 * member lookup against a StandIn built from pairs of a served path and its JSON, then checks the
 * local tables or a screen's grid. The constructor selects the shared core database, sets the
 * Authc tenant, store and POS, and empties pos_data_version so each test starts with no data kind
 * marked as held. Download hosts a DownloadControl in a shown form and spins the message loop
 * until its Download event reports, with a 60 second cap; Server5Tests reuses it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The till's online jobs through its own code against the OpenAPI stand-in: master-data
    /// download, online login, sales upload and the online trade query, member lookup.
    /// </summary>
    [Collection("Core database")]
    public class OnlineJobsTests
    {
        public OnlineJobsTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { Id = "a1", TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            using (var database = Global.Instance.OpenDataBase)
            {
                // With no versions held, every kind the server lists is fetched; the test on kinds
                // to fetch shows that a held version drops its kind.
                database.Execute("delete from pos_data_version");
            }
        }

        /// <summary>
        /// Runs the download screen's control as 数据下载 does and waits for its result.
        /// </summary>
        internal static bool Download(bool fullDownload)
        {
            // Stays null until the control reports, which is what the wait loop tests.
            bool? success = null;
            using (var form = new Form())
            {
                var control = new DownloadControl();
                form.Controls.Add(control);
                form.Show();
                // The handler is attached before the download starts, so an early result is still
                // caught.
                control.Download += (sender, e) => success = e.Success;
                control.TimerStartDownload(fullDownload);
                var watch = Stopwatch.StartNew();
                while (success == null && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    // DoEvents lets the control's timer and callbacks run on this thread while the
                    // test waits; after 60 seconds without a result success is still null.
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            // A timeout leaves success null, which this comparison turns into false.
            return success == true;
        }

        [Fact]
        public void AnIncrementalDownloadFillsTheTillsTablesWithWhatTheServerHolds()
        {
            using (new StandIn(
                "Product/product.json", "[{\"id\":\"p-9\",\"no\":\"900001\",\"name\":\"下载商品\"}]",
                "Module/module.json", "[{\"id\":\"m-9\",\"area\":\"快捷\",\"keycode\":\"104\"}]",
                "Module/hook.key.json", "[{\"id\":\"hk-9\",\"group\":\"Cashier\",\"module\":\"结账\",\"keyCode\":\"Space\"}]"))
            {
                // false asks for an incremental download, not a full one.
                Assert.True(Download(false));
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("下载商品", db.ExecuteScalar<string>("select name from pos_product where id = 'p-9'"));
                Assert.Equal("104", db.ExecuteScalar<string>("select keycode from pos_module where id = 'm-9'"));
                Assert.Equal("Space", db.ExecuteScalar<string>("select keyCode from pos_hook_key where id = 'hk-9'"));
                // Two version rows only: the hook keys, served under Module, add no kind of their
                // own.
                Assert.Equal(new[] { "Module", "Product" }, db.Fetch<string>("select dataType from pos_data_version order by dataType"));
            }
        }

        [Fact]
        public void TheDownloadScreenAskedAgainFetchesWhatTheServerHoldsNow()
        {
            using (var server = new StandIn("Product/product.json", "[{\"id\":\"p-8\",\"no\":\"900008\",\"name\":\"初次商品\"}]"))
            using (var form = new Form())
            {
                var control = new DownloadControl();
                form.Controls.Add(control);
                form.Show();
                bool? success = null;
                control.Download += (sender, e) => success = e.Success;
                // 全部下传; the good renamed at the server; 全部下传 again on the same screen
                foreach (var name in new[] { "初次商品", "改名商品" })
                {
                    server.Write("Product/product.json", "[{\"id\":\"p-8\",\"no\":\"900008\",\"name\":\"" + name + "\"}]");
                    // The second round's file is given a write time a minute later, so it differs
                    // from the first in time as well as content.
                    File.SetLastWriteTime(Path.Combine(server.Folder, "master", "Product", "product.json"), DateTime.Now.AddMinutes(name == "初次商品" ? 0 : 1));
                    // Reset each round so the pump waits for this round's event and not the
                    // previous one's.
                    success = null;
                    control.TimerStartDownload(true);
                    PELLABEX.Tests.Pay.ScanPayTests.Pump(() => success != null);
                    Assert.True(success);
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // After round one the name is 初次商品, after round two 改名商品, both fetched by
                        // the same control.
                        Assert.Equal(name, db.ExecuteScalar<string>("select name from pos_product where id = 'p-8'"));
                    }
                }
            }
        }

        [Fact]
        public void MembersComeDownWhenTheMemberSettingsOfTheSameDownloadKeepThemForOffline()
        {
            using (new StandIn(
                "MemberServer/line.system.set.json", "[{\"id\":\"ls-9\",\"groupName\":\"MEMBER\",\"setKey\":\"memberNotOnLine\",\"setValue\":\"1\"}]",
                "MemberServer_Member/member.json", "[{\"id\":\"m-9\",\"name\":\"下载会员\",\"mobile\":\"13900000009\"}]"))
            {
                Assert.True(Download(false));
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("下载会员", db.ExecuteScalar<string>("select name from pos_member where id = 'm-9'"));
                // Both rows are removed so later tests on the shared database see no offline
                // member setting and no extra member.
                db.Execute("delete from pos_line_system_set where id = 'ls-9'; delete from pos_member where id = 'm-9'");
            }
        }

        [Fact]
        public void TheKindsToFetchAreThoseWhoseServerVersionTheTillDoesNotHold()
        {
            using (new StandIn("Product/product.json", "[]", "Worker/worker.json", "[]"))
            {
                // Item2 is the server's list of versions, each keyed by dataType and dataVersion.
                var versions = DownloadApi.Instance.DownloadServerDataVersion().Item2;
                // With nothing held, both served kinds are to be fetched.
                Assert.Equal(new[] { "Product", "Worker" }, Global.Instance.DownloadDataType.OrderBy(x => x));
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Storing the server's own version for Product marks that kind as held.
                    db.Insert(new DataVersion { Id = "v1", DataType = "Product", Version = versions.First(x => x["dataType"] == "Product")["dataVersion"] });
                }
                DownloadApi.Instance.DownloadServerDataVersion();
                // Asked again, only Worker, whose version is not held, is left.
                Assert.Equal(new[] { "Worker" }, Global.Instance.DownloadDataType);
            }
        }

        [Fact]
        public void ACashierLogsInOnlineAndThenOfflineWithTheSamePassword()
        {
            string hash = BCrypt.Net.BCrypt.HashPassword("123456");
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_worker where no = '1001'");
                // The local row starts with an empty password, so the offline login at the end
                // passes only if the online login stored the served hash.
                db.Insert(new Worker { Id = "w-1001", No = "1001", Name = "收银员", Passwd = "", DeleteFlag = 1, PosLoginFlag = 1 });
            }
            using (new StandIn("Worker/worker.json", "[{\"id\":\"w-1001\",\"no\":\"1001\",\"name\":\"收银员\",\"passwd\":\"" + hash + "\",\"deleteFlag\":1,\"posLoginFlag\":1}]"))
            {
                Tuple<bool, int, string, Worker> wrong = null, right = null;
                // Each call hands its result to the callback; the wrong password is tried first.
                LoginUtils.ServerLogin("9001", "01", "1001", "654321", x => wrong = x);
                LoginUtils.ServerLogin("9001", "01", "1001", "123456", x => right = x);

                Assert.False(wrong.Item1);
                Assert.Equal(1, wrong.Item2);
                // Item3 is shown as the message if the right password fails.
                Assert.True(right.Item1, right.Item3);
                Assert.Equal("1001", right.Item4.No);
            }
            Assert.True(LoginUtils.DatabaseLogin("1001", "123456").Item1);
        }

        [Fact]
        public void AFinishedSaleIsUploadedAndTheOnlineTradeQueryFindsIt()
        {
            var order = CoreDatabase.NewOrder();
            // Two units at 4 make a total of 8; cash of 10 is tendered.
            CoreDatabase.Line(order, "S1", 4m, 2);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 10m);
            var finish = OrderUtils.Instance.OrderObjectFinished(order, false);
            Assert.True(finish.Item1, finish.Item2);

            using (new StandIn())
            {
                // Exactly one order, the one just finished, is expected to upload.
                Assert.Equal(1, LowerLevelUploadJob.UploadOrders());
                // 交易查询's 联网查询（F1） of the trade number, by a cashier allowed it
                Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.H136) };
                var screen = new SalesListControl();
                Func<string, object> field = name => typeof(SalesListControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                ((TextBoxXEx)field("txtInput")).Text = order.TradeNo;
                // The private click handler is invoked directly, with the screen as sender.
                typeof(SalesListControl).GetMethod("cbxOnline_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { screen, EventArgs.Empty });

                var online = Assert.Single(((ReportGrid)field("reportGrid1")).PrimaryGrid.DataSource as List<OrderObject>);
                Assert.Equal(order.TradeNo, online.TradeNo);
                Assert.Equal(2m, online.Items.Single().Quantity);
                // Paid amounts sum to 8, the sale's total, although 10 was tendered in cash.
                Assert.Equal(8m, online.Pays.Sum(x => x.PaidAmount));
                // The pager counts one record as well.
                Assert.Equal(1, ((PagerControl)field("pagerControl1")).RecordCount);
            }
        }

        [Fact]
        public void AMemberHeldByTheServerIsFoundByMobile()
        {
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m-1\",\"no\":\"V001\",\"name\":\"王五\",\"mobile\":\"13800000001\"},{\"id\":\"m-2\",\"no\":\"V002\",\"name\":\"赵六\",\"mobile\":\"13800000002\"}]"))
            {
                var found = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13800000002");
                // No served member has this mobile.
                var missing = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000000");

                Assert.True(found.Item1, found.Item2);
                Assert.Equal("赵六", found.Item3.Name);
                Assert.False(missing.Item1);
            }
        }
    }
}
