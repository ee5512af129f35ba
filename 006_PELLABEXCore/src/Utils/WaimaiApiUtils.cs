/*
 * Calls the back office's takeout service for 美团, 饿了么 and 微店: order lists, pending orders, cancel
 * and refund steps, shop info, opening state and bind or unbind page addresses. Every call goes
 * through the private Call, which adds the store's id and number and sends the request with
 * ApiType.WaiMai. TransToLocalOrderMeituan is the one local step. It builds an OrderObject from a
 * 美团 order, matches each line to a product in the local database and books the platform total as a
 * single pay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Entity.Waimai;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 外卖平台 (美团, 饿了么, 微店) through the back office's takeout service: the store's orders
    /// on each platform, the steps the till takes on them, and the shop's opening state. Answers
    /// are (success, code, message, data).
    /// </summary>
    public static class WaimaiApiUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// data is optional, so calls without parameters such as MeiTuanPoiInfo get a fresh
        /// dictionary. storeId and storeNo replace any keys the caller set with those names.
        /// </summary>
        private static Tuple<bool, int, string, T> Call<T>(string functionName, string apiName, Dictionary<string, object> data = null)
        {
            data = data ?? new Dictionary<string, object>();
            data["storeId"] = Global.Instance.Authc?.StoreId;
            data["storeNo"] = Global.Instance.Authc?.StoreNo;
            return ApiCallUtils.Call<T>(functionName, apiName, data, ApiType.WaiMai);
        }

        #region 美团

        /// <summary>
        /// type and keyWord are sent as given, and keyWord defaults to an empty string rather than
        /// null.
        /// </summary>
        public static Tuple<bool, int, string, BasePagerResponseData<MeiTuanOrder>> QueryMeiTuanOrder(string startTime, string endTime, int pageNum, int pageSize, int type, string keyWord = "")
        {
            return Call<BasePagerResponseData<MeiTuanOrder>>("美团订单查询", "meituan.order.list", new Dictionary<string, object>
            {
                { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }, { "type", type }, { "keyword", keyWord }
            });
        }

        /// <summary>
        /// 待处理的美团订单
        /// </summary>
        public static Tuple<bool, int, string, List<MeiTuanOrder>> QueryMeiTuanOrderHandle(string startTime, string endTime, int pageNum, int pageSize, string keyWord = "")
        {
            var result = Call<List<MeiTuanOrder>>("美团待处理订单", "meituan.order.handle.list", new Dictionary<string, object>
            {
                { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }, { "keyword", keyWord }
            });
            // A null data list becomes an empty one, while success, code and message are passed
            // through unchanged.
            return new Tuple<bool, int, string, List<MeiTuanOrder>>(result.Item1, result.Item2, result.Item3, result.Item4 ?? new List<MeiTuanOrder>());
        }

        public static Tuple<bool, int, string, object> MeiTuanOrderConfirm(string orderId)
        {
            // The 美团 steps name the order by "orderId" and return the raw data as object.
            return Call<object>("美团确认订单", "meituan.order.confirm", new Dictionary<string, object> { { "orderId", orderId } });
        }

        public static Tuple<bool, int, string, object> MeiTuanOrderCancel(string orderId, string reasonCode, string reason)
        {
            // The 美团 cancel reason code is a string, while the 饿了么 cancel takes an int reasonCode.
            return Call<object>("美团取消订单", "meituan.order.cancel", new Dictionary<string, object> { { "orderId", orderId }, { "reasonCode", reasonCode }, { "reason", reason } });
        }

        public static Tuple<bool, int, string, object> MeiTuanOrderRefundAgree(string orderId, string reason)
        {
            return Call<object>("美团同意退款", "meituan.order.refund.agree", new Dictionary<string, object> { { "orderId", orderId }, { "reason", reason } });
        }

        public static Tuple<bool, int, string, object> MeiTuanOrderRefundReject(string orderId, string reason)
        {
            return Call<object>("美团拒绝退款", "meituan.order.refund.reject", new Dictionary<string, object> { { "orderId", orderId }, { "reason", reason } });
        }

        public static Tuple<bool, int, string, MeiTuanPoiInfoResponse> MeiTuanPoiInfo()
        {
            // Sends only storeId and storeNo, which Call adds.
            return Call<MeiTuanPoiInfoResponse>("美团门店信息", "meituan.poi.info");
        }

        public static Tuple<bool, int, string, object> MeiTuanPoiOpen()
        {
            return Call<object>("美团门店营业", "meituan.poi.open");
        }

        public static Tuple<bool, int, string, object> MeiTuanPoiClose()
        {
            return Call<object>("美团门店休息", "meituan.poi.close");
        }

        /// <summary>
        /// 门店绑定页面地址(URL编码)
        /// </summary>
        public static Tuple<bool, int, string, string> MeiTuanStoreMapUrl(int businessId)
        {
            // The answer's data is the page address as a string.
            return Call<string>("美团门店绑定", "meituan.store.map.url", new Dictionary<string, object> { { "businessId", businessId } });
        }

        public static Tuple<bool, int, string, string> MeiTuanStoreMapRelaseUrl(int businessId)
        {
            return Call<string>("美团门店解绑", "meituan.store.map.release.url", new Dictionary<string, object> { { "businessId", businessId } });
        }

        /// <summary>
        /// 美团订单转为收银订单: the lines are matched to local products by the food code (product
        /// id, code or barcode) and the platform total is booked as one 美团外卖 pay.
        /// </summary>
        public static Tuple<bool, string, OrderObject> TransToLocalOrderMeituan(MeiTuanOrder meituanOrder)
        {
            // An order with no lines is refused before any id, time or database work, with the
            // message 美团订单没有商品.
            if (meituanOrder == null || meituanOrder.Details == null || meituanOrder.Details.Count == 0)
            {
                return new Tuple<bool, string, OrderObject>(false, "美团订单没有商品", null);
            }
            try
            {
                // A single timestamp is read once and used for FinishDate on the order, every line
                // and the pay. It is also the SaleDate when the platform gives no creation date.
                var now = DateTimeUtils.GetNowFormat();
                var shift = Global.Instance.Shift;
                var worker = Global.Instance.Worker;
                // TradeNo takes the platform order id and OrderNo the day sequence number. A
                // PickType of 1 gives PostWay.自提, and any other value gives 外卖.
                var order = new OrderObject
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = Global.Instance.Authc?.TenantId,
                    TradeNo = meituanOrder.OrderId,
                    OrderNo = meituanOrder.DaySeq.ToString(),
                    StoreId = Global.Instance.Authc?.StoreId,
                    StoreNo = Global.Instance.Authc?.StoreNo,
                    StoreName = Global.Instance.Authc?.StoreName,
                    PosNo = Global.Instance.Authc?.PosNo,
                    WorkerNo = worker?.No,
                    WorkerName = worker?.Name,
                    ShiftId = shift?.Id,
                    ShiftNo = shift?.No,
                    ShiftName = shift?.Name,
                    SaleDate = string.IsNullOrEmpty(meituanOrder.CreateDate) ? now : meituanOrder.CreateDate,
                    FinishDate = now,
                    OrderSource = OrderSource.美团外卖,
                    PostWay = meituanOrder.PickType == 1 ? PostWay.自提 : PostWay.外卖,
                    FreightAmount = meituanOrder.ShippingFee,
                    Remark = meituanOrder.Caution,
                    Items = new List<OrderItem>(),
                    Pays = new List<OrderPay>(),
                };
                // Line numbers start at 1 and follow the order of the platform's details.
                int no = 1;
                // A single database connection serves the product lookups for every line, and the
                // using block closes it after the loop.
                using (var db = Global.Instance.OpenDataBase)
                {
                    foreach (var detail in meituanOrder.Details)
                    {
                        // The one food code is tried as product id, number or barcode. An empty
                        // code skips the lookup, and the line then keeps the platform's code and
                        // food name.
                        var product = string.IsNullOrEmpty(detail.App_food_code) ? null
                            : db.FirstOrDefault<Product>("where id = @0 or no = @0 or barCode = @0", detail.App_food_code);
                        // For example, Price 10, Actual_price 8 and Quantity 2 give an amount of
                        // 20, a receivable of 16 and a line discount of 4.
                        var amount = detail.Price * detail.Quantity;
                        var receivable = detail.Actual_price * detail.Quantity;
                        order.Items.Add(new OrderItem
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            OrderId = order.Id,
                            TradeNo = order.TradeNo,
                            OrderNo = no++,
                            ProductId = product?.Id ?? detail.App_food_code,
                            ProductName = product?.Name ?? detail.Food_name,
                            SpecName = detail.Spec,
                            Quantity = detail.Quantity,
                            SalePrice = detail.Original_price,
                            Price = detail.Price,
                            Amount = amount,
                            TotalAmount = amount,
                            ReceivableAmount = receivable,
                            DiscountAmount = amount - receivable,
                            TotalDiscountAmount = amount - receivable,
                            TotalReceivableAmonut = receivable,
                            SaleDate = order.SaleDate,
                            FinishDate = now,
                            Promotions = new List<PromotionItem>()
                        });
                    }
                }
                // The order totals come from the platform's OriginalPrice and Total rather than
                // from summing the lines. For example, 50 and 42 give a discount of 8 and a paid
                // amount of 42.
                order.ItemCount = order.Items.Count;
                order.TotalQuantity = order.Items.Sum(x => x.Quantity);
                order.Amount = meituanOrder.OriginalPrice;
                order.ReceivableAmount = meituanOrder.Total;
                order.DiscountAmount = meituanOrder.OriginalPrice - meituanOrder.Total;
                order.PaidAmount = meituanOrder.Total;
                order.ReceivedAmount = meituanOrder.Total;
                // The whole Total is booked as one pay with No "MT". PayNo holds the order id
                // shown on the platform.
                order.Pays.Add(new OrderPay
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    OrderId = order.Id,
                    TradeNo = order.TradeNo,
                    OrderNo = 1,
                    No = "MT",
                    Name = "美团外卖",
                    Amount = meituanOrder.Total,
                    InputAmount = meituanOrder.Total,
                    PaidAmount = meituanOrder.Total,
                    PayNo = meituanOrder.OrderIdView,
                    PayTime = now,
                    FinishDate = now
                });
                order.PayCount = order.Pays.Count;
                return new Tuple<bool, string, OrderObject>(true, "转单成功", order);
            }
            catch (Exception ex)
            {
                // Any exception, from the database lookup, the id generator or the mapping, is
                // logged with the 美团 order id and turned into a failed result with no order.
                logger.Error(ex, "美团订单{0}转单异常", meituanOrder.OrderId);
                return new Tuple<bool, string, OrderObject>(false, "美团订单转单异常", null);
            }
        }

        #endregion

        #region 饿了么

        /// <summary>
        /// The parameter order puts paging first (pageNum, pageSize, startTime, endTime, type),
        /// unlike QueryMeiTuanOrder, and there is no keyword.
        /// </summary>
        public static Tuple<bool, int, string, BasePagerResponseData<ElemeOrder>> QueryEleMeOrder(int pageNum, int pageSize, string startTime, string endTime, int type)
        {
            return Call<BasePagerResponseData<ElemeOrder>>("饿了么订单查询", "eleme.order.list", new Dictionary<string, object>
            {
                { "startTime", startTime }, { "endTime", endTime }, { "pageNumber", pageNum }, { "pageSize", pageSize }, { "type", type }
            });
        }

        public static Tuple<bool, int, string, List<ElemeOrder>> QueryEleMeOrderHandle()
        {
            // No filters are sent, only the storeId and storeNo that Call adds.
            var result = Call<List<ElemeOrder>>("饿了么待处理订单", "eleme.order.handle.list");
            // A null list becomes empty, as in the 美团 pending query.
            return new Tuple<bool, int, string, List<ElemeOrder>>(result.Item1, result.Item2, result.Item3, result.Item4 ?? new List<ElemeOrder>());
        }

        public static Tuple<bool, int, string, object> EleMeOrderCancel(string orderId, int reasonCode, string reason)
        {
            return Call<object>("饿了么取消订单", "eleme.order.cancel", new Dictionary<string, object> { { "orderId", orderId }, { "reasonCode", reasonCode }, { "reason", reason } });
        }

        public static Tuple<bool, int, string, object> EleMeOrderRefundAgree(string orderId)
        {
            return Call<object>("饿了么同意退款", "eleme.order.refund.agree", new Dictionary<string, object> { { "orderId", orderId } });
        }

        public static Tuple<bool, int, string, object> EleMeOrderRefundDisagree(string orderId, string reason)
        {
            return Call<object>("饿了么拒绝退款", "eleme.order.refund.disagree", new Dictionary<string, object> { { "orderId", orderId }, { "reason", reason } });
        }

        public static Tuple<bool, int, string, MeiTuanPoiInfoResponse> EleMeShopInfo()
        {
            // The shop info is read into the same MeiTuanPoiInfoResponse type that the 美团 shop
            // call uses.
            return Call<MeiTuanPoiInfoResponse>("饿了么门店信息", "eleme.shop.info");
        }

        /// <summary>
        /// 饿了么营业状态: 0 休息, 1 营业
        /// </summary>
        public static Tuple<bool, int, string, object> EleMePoiUpdate(int isOpen)
        {
            // isOpen is sent as the int given, with 0 for 休息 and 1 for 营业.
            return Call<object>("饿了么营业状态", "eleme.shop.update", new Dictionary<string, object> { { "isOpen", isOpen } });
        }

        public static Tuple<bool, int, string, string> ElemeStoreMapUrl()
        {
            // Takes no businessId, unlike the 美团 bind call.
            return Call<string>("饿了么门店绑定", "eleme.store.map.url");
        }

        public static Tuple<bool, int, string, string> ElemeStoreMapRelaseUrl()
        {
            return Call<string>("饿了么门店解绑", "eleme.store.map.release.url");
        }

        #endregion

        #region 微店

        public static Tuple<bool, int, string, BasePagerResponseData<StoreInfo>> WeiDianPoiInfo()
        {
            // The store info comes back as paged data rather than a single object.
            return Call<BasePagerResponseData<StoreInfo>>("微店门店信息", "weidian.store.info");
        }

        /// <summary>
        /// 微店营业状态: 0 休息, 1 营业
        /// </summary>
        public static Tuple<bool, int, string, object> WeiDianPoiUpdate(int isOpen)
        {
            // Uses the same 0 or 1 isOpen convention as the 饿了么 call.
            return Call<object>("微店营业状态", "weidian.store.update", new Dictionary<string, object> { { "isOpen", isOpen } });
        }

        #endregion
    }
}
