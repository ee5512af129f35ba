/*
 * Builds one fresh till database in its own temporary folder, signs in a worker on an open shift
 * and seeds the two pay modes the order tests use. xUnit creates it once for the "Core database"
 * collection and hands it to each test class there, so the database and Global outlive single
 * tests. Use or UseStore put the shared Global state back at the start of each class. Its static
 * helpers build orders, lines and cash pays in memory for OrderUtils to total.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PELLABEX.Common;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Core
{
    /// <summary>
    /// A fresh database in a temporary folder, with a signed-in worker and an open shift, for the
    /// till's order rules.
    /// </summary>
    public sealed class CoreDatabase : IDisposable
    {
        public string Folder { get; }

        public CoreDatabase()
        {
            // The GUID in the folder name keeps repeated or parallel runs from sharing a database.
            Folder = Path.Combine(Path.GetTempPath(), "pellabex-core-" + Guid.NewGuid().ToString("N"));
            // Use runs before InitDataBase so that Global.DataDir already points at the new folder
            // when the database is created.
            Use();
            InitData.InitDataBase();
            using (var db = Global.Instance.OpenDataBase)
            {
                // Cash books pay mode 01, and mode 06 (抹零) is the one the rounding test expects
                // BuilderMalingPayMode to add.
                db.Insert(new PayMode { Id = "pm01", No = "01", Name = "人民币", IncomeFlag = 1, PointFlag = 1, FrontFlag = 1 });
                db.Insert(new PayMode { Id = "pm06", No = "06", Name = "抹零", IncomeFlag = 0, PointFlag = 0, FrontFlag = 0 });
            }
        }

        public void Use()
        {
            Global.DataDir = Folder;
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "收银员" };
            Global.Instance.Shift = new ShiftLog { Id = "s1", No = "001", Name = "早班" };
        }

        /// <summary>
        /// Use, signed in as till 01 of the trial store 9001 (tenant 880001), as pos-seed registers it.
        /// </summary>
        public void UseStore()
        {
            Use();
            Global.Instance.Authc = new Authc { Id = "a1", TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店", TenantId = "880001" };
        }

        /// <summary>
        /// Sets (or clears, with null) one setting and reloads the settings.
        /// </summary>
        public void SetConfig(string key, string value)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting before inserting keeps at most one row per key from this method; with a
                // null value the key is only deleted.
                db.Execute("delete from pos_config where keys = @0", key);
                if (value != null)
                {
                    db.Insert(new Config { Id = Guid.NewGuid().ToString("N"), Group = "test", Keys = key, Values = value });
                }
            }
            // The new value only reaches Global after the reload.
            Global.Instance.ReloadConfig();
        }

        /// <summary>
        /// Builds a sale line with ProductId "p-" + specId and Price equal to SalePrice, adds it to
        /// the order and totals only that line; callers run OrderUtils.Calculate(order) themselves
        /// to get the order totals.
        /// </summary>
        public static OrderItem Line(OrderObject order, string specId, decimal salePrice, decimal quantity)
        {
            var item = new OrderItem
            {
                Id = Guid.NewGuid().ToString("N"),
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                ProductId = "p-" + specId,
                ProductName = "商品" + specId,
                SpecId = specId,
                SalePrice = salePrice,
                Price = salePrice,
                Quantity = quantity,
                RowType = OrderRowType.普通,
                PromotionFlag = 1,
                ForeDiscount = 1,
                CashierAction = CashierAction.SALE,
                Promotions = new List<PromotionItem>(),
                ItemPayList = new List<OrderItemPay>(),
            };
            order.Items.Add(item);
            OrderUtils.Calculate(item);
            return item;
        }

        public static OrderObject NewOrder()
        {
            var order = new OrderObject
            {
                Id = Guid.NewGuid().ToString("N"),
                TradeNo = "T" + DateTime.Now.Ticks,
                CashierAction = CashierAction.SALE,
                OrderStatus = OrderStatus.等待付款,
            };
            return order;
        }

        public static OrderPay Cash(OrderObject order, decimal input)
        {
            // Caps the pay at what is still owed: 50 offered on 31.49 owed with nothing yet
            // received gives paid 31.49 and change 18.51.
            decimal paid = Math.Min(input, order.PaidAmount - order.ReceivedAmount);
            var pay = new OrderPay
            {
                Id = Guid.NewGuid().ToString("N"),
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                No = "01",
                Name = "人民币",
                Amount = paid,
                InputAmount = input,
                PaidAmount = paid,
                ChangeAmount = input - paid,
                IncomeFlag = 1,
                PointFlag = 1,
                Status = 1,
            };
            order.Pays.Add(pay);
            // Recomputes the order's received and change amounts from its pays, which the asserts
            // on ReceivedAmount and ChangeAmount read.
            OrderUtils.Instance.CalculateOrderPays(order);
            return pay;
        }

        public void Dispose()
        {
            try
            {
                // Any error deleting the folder is swallowed, so cleanup never fails the run.
                Directory.Delete(Folder, true);
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Binds the fixture to the collection name that the database test classes use in their
    /// [Collection] attribute.
    /// </summary>
    [CollectionDefinition("Core database")]
    public class CoreDatabaseCollection : ICollectionFixture<CoreDatabase>
    {
    }
}
