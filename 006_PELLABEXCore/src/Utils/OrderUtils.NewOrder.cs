using NPoco;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具: new orders and lines, numbering, member prices, points and finishing an order.
    /// </summary>
    public partial class OrderUtils
    {
        #region 新建订单

        /// <summary>
        /// 新建销售单: stamped with the signed-in store, worker, POS and shift
        /// </summary>
        public OrderObject NewOrderObject()
        {
            var now = DateTime.Now;
            var order = new OrderObject
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc?.TenantId,
                StoreId = Global.Instance.Store?.Id,
                StoreNo = Global.Instance.Store?.Code,
                StoreName = Global.Instance.Store?.Name,
                WorkerNo = Global.Instance.Worker?.No,
                WorkerName = Global.Instance.Worker?.Name,
                PosNo = Global.Instance.Authc?.PosNo,
                DeviceName = Environment.MachineName,
                ShiftId = Global.Instance.Shift?.Id,
                ShiftNo = Global.Instance.Shift?.No,
                ShiftName = Global.Instance.Shift?.Name,
                SaleDate = now.ToString("yyyy-MM-dd HH:mm:ss"),
                FinishDate = now.ToString("yyyy-MM-dd HH:mm:ss"),
                Weeker = now.ToString("dddd"),
                CashierAction = CashierAction.SALE,
                OrderStatus = OrderStatus.等待付款,
                CreateUser = Global.Instance.Worker?.No,
                CreateDate = now.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            return order;
        }

        /// <summary>
        /// 按商品新建订单明细, 数量为1, 按零售价计价
        /// </summary>
        public OrderItem NewOrderItem(OrderObject order, ProductExt product, OrderItemJoinType joinType)
        {
            var now = DateTimeUtils.GetNowFormat();
            var item = new OrderItem
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                OrderNo = order.Items.Count + 1,
                ClientId = product.Id,
                ProductId = product.Id,
                ProductName = product.Name,
                ShortName = product.ShortName,
                SpecId = product.SpecId,
                SpecName = product.SpecName,
                BarCode = product.BarCode,
                SubNo = product.SubNo,
                ProductUnitId = product.UnitId,
                ProductUnitName = product.UnitName,
                CategoryId = product.CategoryId,
                CategoryNo = product.CategoryNo,
                CategoryName = product.CategoryName,
                BrandId = product.BrandId,
                BrandName = product.BrandName,
                SupplierId = product.SupplierId,
                SupplierName = product.SupplierName,
                ManagerType = product.ManagerType,
                ProductType = product.Type,
                Quantity = 1,
                SalePrice = product.SalePrice,
                Price = product.SalePrice,
                DiscountPrice = product.SalePrice,
                VipPrice = product.VipPrice,
                VipPrice2 = product.VipPrice2,
                VipPrice3 = product.VipPrice3,
                VipPrice4 = product.VipPrice4,
                VipPrice5 = product.VipPrice5,
                OtherPrice = product.OtherPrice,
                BatchPrice = product.BatchPrice,
                PostPrice = product.PostPrice,
                PurPrice = product.PurPrice,
                MinPrice = product.MinPrice,
                PlusPrice = product.PlusPrice,
                PlusFlag = product.PlusFlag,
                PurchaseSpec = product.PurchaseSpec,
                ForeDiscount = product.ForeDiscount,
                ForeBargain = product.ForeBargain,
                ForeGift = product.ForeGift,
                PromotionFlag = product.PromotionFlag,
                PointFlag = product.PointFlag,
                PointValue = product.PointValue,
                StockFlag = product.StockFlag,
                BatchStockFlag = product.BatchStockFlag,
                WeightFlag = product.WeightFlag,
                WeightWay = product.WeightWay,
                LabelPrintFlag = product.LabelPrintFlag,
                PurchaseTax = product.PurchaseTax,
                SaleTax = product.SaleTax,
                LyRate = product.LyRate,
                Stock = product.StockQuantity,
                JoinType = joinType,
                RowType = OrderRowType.普通,
                CashierAction = order.CashierAction,
                PosNo = order.PosNo,
                ProductExt = product,
                Flavors = new List<FlavorItem>(),
                Promotions = new List<PromotionItem>(),
                ItemPayList = new List<OrderItemPay>(),
                SaleDate = now,
                FinishDate = now,
                CreateUser = Global.Instance.Worker?.No,
                CreateDate = now,
            };
            return item;
        }

        /// <summary>
        /// 生成要加入订单的明细: checks the product may be sold and gives the line(s) to add.
        /// Item3 holds the line; Item2 says why nothing can be added.
        /// </summary>
        public Tuple<bool, string, List<OrderItem>> GenerateOrderItem(OrderObject order, ProductExt product, OrderItem item, bool checkAuth = true)
        {
            if (order == null || product == null || item == null)
            {
                return new Tuple<bool, string, List<OrderItem>>(false, "商品信息不完整", null);
            }
            if (checkAuth)
            {
                var auth = CheckDataAuth(product);
                if (!auth.Item1)
                {
                    return new Tuple<bool, string, List<OrderItem>>(false, auth.Item2, null);
                }
            }
            if (item.Promotions == null)
            {
                item.Promotions = new List<PromotionItem>();
            }
            if (item.AttendPromotions == null)
            {
                item.AttendPromotions = new List<PromotionItem>();
            }
            if (item.ItemPayList == null)
            {
                item.ItemPayList = new List<OrderItemPay>();
            }
            item.OrderNo = order.Items.Count + 1;
            return new Tuple<bool, string, List<OrderItem>>(true, string.Empty, new List<OrderItem> { item });
        }

        #endregion

        #region 单号

        /// <summary>
        /// 当日流水号(pos_config 中 business 组的计数), 按位数补零, 超出位数时从1重新开始
        /// </summary>
        private static string NextDailySerial(string key, int digits)
        {
            lock (Global.Instance.SyncLock)
            {
                int currentValue = 0;
                using (var db = Global.Instance.OpenDataBase)
                using (var tran = db.GetTransaction())
                {
                    var config = db.FirstOrDefault<Config>("select * from pos_config where [group] = @0 and keys = @1", "business", key);
                    if (config != null)
                    {
                        DateTime modifyTime;
                        if (DateTime.TryParse(config.ModifyDate, out modifyTime) && modifyTime.Date == DateTime.Now.Date)
                        {
                            int.TryParse(config.Values, out currentValue);
                        }
                    }
                    else
                    {
                        config = new Config
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            TenantId = Global.Instance.Authc?.TenantId,
                            Group = "business",
                            Keys = key
                        };
                    }
                    currentValue++;
                    if (currentValue.ToString().Length > digits)
                    {
                        currentValue = 1;
                    }
                    config.Values = currentValue.ToString();
                    config.ModifyDate = DateTimeUtils.GetNowFormat();
                    db.Save(config);
                    tran.Complete();
                }
                return currentValue.ToString().PadLeft(digits, '0');
            }
        }

        /// <summary>
        /// 单号 = 首位 + 门店编号 + POS编号 + 时间(yyMMddHHmmss) + 当日流水, 流水补足到 size 位
        /// </summary>
        private static string NextNo(string head, string key, int size)
        {
            string prefix = string.Format("{0}{1}{2}{3}", head, Global.Instance.Authc?.StoreNo, Global.Instance.Authc?.PosNo, DateTime.Now.ToString("yyMMddHHmmss"));
            return prefix + NextDailySerial(key, size - prefix.Length);
        }

        /// <summary>
        /// 生成单据号: "1" 开头的 22 位(退单、寄存按此查询)。Item3 为单据号
        /// </summary>
        public Tuple<bool, string, string> GenerateTicketNo(int length = 4, bool refund = false, bool deposit = false)
        {
            try
            {
                string ticketNo = NextNo("1", "ticket_no", 22);
                return new Tuple<bool, string, string>(true, string.Empty, ticketNo);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成单据号异常");
                return new Tuple<bool, string, string>(false, "生成单据号异常", null);
            }
        }

        /// <summary>
        /// 寄存单号: "9" 开头的 21 位
        /// </summary>
        public string GenerateDepositNo()
        {
            return NextNo("9", "deposit_no", 21);
        }

        /// <summary>
        /// 寄存批次号, one per deposit line
        /// </summary>
        public string GenerateDepositBatchNo()
        {
            return string.Format("PC{0}{1}", DateTime.Now.ToString("yyMMddHHmmss"), NextDailySerial("deposit_batch_no", 4));
        }

        #endregion

        #region 商品

        /// <summary>
        /// 可售商品
        /// </summary>
        public static List<ProductExt> GetCanSaleProduct()
        {
            return DataCacheManager.GetCanSaleProduct() ?? new List<ProductExt>();
        }

        /// <summary>
        /// POS可售商品(PosSellFlag 为 1), reload 为 true 时先重新加载商品缓存
        /// </summary>
        public static List<ProductExt> GetPosCanSaleProduct(bool reload = false)
        {
            if (reload)
            {
                DataCacheManager.CacheProductExtSilent(false);
            }
            return GetCanSaleProduct().FindAll(x => x.PosSellFlag == 1);
        }

        #endregion

        #region 会员价

        /// <summary>
        /// 会员优惠: for a member order, gives the line a 会员 promotion at the lower of the
        /// product's member price and the member level's discount, when that is below the line's
        /// price and the product allows discounts. True when a promotion was added.
        /// </summary>
        public bool ApplyVipDiscount(OrderItem item, OrderObject order, bool recalculate, Action onApplied)
        {
            if (item == null || order == null || order.Member == null || item.ForeDiscount != 1)
            {
                return false;
            }
            decimal bargainPrice = item.Price;
            if (item.VipPrice > 0 && item.VipPrice < bargainPrice)
            {
                bargainPrice = item.VipPrice;
            }
            MemberLevel level = order.Member.MemberLevel;
            if (level == null && !string.IsNullOrEmpty(order.Member.MemberLevelNo))
            {
                // The member's level by its number in the local level table, as the member page
                // and the pay screen resolve it.
                level = order.Member.MemberLevel = MemberUtils.Instance.GetMemberLevel(order.Member.MemberLevelNo);
            }
            if (level != null && level.Discount > 0 && level.Discount < 100)
            {
                decimal levelPrice = ToRound(item.SalePrice * Convert2CalculateRate(level.Discount), 2);
                if (levelPrice < bargainPrice)
                {
                    bargainPrice = levelPrice;
                }
            }
            if (bargainPrice < item.MinPrice)
            {
                bargainPrice = item.MinPrice;
            }
            if (bargainPrice >= item.Price)
            {
                return false;
            }
            if (item.Promotions == null)
            {
                item.Promotions = new List<PromotionItem>();
            }
            item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.会员);
            var promotion = PromotionUtils.NewPromotion(item, PromotionType.会员);
            promotion.BargainPrice = bargainPrice;
            promotion.Reason = "会员优惠";
            promotion.OnlineFlag = 0;
            item.Promotions.Add(promotion);
            if (recalculate)
            {
                Calculate(item);
            }
            onApplied?.Invoke();
            return true;
        }

        #endregion

        #region 积分

        /// <summary>
        /// 订单积分: each line that earns points (PointFlag 1) earns its receivable amount times its
        /// point value; the total is scaled by the share of the paid amount made with pay modes that
        /// earn points (all of it while nothing is paid yet). Sets the lines' and the order's
        /// AddPoint and the order's AftPoint (its PrePoint, the member's points before the sale, with
        /// these points, less the points paid), and returns the order's points.
        /// </summary>
        public static decimal CalculatePoint(OrderObject order)
        {
            if (order == null || order.Items == null)
            {
                return 0;
            }
            decimal paid = order.Pays == null ? 0 : order.Pays.Sum(x => x.PaidAmount);
            decimal pointPaid = order.Pays == null ? 0 : order.Pays.FindAll(x => x.PointFlag == 1).Sum(x => x.PaidAmount);
            decimal rate = paid == 0 ? 1 : pointPaid / paid;

            decimal total = 0;
            foreach (var item in order.Items)
            {
                if (item.PointFlag == 1 && item.RowType != OrderRowType.deficiency)
                {
                    item.AddPoint = ToRound(item.TotalReceivableAmonut * item.PointValue * rate, 2);
                }
                else
                {
                    item.AddPoint = 0;
                }
                total += item.AddPoint;
            }
            order.AddPoint = total;
            // The first member pay (积分 or 储值卡) answered the points before the sale; a later one answers them after the earlier.
            var pointPays = order.Pays == null ? new List<OrderPay>() : order.Pays.FindAll(x => x.No == "08");
            var firstPay = order.Pays?.Find(x => x.No == "08" || x.No == "02");
            if (firstPay != null)
            {
                order.PrePoint = firstPay.CardPrePoint;
            }
            else if (order.PrePoint == 0 && order.Member != null)
            {
                order.PrePoint = order.Member.TotalPoint;
            }
            order.AftPoint = order.PrePoint + order.AddPoint - pointPays.Sum(x => x.CardChangePoint);
            return total;
        }

        #endregion

        #region 客显

        /// <summary>
        /// 客显是否显示合计: not while the current order has no lines
        /// </summary>
        public bool CanSendTotalAmountToGuestShow()
        {
            return Order == null || (Order.Items != null && Order.Items.Count > 0);
        }

        #endregion

        #region 结账

        /// <summary>
        /// 订单绑定会员: the order takes its loaded member (Order.Member) as its member, as a
        /// stored-value pay binds its card's member.
        /// </summary>
        public static void BindMember(OrderObject order)
        {
            order.MemberId = order.Member.Id;
            order.IsMember = (int)YN.Yes;
            order.MemberName = order.Member.Name;
            order.MemberMobileNo = order.Member.Mobile;
            order.MemberNo = order.Member.DefaultCard?.CardNo ?? order.Member.CardNo;
            order.CardFaceNo = order.Member.DefaultCard?.CardFaceNo ?? order.Member.CardFaceNo;
        }

        /// <summary>
        /// 订单完成: checks the totals against the lines and pays, books the rounding-off pay,
        /// marks the order paid and not yet uploaded, saves it (which raises the upload flag),
        /// takes the sold quantities off the cached stock of stock-tracked products and prints the
        /// ticket when asked.
        /// </summary>
        public Tuple<bool, string> OrderObjectFinished(OrderObject order, bool print)
        {
            if (order == null || order.Items == null || order.Items.Count == 0)
            {
                return new Tuple<bool, string>(false, "订单没有商品");
            }
            var check = OrderObjectCheckBeforSettle(order);
            if (!check.Item1)
            {
                logger.Error("订单[{0}]结账校验失败:{1}", order.TradeNo, check.Item2);
                return check;
            }

            // 订单绑定会员: the member loaded on the order is kept on the sold order, as a
            // stored-value pay binds its card's member, so 按单寄存 and pick-up find it by member
            if (order.Member != null && string.IsNullOrEmpty(order.MemberId))
            {
                BindMember(order);
            }
            BuilderMalingPayMode(order);
            var now = DateTimeUtils.GetNowFormat();
            order.FinishDate = now;
            order.PaymentStatus = order.OrderStatus == OrderStatus.已退单 ? OrderPaymentStatus.已退款 : OrderPaymentStatus.已付款;
            if (order.OrderStatus != OrderStatus.已退单)
            {
                order.OrderStatus = OrderStatus.已完成;
            }
            order.UploadStatus = 0;
            order.Pays.ForEach(x => { x.OrderId = order.Id; x.TradeNo = order.TradeNo; x.FinishDate = now; });
            order.Items.ForEach(x => { x.OrderId = order.Id; x.TradeNo = order.TradeNo; x.FinishDate = now; });
            // each line keeps its share of the pays, from which a refund gives back by the pay
            BuilderItemPayShared(order);
            if (!string.IsNullOrWhiteSpace(order.MemberId))
            {
                CalculatePoint(order);
            }

            // 练习模式: a practice sale (charged nothing) is neither stored, so neither uploaded nor counted, nor taken off the stock
            if (Global.Instance.CashierMenuItemMode != CashierMenuItemModeEnum.Practice)
            {
                //SaveOrderObject returns true when saving failed
                if (SaveOrderObject(order))
                {
                    return new Tuple<bool, string>(false, "订单保存失败");
                }

                StockUtils.Instance.ReduceCachedStock(order);
            }

            if (print && order.IsPrint)
            {
                try
                {
                    PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, order);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "订单[{0}]打印小票异常", order.TradeNo);
                }
            }
            return new Tuple<bool, string>(true, "结账成功");
        }

        #endregion
    }
}
