/*
 * Takes finished takeout, group-buy and other platform orders into the local till, builds a full
 * refund of an order, prepares quick-stocktaking lines and reprints tickets or labels. The three
 * intake methods all pass through OnlineOrderFinished. It rejects empty orders and trade numbers
 * already stored, sets the status, saves the order and reduces cached stock. Printing is handed in
 * as a callback and runs only at the end. InstallCommonOrderRefund makes a negated copy of an
 * order with fresh ids. The copy is linked back to the source and then recalculated.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具: online (takeout, group-buy, platform) orders taken into the till, their local
    /// refunds, stocktaking lines and reprints.
    /// </summary>
    public partial class OrderUtils
    {
        #region 外卖平台订单

        /// <summary>
        /// 美团订单在本地的单据号 (the platform order id, as the order is taken in under it)
        /// </summary>
        public string GetMeituanTradeNo(string orderId)
        {
            // The local trade number is the platform order id itself, so a later lookup by trade
            // number finds the order without any mapping.
            return orderId;
        }

        /// <summary>
        /// 饿了么订单在本地的单据号
        /// </summary>
        public string GetElemeTradeNo(string orderId)
        {
            return orderId;
        }

        /// <summary>
        /// 本地已有的该美团订单
        /// </summary>
        public List<OrderObject> GetOrderByMeiTuanOrderId(string orderId)
        {
            // Returns an empty list when the order has not been taken in yet, which is what
            // OnlineOrderFinished checks for duplicates.
            return GetOrderByTradeNo(GetMeituanTradeNo(orderId));
        }

        /// <summary>
        /// 外卖平台订单入账: stored as a finished order (its pays are the platform's), stock taken
        /// </summary>
        public Tuple<bool, string> WmOrderObjectFinished(OrderObject order)
        {
            return OnlineOrderFinished(order, null);
        }

        /// <summary>
        /// 外卖订单入账, and its ticket printed
        /// </summary>
        public Tuple<bool, string> TakeoutOrderFinished(OrderObject order, TakeoutOrder takeoutOrder)
        {
            // The print call is wrapped in a lambda so it runs only after the order has gone
            // through the save and stock steps.
            return OnlineOrderFinished(order, () => PrintHelper.PrintTakeoutOrderTicket(PrintTicketEnum.WECHAT_ORDER_TICKET, order, takeoutOrder));
        }

        /// <summary>
        /// 团购订单入账, and its ticket printed
        /// </summary>
        public Tuple<bool, string> GroupbyOrderFinished(OrderObject order, GroupbyOrder groupbyOrder)
        {
            return OnlineOrderFinished(order, () => PrintHelper.PrintGroupbyOrderTicket(PrintTicketEnum.WECHAT_ORDER_TICKET, order, groupbyOrder));
        }

        /// <summary>
        /// print may be null, as from WmOrderObjectFinished, in which case nothing is printed.
        /// </summary>
        private Tuple<bool, string> OnlineOrderFinished(OrderObject order, Action print)
        {
            if (order == null || order.Items == null || order.Items.Count == 0)
            {
                return new Tuple<bool, string>(false, "订单没有商品");
            }
            // Any stored order with the same TradeNo fails the call, so a platform order delivered
            // twice is only taken in once.
            if (GetOrderByTradeNo(order.TradeNo).Count > 0)
            {
                return new Tuple<bool, string>(false, string.Format("订单[{0}]已存在", order.TradeNo));
            }
            // An order that arrives already refunded keeps that status, and every other status is
            // overwritten with finished.
            if (order.OrderStatus != OrderStatus.已退单)
            {
                order.OrderStatus = OrderStatus.已完成;
            }
            // Reset to 0, the same value InstallCommonOrderRefund gives a new refund.
            order.UploadStatus = 0;
            order.PayCount = order.Pays.Count;
            if (SaveOrderObject(order, true))
            {
                return new Tuple<bool, string>(false, "订单保存失败");
            }
            // Cached stock is reduced after the save step and before printing, so a print failure
            // cannot skip the stock change.
            StockUtils.Instance.ReduceCachedStock(order);
            if (print != null)
            {
                // Print errors are only logged, so the order still reports success once it is
                // stored.
                try
                {
                    print();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "订单[{0}]打印异常", order.TradeNo);
                }
            }
            return new Tuple<bool, string>(true, "入账成功");
        }

        /// <summary>
        /// 整单退货单: the refund of the whole source order under a new ticket number, every
        /// quantity and amount negated, lines and pays pointing back to the source
        /// </summary>
        public OrderObject InstallCommonOrderRefund(OrderObject source, string reason)
        {
            // Every id on the copy is replaced below, so the refund's rows never reuse the
            // source's ids.
            var refund = ObjectUtils.Copy(source);
            var now = DateTimeUtils.GetNowFormat();
            refund.Id = IdWorkerUtils.Instance.NextId();
            var ticket = GenerateTicketNo(4, true);
            // If no ticket number can be generated, the source number gets an R suffix, e.g.
            // "1001" becomes "1001R".
            refund.TradeNo = ticket.Item1 ? ticket.Item3 : source.TradeNo + "R";
            refund.OrgTradeNo = source.TradeNo;
            refund.CashierAction = CashierAction.Refund;
            refund.OrderStatus = OrderStatus.已退单;
            refund.PaymentStatus = OrderPaymentStatus.已退款;
            refund.RefundCause = reason;
            refund.SaleDate = now;
            refund.FinishDate = now;
            refund.UploadStatus = 0;
            // Points are negated so the refund takes back what the sale added, e.g. 12 becomes
            // -12.
            refund.AddPoint = 0 - source.AddPoint;
            refund.Promotions.ForEach(p =>
            {
                p.Id = IdWorkerUtils.Instance.NextId();
                p.OrderId = refund.Id;
                p.TradeNo = refund.TradeNo;
                p.Amount = 0 - p.Amount;
                p.DiscountAmount = 0 - p.DiscountAmount;
                p.ReceivableAmount = 0 - p.ReceivableAmount;
            });
            foreach (var item in refund.Items)
            {
                // The old id is saved into OrgItemId before a new one is assigned; swapping these
                // two lines would lose the link to the source line.
                item.OrgItemId = item.Id;
                item.Id = IdWorkerUtils.Instance.NextId();
                item.OrderId = refund.Id;
                item.TradeNo = refund.TradeNo;
                item.CashierAction = CashierAction.Refund;
                item.Quantity = 0 - item.Quantity;
                item.GiftQuantity = 0 - item.GiftQuantity;
                item.Amount = 0 - item.Amount;
                item.GiftAmount = 0 - item.GiftAmount;
                item.DiscountAmount = 0 - item.DiscountAmount;
                item.ReceivableAmount = 0 - item.ReceivableAmount;
                item.FlavorAmount = 0 - item.FlavorAmount;
                item.FlavorDiscountAmount = 0 - item.FlavorDiscountAmount;
                item.FlavorReceivableAmount = 0 - item.FlavorReceivableAmount;
                item.TotalAmount = 0 - item.TotalAmount;
                item.TotalDiscountAmount = 0 - item.TotalDiscountAmount;
                item.TotalReceivableAmonut = 0 - item.TotalReceivableAmonut;
                item.RealPayAmount = 0 - item.RealPayAmount;
                item.AddPoint = 0 - item.AddPoint;
                item.SaleDate = now;
                item.FinishDate = now;
                // Item promotions and flavors point to the item's new id, so they must be handled
                // after the item id is replaced.
                item.Promotions?.ForEach(p =>
                {
                    p.Id = IdWorkerUtils.Instance.NextId();
                    p.ItemId = item.Id;
                    p.OrderId = refund.Id;
                    p.TradeNo = refund.TradeNo;
                    p.Amount = 0 - p.Amount;
                    p.DiscountAmount = 0 - p.DiscountAmount;
                    p.ReceivableAmount = 0 - p.ReceivableAmount;
                });
                item.Flavors?.ForEach(f =>
                {
                    f.Id = IdWorkerUtils.Instance.NextId();
                    f.ItemId = item.Id;
                    f.OrderId = refund.Id;
                    f.TradeNo = refund.TradeNo;
                    f.Quantity = 0 - f.Quantity;
                    f.Amount = 0 - f.Amount;
                    f.DiscountAmount = 0 - f.DiscountAmount;
                });
                // Item pay shares are dropped here and left to BuilderItemPayShared after
                // Calculate.
                item.ItemPayList = new List<OrderItemPay>();
            }
            foreach (var pay in refund.Pays)
            {
                // As with items, the source pay id is kept before the new id is assigned.
                pay.OrgPayId = pay.Id;
                pay.Id = IdWorkerUtils.Instance.NextId();
                pay.OrderId = refund.Id;
                pay.TradeNo = refund.TradeNo;
                pay.Amount = 0 - pay.Amount;
                // Only the money actually kept is refunded: input 100 with change 20 gives -80,
                // and change is then zeroed.
                pay.InputAmount = 0 - (pay.InputAmount - pay.ChangeAmount);
                pay.PaidAmount = 0 - pay.PaidAmount;
                pay.ChangeAmount = 0;
                pay.OverAmount = 0;
                pay.PayTime = now;
                pay.FinishDate = now;
            }
            // Calculate runs on the already negated lines and pays, and the pay sharing is built
            // only after it.
            Calculate(refund);
            BuilderItemPayShared(refund);
            return refund;
        }

        #endregion

        #region 盘点

        /// <summary>
        /// 快速盘点明细: the counted quantity on its own line, without price or promotions
        /// </summary>
        public Tuple<bool, string, List<OrderItem>> GenerateQuickInventoryOrderItem(OrderObject order, ProductExt product, OrderItem item)
        {
            if (order == null || product == null || item == null)
            {
                return new Tuple<bool, string, List<OrderItem>>(false, "商品信息不完整", null);
            }
            // Promotions and pays are cleared so the counted line carries no price effects.
            item.Promotions = new List<PromotionItem>();
            item.AttendPromotions = new List<PromotionItem>();
            item.ItemPayList = new List<OrderItemPay>();
            item.PromotionFlag = 0;
            // The line is numbered after the order's existing lines, e.g. 3 lines give OrderNo 4.
            // The item passed in is changed in place and returned as the only list element.
            item.OrderNo = order.Items.Count + 1;
            return new Tuple<bool, string, List<OrderItem>>(true, string.Empty, new List<OrderItem> { item });
        }

        #endregion

        #region 补打

        /// <summary>
        /// 补打上一单: the last finished sale of this till, marked as a reprint
        /// </summary>
        public void PrintLastSaleOrder()
        {
            string id;
            using (var db = Global.Instance.OpenDataBase)
            {
                // The query takes the finished order with the latest finishDate. Refunds have the
                // refunded status and are never picked.
                id = db.FirstOrDefault<string>("select id from pos_order where orderStatus = @0 order by finishDate desc limit 1", (int)OrderStatus.已完成);
            }
            if (string.IsNullOrEmpty(id))
            {
                logger.Warn("没有可补打的销售单");
                return;
            }
            // If the order cannot be rebuilt from its id, nothing is printed and no warning is
            // logged.
            var order = BuilderOrderObject(id);
            if (order != null)
            {
                PrintTicket(PrintTicketEnum.结账单, order);
            }
        }

        /// <summary>
        /// 打印商品标签 of one line
        /// </summary>
        public void PrintItemLabel(OrderObject order, OrderItem item, bool force)
        {
            // A line is printed only when it is flagged 1 for labels, unless force is set, which
            // prints it regardless of the flag.
            if (item == null || (!force && item.LabelPrintFlag != 1))
            {
                return;
            }
            PrintHelper.PrintItemLabel(order, item);
        }

        #endregion
    }
}
