/*
 * Builds a till OrderObject from an online order fetched from the back office. A null order or one
 * with no lines is rejected first. The header fields are then copied, store fields are filled from
 * the login when the source lacks them, and the order is booked on the current shift and cashier.
 * The order gets a fresh local id that every line and pay is pointed at. Failures come back as a
 * false flag with a Chinese message instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Core.Order.TakeoutOrder;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Turns an online order (takeout, group buying) into a till order: the header, lines and
    /// pays are copied, the order gets a new local id that its lines and pays point to, and it is
    /// booked on the current shift and cashier.
    /// </summary>
    internal static class TakeoutOrderConverter
    {
        public static Tuple<bool, string, OrderObject> Convert(GroupbyOrder source)
        {
            if (source == null)
            {
                return new Tuple<bool, string, OrderObject>(false, "订单为空", null);
            }
            // An order without lines is refused, so ItemCount is at least 1 and the loop over
            // Items below never meets a null list.
            if (source.Items == null || source.Items.Count == 0)
            {
                return new Tuple<bool, string, OrderObject>(false, "订单没有商品", null);
            }
            try
            {
                // One timestamp is taken, so FinishDate and a missing SaleDate get the same value.
                var now = DateTimeUtils.GetNowFormat();
                var shift = Global.Instance.Shift;
                var worker = Global.Instance.Worker;
                // Precedence differs by field. Store fields keep the source value and fall back to
                // the login: a source StoreId of null with login store "S1" gives "S1". Worker and
                // shift fields prefer the current session and use the source only when no session
                // value exists. PosNo always comes from this till. Items and Pays are assigned by
                // reference, so the line and pay objects are the source's own.
                var order = new OrderObject
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    ObjectId = source.Id,
                    TenantId = source.TenantId ?? Global.Instance.Authc?.TenantId,
                    TradeNo = source.TradeNo,
                    OrderNo = source.OrderNo,
                    OrgTradeNo = source.OrgTradeNo,
                    StoreId = source.StoreId ?? Global.Instance.Authc?.StoreId,
                    StoreNo = source.StoreNo ?? Global.Instance.Authc?.StoreNo,
                    StoreName = source.StoreName ?? Global.Instance.Authc?.StoreName,
                    PosNo = Global.Instance.Authc?.PosNo,
                    WorkerNo = worker?.No ?? source.WorkerNo,
                    WorkerName = worker?.Name ?? source.WorkerName,
                    SalesCode = source.SalesCode,
                    SalesName = source.SalesName,
                    TableNo = source.TableNo,
                    TableName = source.TableName,
                    People = source.People,
                    ShiftId = shift?.Id ?? source.ShiftId,
                    ShiftNo = shift?.No ?? source.ShiftNo,
                    ShiftName = shift?.Name ?? source.ShiftName,
                    SaleDate = string.IsNullOrEmpty(source.SaleDate) ? now : source.SaleDate,
                    FinishDate = now,
                    TotalQuantity = source.TotalQuantity,
                    ItemCount = source.Items.Count,
                    PayCount = source.Pays?.Count ?? 0,
                    Amount = source.Amount,
                    DiscountAmount = source.DiscountAmount,
                    ReceivableAmount = source.ReceivableAmount,
                    PaidAmount = source.PaidAmount,
                    ReceivedAmount = source.ReceivedAmount,
                    MalingAmount = source.MalingAmount,
                    ChangeAmount = source.ChangeAmount,
                    InvoicedAmount = source.InvoicedAmount,
                    OverAmount = source.OverAmount,
                    DiscountRate = source.DiscountRate,
                    PostWay = source.PostWay,
                    OrderSource = source.OrderSource,
                    PaymentStatus = source.PaymentStatus,
                    PayType = source.PayType,
                    RefundCause = source.RefundCause,
                    IsMember = source.IsMember,
                    Member = source.Member,
                    MemberNo = source.MemberNo,
                    MemberName = source.MemberName,
                    MemberMobileNo = source.MemberMobileNo,
                    CardFaceNo = source.CardFaceNo,
                    PrePoint = source.PrePoint,
                    AddPoint = source.AddPoint,
                    RefundPoint = source.RefundPoint,
                    AftPoint = source.AftPoint,
                    AftAmount = source.AftAmount,
                    Remark = source.Remark,
                    Ext1 = source.Ext1,
                    Ext2 = source.Ext2,
                    Ext3 = source.Ext3,
                    Items = source.Items,
                    Pays = source.Pays ?? new List<OrderPay>(),
                    AttendPromotions = source.AttendPromotions,
                };
                // Only a TakeoutOrder source supplies a freight amount; for other sources
                // FreightAmount stays as the initializer left it.
                if (source is TakeoutOrder takeout)
                {
                    order.FreightAmount = takeout.FreightAmount;
                }
                // Because the lines are shared with the source, this also rewrites the source's
                // lines. They are tied to the new local id rather than the back-office id kept in
                // ObjectId, and null promotion and flavour lists become empty ones.
                foreach (var item in order.Items)
                {
                    item.OrderId = order.Id;
                    item.TradeNo = order.TradeNo;
                    item.Promotions = item.Promotions ?? new List<PromotionItem>();
                    item.Flavors = item.Flavors ?? new List<FlavorItem>();
                }
                // Pays is never null here because the initializer swaps null for an empty list.
                foreach (var pay in order.Pays)
                {
                    pay.OrderId = order.Id;
                    pay.TradeNo = order.TradeNo;
                }
                return new Tuple<bool, string, OrderObject>(true, "转换成功", order);
            }
            catch (Exception ex)
            {
                // Any exception while building the order is logged with the source trade number
                // and turned into a false result with a null order.
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "线上订单{0}转换为收银订单异常", source.TradeNo);
                return new Tuple<bool, string, OrderObject>(false, "订单转换异常", null);
            }
        }
    }
}
