using FluentScheduler;
using PELLABEX.Common;
using PELLABEX.Core.Interface;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Linq;

namespace PELLABEX.Core.Job
{
    /// <summary>
    /// 下级数据上传: sends the finished orders (pos_order, uploadStatus 0), the shift handovers
    /// (pos_shiftover_ticket, uploadStatus 0) and, once a deposit was saved (UploadDepositData4Order),
    /// the deposits (pos_deposit_order, uploadStatus 0) to the back office while online, and marks each
    /// one uploaded once the back office accepts it. A handover sets isRunning so that the pass
    /// then under way is skipped; the next pass clears it.
    /// </summary>
    public class LowerLevelUploadJob : IJob
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public static bool isRunning = false;

        /// <summary>
        /// 每次上传的单据数
        /// </summary>
        private const int BATCH = 20;

        public void Execute()
        {
            if (isRunning)
            {
                isRunning = false;
                return;
            }
            if (!Global.Instance.Online)
            {
                return;
            }
            try
            {
                // 需要刷新库存数量: set by a checkout before this pass, read once its order is uploaded
                bool refreshStock = DataCacheManager.IsRefreshStockQuantity;
                UploadOrders();
                if (refreshStock)
                {
                    StockUtils.GetProductStockQuantity();
                }
                UploadShifts();
                if (Global.Instance.UploadDepositData4Order)
                {
                    UploadDeposits();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "上传订单和交班数据异常");
            }
        }

        /// <summary>
        /// 上传未上传的订单; a refund or an exchange goes with its original order
        /// </summary>
        public static int UploadOrders()
        {
            Global.Instance.UploadData4Order = false;
            string[] ids;
            using (var db = Global.Instance.OpenDataBase)
            {
                ids = db.Fetch<string>("select id from pos_order where uploadStatus = 0 order by finishDate limit @0", BATCH).ToArray();
            }
            int uploaded = 0;
            foreach (var id in ids)
            {
                OrderObject order = OrderUtils.Instance.BuilderOrderObject(id);
                if (order == null)
                {
                    continue;
                }
                bool isRefund = !string.IsNullOrEmpty(order.OrgTradeNo) && order.OrderStatus == OrderStatus.已退单;
                // An exchange (a settled sale taking lines back from OrgTradeNo) goes with its sale
                // too.
                bool isExchange = !string.IsNullOrEmpty(order.OrgTradeNo) && order.OrderStatus == OrderStatus.已完成;
                OrderObject orgOrder = isRefund || isExchange ? OrderUtils.Instance.BuilderOrderObject(null, order.OrgTradeNo) : null;
                var json = OrderUtils.Instance.BuildUploadOrder(order, orgOrder, isRefund);
                if (!json.Item1)
                {
                    logger.Error("订单<{0}>组装上传信息失败:{1}", order.TradeNo, json.Item2);
                    continue;
                }
                var result = OpenPortalService.Post("upload.business.order", json.Item2);
                if (result.Item1)
                {
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            db.Execute("update pos_order set uploadStatus = 1 where id = @0", id);
                        }
                    }
                    uploaded++;
                }
                else
                {
                    Global.Instance.UploadData4Order = true;
                }
            }
            return uploaded;
        }

        /// <summary>
        /// 上传未上传的交班单
        /// </summary>
        public static int UploadShifts()
        {
            var service = Global.Instance.IoCContainer.GetInstance<IOpenPortalService>();
            if (service == null)
            {
                return 0;
            }
            System.Collections.Generic.List<ShiftOverTicket> tickets;
            using (var db = Global.Instance.OpenDataBase)
            {
                tickets = db.Fetch<ShiftOverTicket>("where uploadStatus = 0");
            }
            int uploaded = 0;
            foreach (var ticket in tickets)
            {
                if (service.UploadShiftOverTicket(ticket).Item1)
                {
                    uploaded++;
                }
            }
            return uploaded;
        }

        /// <summary>
        /// 上传未上传的寄存单 (upload.business.deposit); a failure keeps the flag for the next pass
        /// </summary>
        public static int UploadDeposits()
        {
            Global.Instance.UploadDepositData4Order = false;
            string[] tradeNos;
            using (var db = Global.Instance.OpenDataBase)
            {
                tradeNos = db.Fetch<string>("select tradeNo from pos_deposit_order where uploadStatus = 0 limit @0", BATCH).ToArray();
            }
            int uploaded = 0;
            foreach (var tradeNo in tradeNos)
            {
                var deposit = DepositOrderUtils.Instance.DepositOrder(tradeNo);
                if (deposit != null && DepositOrderUtils.Instance.DepositOrderAdd(deposit).Item1)
                {
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            db.Execute("update pos_deposit_order set uploadStatus = 1 where id = @0", deposit.Id);
                        }
                    }
                    uploaded++;
                }
                else
                {
                    Global.Instance.UploadDepositData4Order = true;
                }
            }
            return uploaded;
        }
    }
}
