/*
 * Builds one shared database for the pay tests. It starts a local HTTP gateway on a free loopback
 * port, inserts four pay modes and an enabled JHF payment parameter whose gateway_url points at
 * that gateway, and then makes this database the current one. Use applies the core database again,
 * sets the store and refreshes the pay caches. xUnit hands a single instance to every class in the
 * "Pay database" collection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    /// <summary>
    /// A till database with the online pay modes and the JHF pay channel pointed at the gateway
    /// stand-in running on this machine.
    /// </summary>
    public sealed class PayDatabase : IDisposable
    {
        public CoreDatabase Core { get; } = new CoreDatabase();
        public PayGateway.Gateway Gateway { get; }

        public PayDatabase()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // gateway can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Gateway = new PayGateway.Gateway(port);
            Gateway.Start();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PayMode { Id = "pm04", No = "04", Name = "微信", IncomeFlag = 1, FrontFlag = 1 });
                db.Insert(new PayMode { Id = "pm05", No = "05", Name = "支付宝", IncomeFlag = 1, FrontFlag = 1 });
                db.Insert(new PayMode { Id = "pm10", No = "10", Name = "礼品卡", IncomeFlag = 1 });
                db.Insert(new PayMode { Id = "pm11", No = "11", Name = "会员零钱", IncomeFlag = 1 });
                db.Insert(new PaymentParameter
                {
                    Id = "jhf1",
                    Sign = PayParameterSignEnum.JHF_PAY.Name(),
                    Enabled = 1,
                    Body = JsonUtils.Serialize(new { channel = "jhf", merchant_code = "M0001", gateway_url = Gateway.Url }),
                });
            }
            Use();
        }

        public void Use()
        {
            Core.Use();
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "试用门店" };
            // Both caches are read again after the inserts, so the pay screens see these pay modes
            // and the JHF parameter.
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter, true);
        }

        public void Dispose()
        {
            Gateway.Stop();
            Core.Dispose();
        }
    }

    [CollectionDefinition("Pay database")]
    public class PayDatabaseCollection : ICollectionFixture<PayDatabase>
    {
    }
}
