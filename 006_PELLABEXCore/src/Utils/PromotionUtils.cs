/*
 * Creates line and order promotion records and spreads an order-level discount across the order's
 * lines. Calculate is the core: it works out each line's base amount and shares the discount out,
 * by rate or in proportion, with the last line taking the rounding remainder. It then replaces
 * each line's promotion of the same type, recomputes each line and finally the whole order through
 * OrderUtils. QueryPromotionSaleQuantity signs and posts its own request, while the report and
 * schedule queries go through ApiCallUtils on the Business API.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 优惠工具: builds line and order promotions and spreads an order promotion over its lines.
    /// </summary>
    public class PromotionUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 新建单品优惠, 挂在订单明细上
        /// </summary>
        public static PromotionItem NewPromotion(OrderItem item, PromotionType promotionType)
        {
            // The create and modify stamps get the same time and the current worker's number,
            // which is null when no worker is set.
            var now = DateTimeUtils.GetNowFormat();
            // Price and Amount are copied from the line at creation; the discount fields are left
            // for the caller to fill.
            return new PromotionItem
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = item.TenantId,
                OrderId = item.OrderId,
                ItemId = item.Id,
                TradeNo = item.TradeNo,
                PromotionType = promotionType,
                Price = item.Price,
                Amount = item.Amount,
                Enabled = true,
                CreateUser = Global.Instance.Worker?.No,
                CreateDate = now,
                ModifyUser = Global.Instance.Worker?.No,
                ModifyDate = now,
            };
        }

        /// <summary>
        /// 新建整单优惠
        /// </summary>
        public static PromotionOrder NewPromotion(OrderObject order, PromotionType promotionType)
        {
            var now = DateTimeUtils.GetNowFormat();
            // Amount starts as the order's Amount; unlike the line version, this record has no
            // ItemId or Price.
            return new PromotionOrder
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                PromotionType = promotionType,
                Amount = order.Amount,
                Enabled = true,
                CreateUser = Global.Instance.Worker?.No,
                CreateDate = now,
                ModifyUser = Global.Instance.Worker?.No,
                ModifyDate = now,
            };
        }

        /// <summary>
        /// 把整单优惠分摊到参与的明细(默认为全部非缺货明细): 每行得到一条同类型的单品优惠,
        /// 其折后价按整单折扣率(整单折扣)或按行金额占比分摊优惠金额(其它类型)得出,
        /// 最后一行承担分摊尾差。随后重算各行和订单合计, 整单优惠记入订单(同类型的旧优惠被替换)
        /// </summary>
        public static void Calculate(OrderObject order, PromotionOrder promotion, List<OrderItem> effectItems = null)
        {
            // Uses the given lines when effectItems is passed, otherwise all of the order's lines;
            // deficiency rows are dropped either way.
            var items = (effectItems ?? order.Items).FindAll(x => x.RowType != OrderRowType.deficiency);
            //参与分摊的行金额(扣除本类型以外的优惠)
            var baseAmounts = items.Select(x => x.Amount - (x.Promotions == null ? 0 : x.Promotions.Where(p => p.PromotionType != promotion.PromotionType).Select(p => p.DiscountAmount).LastOrDefault())).ToList();
            // Only the last other-type promotion's DiscountAmount is taken off each line. Example:
            // a 100 line whose last other promotion saves 10 has a base of 90, and total is the
            // sum of the bases.
            decimal total = baseAmounts.Sum();
            // 整单折扣 applies the promotion's DiscountRate line by line; every other type splits one
            // amount in proportion to the bases.
            bool byRate = promotion.PromotionType == PromotionType.整单折扣;
            //整单议价的优惠金额按订单原价算出(含各行已有的优惠), 分摊的是其余部分
            decimal amount = promotion.PromotionType == PromotionType.整单议价 ? promotion.DiscountAmount - (items.Sum(x => x.Amount) - total) : promotion.DiscountAmount;
            // Example for 整单议价: lines of 100 and 50, with 10 already off the first, give bases 90
            // and 50; a DiscountAmount of 30 leaves 30 - (150 - 140) = 20 to share. The amount is
            // rounded to cents, and left counts down from it.
            decimal left = OrderUtils.ToRound(amount, 2);

            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                // The refunded quantity is excluded, so the bargain price is spread only over what
                // is still sold.
                decimal quantity = item.Quantity - item.RefundQuantity;
                decimal share;
                if (byRate)
                {
                    // Example: a base of 90 at rate 0.85 keeps 76.50, so the share is 13.50.
                    share = baseAmounts[i] - OrderUtils.ToRound(baseAmounts[i] * promotion.DiscountRate, 2);
                }
                else if (i == items.Count - 1)
                {
                    share = left;
                }
                else
                {
                    share = total == 0 ? 0 : OrderUtils.ToRound(amount * baseAmounts[i] / total, 2);
                }
                left -= share;

                if (item.Promotions == null)
                {
                    item.Promotions = new List<PromotionItem>();
                }
                // An earlier promotion of this type on the line is replaced, so applying the
                // promotion again does not add a second one.
                item.Promotions.RemoveAll(x => x.PromotionType == promotion.PromotionType);
                var itemPromotion = NewPromotion(item, promotion.PromotionType);
                // RelationId ties the line promotion back to the order promotion's Id.
                itemPromotion.RelationId = promotion.Id;
                itemPromotion.OnlineFlag = promotion.OnlineFlag;
                itemPromotion.Reason = promotion.Reason;
                itemPromotion.Enabled = promotion.Enabled;
                itemPromotion.PromotionId = promotion.PromotionId;
                itemPromotion.PromotionPlan = promotion.PromotionPlan;
                itemPromotion.CouponId = promotion.CouponId;
                itemPromotion.CouponNo = promotion.CouponNo;
                itemPromotion.CouponName = promotion.CouponName;
                itemPromotion.Amount = item.Amount;
                itemPromotion.Price = item.Price;
                // The line discount includes what the other promotion took off (Amount - base)
                // plus this share, e.g. 100 - 90 + 12.86 = 22.86.
                itemPromotion.DiscountAmount = item.Amount - baseAmounts[i] + share;
                // This is the price per remaining unit after the share, to four places, e.g. (90 -
                // 12.86) / 2 = 38.57; a zero remaining quantity keeps the line price.
                itemPromotion.BargainPrice = quantity == 0 ? item.Price : OrderUtils.ToRound((baseAmounts[i] - share) / quantity, 4);
                // By rate, the order's rate is copied; otherwise the rate is what remains of the
                // base, e.g. 77.14 / 90 = 0.8571.
                itemPromotion.DiscountRate = byRate ? promotion.DiscountRate : (baseAmounts[i] == 0 ? 0 : OrderUtils.ToRound((baseAmounts[i] - share) / baseAmounts[i], 4));
                itemPromotion.ReceivableAmount = itemPromotion.Amount - itemPromotion.DiscountAmount;
                item.Promotions.Add(itemPromotion);

                // Each line is recomputed through the item overload, passing true, before the
                // order itself is recalculated.
                OrderUtils.Calculate(item, true);
            }

            if (order.Promotions == null)
            {
                order.Promotions = new List<PromotionOrder>();
            }
            // Any order promotion of the same type is replaced, and the lines actually shared over
            // are kept in EffectItems.
            order.Promotions.RemoveAll(x => x.PromotionType == promotion.PromotionType);
            promotion.EffectItems = items;
            order.Promotions.Add(promotion);
            logger.Info("整单优惠<{0}>分摊到{1}行, 优惠金额<{2}>", promotion.PromotionType, items.Count, promotion.DiscountAmount);

            // Order totals are recomputed last, after every line has its new promotion.
            OrderUtils.Calculate(order);
        }

        /// <summary>
        /// 会员价: the line of the current order (OrderUtils.Order) gets the member price
        /// </summary>
        public static void UseMemberAmount(OrderItem item)
        {
            // Uses OrderUtils.Order as the order, whichever order the line came from.
            OrderUtils.Instance.ApplyVipDiscount(item, OrderUtils.Order, true, null);
        }

        /// <summary>
        /// 会员已购买的促销商品数量(当日、当月、累计), for promotions limited per member. Item4 holds
        /// the quantities when Item1 is true.
        /// </summary>
        public static Tuple<bool, int, string, QueryPromotionSaleQuantityResponse> QueryPromotionSaleQuantity(string memberId, string promotionId, string specId)
        {
            try
            {
                // The request is built and signed by hand here: name and data go into the
                // parameters first, and sign is added last because it is computed from the
                // parameters passed to Sign.
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "promotion.sale.quantity");
                var data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Store?.Id;
                data["memberId"] = memberId;
                data["promotionId"] = promotionId;
                data["specId"] = specId;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 10);
                logger.Info("查询会员促销商品购买数量，返回结果：{0}", response);
                var resp = JsonUtils.Deserialize<EntityResponse<QueryPromotionSaleQuantityResponse>>(response);
                // Success needs code 0 and data. Otherwise the server's code and message are
                // returned, or -1 with 查询无响应 when the response could not be read.
                if (resp != null && resp.Code == 0 && resp.Data != null)
                {
                    return new Tuple<bool, int, string, QueryPromotionSaleQuantityResponse>(true, resp.Code, resp.Msg, resp.Data);
                }
                return new Tuple<bool, int, string, QueryPromotionSaleQuantityResponse>(false, resp == null ? -1 : resp.Code, resp == null ? "查询无响应" : resp.Msg, null);
            }
            catch (Exception ex)
            {
                // Any exception, from the post or from parsing, is logged and returned as a
                // failure with code -1 instead of being thrown.
                logger.Error(ex, "查询会员促销商品购买数量异常");
                return new Tuple<bool, int, string, QueryPromotionSaleQuantityResponse>(false, -1, "查询会员促销商品购买数量异常", null);
            }
        }

        /// <summary>
        /// 促销查询报表: the promotion plans of the store matching the filter, a row per product
        /// (or category, brand) they cover. Returns (succeeded, code, message, the page).
        /// </summary>
        public static Tuple<bool, int, string, BasePagerResponseData<PromotionQueryRptInfo>> PromotionQueryRpt(PELLABEX.Entity.Promotion.PromotionQueryParam param)
        {
            // The parameter object itself is sent as the request data.
            return ApiCallUtils.Call<BasePagerResponseData<PromotionQueryRptInfo>>("促销查询", "promotion.query.rpt", param, ApiType.Business);
        }

        /// <summary>
        /// 促销档期查询: the page asked of the store's promotion schedules whose number or name holds
        /// the keyword (all of them when it is empty). Returns (succeeded, code, message, the page).
        /// </summary>
        public static Tuple<bool, int, string, BasePagerResponseData<PELLABEX.Entity.Promotion.PromotionScheduleInfo>> PromotionScheduleQuery(string keyword, int pageNumber, int pageSize)
        {
            // The store id comes from Global.Instance.Store and is null when no store is set; the
            // paging keys are pageNumber and pageSize.
            var data = new Dictionary<string, object> { ["storeId"] = Global.Instance.Store?.Id, ["keyword"] = keyword, ["pageNumber"] = pageNumber, ["pageSize"] = pageSize };
            return ApiCallUtils.Call<BasePagerResponseData<PELLABEX.Entity.Promotion.PromotionScheduleInfo>>("促销档期查询", "promotion.schedule.list", data, ApiType.Business);
        }
    }
}
