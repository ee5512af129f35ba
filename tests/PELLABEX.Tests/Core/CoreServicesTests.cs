/*
 * Runs the offline password login, the takeout-to-till order conversion and the settings cloud
 * backup against the collection's shared database, after Use resets the data folder, worker and
 * shift. Tests delete the rows they insert before inserting them, so reruns on the same database
 * start from a known state.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Core.CloudBakup;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Core
{
    /// <summary>
    /// The offline login, the conversion of online orders into till orders and the cloud backup
    /// restore, on the till's own database.
    /// </summary>
    [Collection("Core database")]
    public class CoreServicesTests
    {
        private readonly CoreDatabase _db;

        public CoreServicesTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
        }

        /// <summary>
        /// Replaces any worker with this number by one whose password is stored as a BCrypt hash,
        /// which DatabaseLogin has to verify.
        /// </summary>
        private static void SaveWorker(string no, string passwd, int deleteFlag, int posLoginFlag)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_worker where no = @0", no);
                db.Insert(new Worker
                {
                    Id = "w-" + no,
                    No = no,
                    Name = "收银员" + no,
                    Passwd = BCrypt.Net.BCrypt.HashPassword(passwd),
                    DeleteFlag = deleteFlag,
                    PosLoginFlag = posLoginFlag
                });
            }
        }

        [Fact]
        public void OfflineLoginChecksTheStoredHashAndTheWorkerFlags()
        {
            SaveWorker("2001", "123456", 1, 1);
            SaveWorker("2002", "123456", 0, 1);
            // Only 2001, with both flags set to 1, may log in, while 2002 and 2003 each have one
            // flag at 0.
            SaveWorker("2003", "123456", 1, 0);

            var ok = LoginUtils.DatabaseLogin("2001", "123456");
            Assert.True(ok.Item1);
            Assert.Equal("2001", ok.Item3.No);

            // A wrong password and an unknown number both fail.
            Assert.False(LoginUtils.DatabaseLogin("2001", "654321").Item1);
            Assert.False(LoginUtils.DatabaseLogin("2002", "123456").Item1);
            Assert.False(LoginUtils.DatabaseLogin("2003", "123456").Item1);
            Assert.False(LoginUtils.DatabaseLogin("9999", "123456").Item1);

            Tuple<bool, int, string, Worker> callbackResult = null;
            // The callback form passes the result tuple to the delegate, and Item2 is 1 for this
            // wrong password.
            LoginUtils.DatabaseLogin("2001", "bad", r => callbackResult = r);
            Assert.False(callbackResult.Item1);
            Assert.Equal(1, callbackResult.Item2);
        }

        [Fact]
        public void TakeoutOrderBecomesATillOrderOnTheCurrentShift()
        {
            var takeout = new TakeoutOrder
            {
                Id = "online-1",
                TradeNo = "WD001",
                ReceivableAmount = 30m,
                PaidAmount = 30m,
                FreightAmount = 5m,
                Items = new List<OrderItem> { new OrderItem { Id = "i1", ProductName = "面包", Quantity = 2, Price = 15m } },
                Pays = new List<OrderPay> { new OrderPay { Id = "p1", No = "05", Name = "微信", PaidAmount = 30m } }
            };

            var result = TakeoutOrderUtils.Instance.ConvertToOrder(takeout);

            Assert.True(result.Item1);
            var order = result.Item3;
            // The till order gets its own id and keeps the online id in ObjectId. It lands on the
            // current shift, and every item and pay is pointed at the new id.
            Assert.NotEqual("online-1", order.Id);
            Assert.Equal("online-1", order.ObjectId);
            Assert.Equal(Global.Instance.Shift.Id, order.ShiftId);
            Assert.Equal(5m, order.FreightAmount);
            Assert.All(order.Items, x => Assert.Equal(order.Id, x.OrderId));
            Assert.All(order.Pays, x => Assert.Equal(order.Id, x.OrderId));

            // An order with no items is not converted.
            Assert.False(TakeoutOrderUtils.Instance.ConvertToOrder(new TakeoutOrder { Items = new List<OrderItem>() }).Item1);
        }

        [Fact]
        public void CloudBackupRestoresOnlyTheChosenParts()
        {
            // Sets malingEnable so the backup snapshot holds a value for it.
            _db.SetConfig("malingEnable", "1");
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_config where [group] = 'payMode'");
                db.Insert(new Config { Id = "c-pay", Group = "payMode", Keys = "payModeOrder", Values = "01,02" });
            }
            var backup = new SettingCloudBakVModel();
            // Snapshot of the local settings, serialized to text so it can be restored after the
            // rows change.
            backup.InitSettingDataFromLocal();
            var text = backup.ToString();

            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update pos_config set [values] = 'changed' where keys in ('malingEnable', 'payModeOrder')");
            }

            // Only the second flag is true, and the asserts show it restores the payMode group:
            // payModeOrder returns to 01,02 while malingEnable keeps the changed value.
            SettingCloudBakVModel.ConvertToModel(text).RestoreSetting(false, true, false, false);

            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.Equal("01,02", db.ExecuteScalar<string>("select [values] from pos_config where keys = 'payModeOrder'"));
                Assert.Equal("changed", db.ExecuteScalar<string>("select [values] from pos_config where keys = 'malingEnable'"));
            }
            // Clears the key so other tests on the shared database start with rounding off.
            _db.SetConfig("malingEnable", null);
        }
    }
}
