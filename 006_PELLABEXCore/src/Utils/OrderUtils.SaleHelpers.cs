using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具: the cashier screen's line quantities, workers, the exchange in progress, pay
    /// sharing, refund points and numbering of recharges and shifts.
    /// </summary>
    public partial class OrderUtils
    {
        #region 换货、退货中的单据

        /// <summary>
        /// 当前单据 (OrderUtils.Order), which the checks started outside a sale page are given
        /// </summary>
        public OrderObject CommonOrder
        {
            get { return Order; }
        }

        /// <summary>
        /// 换货的原单
        /// </summary>
        public OrderObject OrgOrderObject { get; set; }

        /// <summary>
        /// 换货的退货单
        /// </summary>
        public OrderObject RefundOrderObject { get; set; }

        /// <summary>
        /// 换货退款的支付流水
        /// </summary>
        public List<OrderPay> NewPayList { get; set; }

        /// <summary>
        /// 无单退货等待处理的结果
        /// </summary>
        public TransparentEventArgs TransparentEventArgs { get; set; }

        #endregion

        #region 数量

        /// <summary>
        /// 数量加一: the line and, for a meal, its child lines in proportion. Returns the changed
        /// lines; a weighed line is not changed.
        /// </summary>
        public List<OrderItem> QuantityPlus(OrderObject order, OrderItem item)
        {
            return ChangeQuantity(order, item, item == null ? 0 : item.Quantity + 1);
        }

        /// <summary>
        /// 数量减一, never below one
        /// </summary>
        public List<OrderItem> QuantityMinus(OrderObject order, OrderItem item)
        {
            if (item == null || item.Quantity - 1 < 1)
            {
                return new List<OrderItem>();
            }
            return ChangeQuantity(order, item, item.Quantity - 1);
        }

        private List<OrderItem> ChangeQuantity(OrderObject order, OrderItem item, decimal quantity)
        {
            var rows = new List<OrderItem>();
            if (order == null || item == null || item.WeightFlag == 1 || quantity <= 0)
            {
                return rows;
            }
            decimal old = item.Quantity;
            item.Quantity = quantity;
            rows.Add(item);
            if (item.RowType == OrderRowType.MealMaster && old != 0)
            {
                foreach (var child in order.Items.FindAll(x => x.RowType == OrderRowType.MealChild && x.ParentId == item.Id))
                {
                    child.Quantity = child.Quantity / old * quantity;
                    rows.Add(child);
                }
            }
            rows.ForEach(x => Calculate(x));
            Calculate(order);
            return rows;
        }

        /// <summary>
        /// 刷新明细序号
        /// </summary>
        public void RefreshItemOrderNo(OrderObject order)
        {
            for (int i = 0; i < order.Items.Count; i++)
            {
                order.Items[i].OrderNo = i + 1;
            }
        }

        #endregion

        #region 员工

        /// <summary>
        /// 收银员: the workers who may sign in on a POS
        /// </summary>
        public static List<Worker> GetAllCashier()
        {
            return (DataCacheManager.GetCacheList<Worker>(DataCacheEnum.WorkerAll) ?? new List<Worker>()).FindAll(x => x.DeleteFlag == 1 && x.PosLoginFlag == 1);
        }

        /// <summary>
        /// 营业员: every worker in service
        /// </summary>
        public static List<Worker> GetAllSales()
        {
            return (DataCacheManager.GetCacheList<Worker>(DataCacheEnum.WorkerAll) ?? new List<Worker>()).FindAll(x => x.DeleteFlag == 1);
        }

        #endregion

        #region 会员

        /// <summary>
        /// PLUS会员是否在有效期内
        /// </summary>
        public bool CheckPlusMemberDate(Member member, DateTime now)
        {
            DateTime end;
            return member != null && member.IsPlus == 1 && DateTime.TryParse(member.PlusEndDateStr, out end) && end.Date >= now.Date;
        }

        /// <summary>
        /// 零钱支付: offered when the member small-change pay mode ("11") is a front pay mode;
        /// the whole amount is tried first
        /// </summary>
        public static Tuple<bool, SmallPayTypeEnum> GetSmallPayMode()
        {
            var payMode = GetPayMode("11");
            return new Tuple<bool, SmallPayTypeEnum>(payMode != null && payMode.FrontFlag == 1, SmallPayTypeEnum.FirstWhole);
        }

        /// <summary>
        /// 退货应扣回的积分: the original order's points in proportion to the refunded receivable
        /// (a refund has a negative receivable, so the result is negative)
        /// </summary>
        public decimal CalculateRefundMemberPoint(OrderObject orgOrder, OrderObject refundOrder)
        {
            if (orgOrder == null || refundOrder == null || orgOrder.ReceivableAmount == 0)
            {
                return 0;
            }
            return ToRound(orgOrder.AddPoint * refundOrder.ReceivableAmount / orgOrder.ReceivableAmount, 2);
        }

        #endregion

        #region 支付

        /// <summary>
        /// 扫码结果加入支付流水; true when the scanned pay type is not a pay mode of this till
        /// </summary>
        public bool AddMPayType(ScanPayResult data, OrderObject order)
        {
            var payMode = GetPayMode(data.PayType);
            if (payMode == null)
            {
                return true;
            }
            var pay = NewPaidOrderPay(order, payMode, data.PaidAmount, data.StatusDesc);
            pay.PayNo = data.PayNo;
            pay.VoucherNo = data.VoucherNo;
            pay.ChannelNo = data.ChannelNo;
            pay.ShiftId = Global.Instance.Shift?.Id;
            pay.ShiftNo = Global.Instance.Shift?.No;
            pay.ShiftName = Global.Instance.Shift?.Name;
            order.Pays.Add(pay);
            CalculateOrderPays(order);
            return false;
        }

        /// <summary>
        /// 支付分摊到明细: each pay is shared over the lines by their receivable amounts; the last
        /// line takes what is left
        /// </summary>
        public void BuilderItemPayShared(OrderObject order)
        {
            var items = order.Items.FindAll(x => x.RowType != OrderRowType.deficiency);
            decimal total = items.Sum(x => x.TotalReceivableAmonut);
            items.ForEach(x => x.ItemPayList = new List<OrderItemPay>());
            foreach (var pay in order.Pays)
            {
                decimal left = pay.PaidAmount;
                for (int i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    decimal share = i == items.Count - 1 ? left : (total == 0 ? 0 : ToRound(pay.PaidAmount * item.TotalReceivableAmonut / total, 2));
                    left -= share;
                    item.ItemPayList.Add(new OrderItemPay
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        TenantId = order.TenantId,
                        OrderId = order.Id,
                        TradeNo = order.TradeNo,
                        ItemId = item.Id,
                        PayId = pay.Id,
                        No = pay.No,
                        Name = pay.Name,
                        ProductId = item.ProductId,
                        SpecId = item.SpecId,
                        CouponId = pay.CouponId,
                        CouponNo = pay.CouponNo,
                        CouponName = pay.CouponName,
                        SourceSign = pay.SourceSign,
                        FaceAmount = pay.FaceAmount,
                        Amount = pay.Amount,
                        InputAmount = pay.InputAmount,
                        PaidAmount = pay.PaidAmount,
                        ShareAmount = share,
                    });
                }
            }
        }

        /// <summary>
        /// 是否扫码支付的单据
        /// </summary>
        public bool IsBiScanPay(OrderObject order)
        {
            return order != null && order.Pays != null && order.Pays.Exists(x => ScanPays.Contains(x.No));
        }

        /// <summary>
        /// 取消结账时线上支付恢复为未引用, so the payments can be used again
        /// </summary>
        public void RestoreOnlinePayToInit(OrderObject order)
        {
            if (order?.Pays == null)
            {
                return;
            }
            foreach (var pay in order.Pays.FindAll(x => onlinePays.Contains(x.No)))
            {
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(pay.PayNo, pay.VoucherNo, OnlinePayQuoteStatusEnum.未使用, null, null);
            }
        }

        #endregion

        #region 打印

        /// <summary>
        /// 打印销售小票
        /// </summary>
        public void DoPrintOrderTicket(OrderObject order)
        {
            if (order != null && order.IsPrint)
            {
                PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, order);
            }
        }

        /// <summary>
        /// 按选定的小票类型补打
        /// </summary>
        public void PrintTicket(PrintTicketEnum ticket, OrderObject order)
        {
            order.RePrint = true;
            PrintHelper.PrintCheckoutTicket(ticket, order);
        }

        /// <summary>
        /// 按打印机设置中的小票类型(PrintTicket 为小票类型名)补打；名称不认识时打基础小票
        /// </summary>
        public void PrintTicket(PrinterTicket printerTicket, OrderObject order)
        {
            PrintTicketEnum ticket;
            if (printerTicket == null || !Enum.TryParse(printerTicket.PrintTicket, out ticket))
            {
                ticket = PrintTicketEnum.Basic;
            }
            PrintTicket(ticket, order);
        }

        #endregion

        #region 单号、文件

        /// <summary>
        /// 充值单号
        /// </summary>
        public string GenerateRechargeNo()
        {
            return string.Format("CZ{0}{1}{2}", Global.Instance.Authc?.PosNo, DateTime.Now.ToString("yyMMddHHmmss"), NextDailySerial("recharge_no", 4));
        }

        /// <summary>
        /// 交班单号
        /// </summary>
        public string GenerateShiftNo()
        {
            return string.Format("JB{0}{1}{2}", Global.Instance.Authc?.PosNo, DateTime.Now.ToString("yyMMdd"), NextDailySerial("shift_no", 3));
        }

        /// <summary>
        /// 本地已有的该单号订单
        /// </summary>
        public List<OrderObject> GetOrderByTradeNo(string tradeNo)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<OrderObject>("where tradeNo = @0", tradeNo);
            }
        }

        /// <summary>
        /// 删除断电恢复用的订单文件 of the current order, once it is settled or dropped
        /// </summary>
        public void DeletePowerOffOrderFile()
        {
            try
            {
                if (Order == null)
                {
                    return;
                }
                string path = Path.Combine(Global.Instance.OrderFileDataPath, DateTime.Now.ToString("yyyy-MM-dd"), Order.Id);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "删除断电恢复订单文件异常");
            }
        }

        /// <summary>
        /// 商品显示设置(ProductStyleParameter, when ProductStyleEnable is on)
        /// </summary>
        public ProductStyleParam GetProductSetting()
        {
            if (!Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
            {
                return null;
            }
            return JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
        }

        #endregion

        #region 权限、班次

        /// <summary>
        /// 载入当前收银员的权限: maximum discount, maximum free amount and menus
        /// </summary>
        public void InitPermission()
        {
            var worker = Global.Instance.Worker;
            if (worker == null)
            {
                return;
            }
            var permission = GetPermission(worker);
            worker.MaxDiscountRate = permission.Item1;
            worker.MaxFreeAmount = permission.Item2;
            worker.Permission = permission.Item3;
        }

        /// <summary>
        /// 当前班次: the signed-in worker's shift on this POS that is not handed over yet, or a new
        /// one started now
        /// </summary>
        public void BuilderShiftLog()
        {
            var worker = Global.Instance.Worker;
            if (worker == null)
            {
                return;
            }
            string posNo = Global.Instance.Authc?.PosNo;
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var shift = db.FirstOrDefault<ShiftLog>("where workerNo = @0 and posNo = @1 and status <> @2 order by startTime desc", worker.No, posNo ?? string.Empty, (int)EmShiftStatus.CHECKED);
                    if (shift == null)
                    {
                        var now = DateTimeUtils.GetNowFormat();
                        shift = new ShiftLog
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            TenantId = Global.Instance.Authc?.TenantId,
                            Status = 0,
                            StoreId = Global.Instance.Store?.Id,
                            StoreNo = Global.Instance.Store?.Code,
                            WorkerId = worker.Id,
                            WorkerNo = worker.No,
                            WorkerName = worker.Name,
                            No = GenerateShiftNo(),
                            Name = worker.Name,
                            StartTime = now,
                            PosNo = posNo,
                            CreateUser = worker.No,
                            CreateDate = now,
                        };
                        db.Insert(shift);
                    }
                    Global.Instance.Shift = shift;
                }
            }
        }

        #endregion

        #region PLUS会员价

        /// <summary>
        /// PLUS会员价: for a PLUS member within the membership dates, a PLUS product line gets a
        /// PLUS promotion at the PLUS price when that is below the line's price. overLimit is told
        /// when the member's PLUS amount left this month cannot cover the saving.
        /// </summary>
        public bool ApplyPlusDiscount(OrderItem item, OrderObject order, bool recalculate, Action overLimit)
        {
            var member = order?.Member;
            if (item == null || member == null || !item.PlusFlag || item.PlusPrice <= 0 || item.PlusPrice >= item.Price || !CheckPlusMemberDate(member, DateTime.Now))
            {
                return false;
            }
            decimal saving = ToRound((item.Price - item.PlusPrice) * (item.Quantity - item.RefundQuantity), 2);
            if (member.MonthPlusAmount > 0 && saving > member.MonthPlusAmount)
            {
                overLimit?.Invoke();
                return false;
            }
            item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.PLUS会员价优惠);
            var promotion = PromotionUtils.NewPromotion(item, PromotionType.PLUS会员价优惠);
            promotion.BargainPrice = item.PlusPrice;
            promotion.Reason = "PLUS会员价";
            promotion.OnlineFlag = 0;
            item.Promotions.Add(promotion);
            item.IsPlusPrice = 1;
            if (recalculate)
            {
                Calculate(item);
            }
            return true;
        }

        #endregion
    }
}
