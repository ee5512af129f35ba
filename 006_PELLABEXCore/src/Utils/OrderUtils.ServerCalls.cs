/*
 * Holds order-side helpers for the point-of-sale client: continuous-weighing totals and the switch
 * for them, checks on a worker's brand, category and product permissions, a single-item round-off
 * ("maling") promotion, upper limits for card and points payments, picking a pay mode from a
 * scanned code, a check on how many days after an order it may still be returned, and a group of
 * server calls. Every server call follows one path: take a BUSI endpoint from OpenApiUtils, build
 * sorted parameters with a "name" and a JSON "data" entry, post them, and deserialize the reply. A
 * reply with Code 0 becomes (true, Msg, Data) and any other code becomes (false, Msg, null). An
 * exception is logged and becomes false with a fixed message, so callers never see a throw.
 * Settings come from Global.Instance and DataCacheManager on every call, so a changed setting
 * takes effect on the next call.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PELLABEX.Core.Utils
{
    public partial class OrderUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards the lazy creation in Instance.
        /// </summary>
        private static object _lock = new object();
        static OrderUtils _instance = null;
        /// <summary>
        /// The lock is taken on every read, so two threads reading Instance at the same moment for
        /// the first time still end up sharing one object.
        /// </summary>
        public static OrderUtils Instance
        {
            get
            {
                lock (_lock)
                {
                    if (_instance == null)
                        _instance = new OrderUtils();
                    return _instance;
                }
            }
        }

        public static MalingEnums ManualMalingTag = MalingEnums.UnKnown;

        public static object syncObj = new object();

        private static bool isWriteCompelete = false;

        private static bool isWritingOrderFile = false;
        public static OrderObject Order = null;
        public static bool IsLastOne = true;
        public static bool IsTryActivated = false;
        /// <summary>
        /// Pay-mode codes treated as online payments; every code in ScanPays below also appears
        /// here. Of the codes GetSearchValuePayMode can pick, "02" is the only one not also in
        /// ScanPays.
        /// </summary>
        public static string[] onlinePays = new string[] { "04", "05", "02", "07", "16", "10", "11", "08", "0405", "12", "14", "09", "13" };
        public static string[] ScanPays = new string[] { "04", "05", "0405", "12", "14", "09", "13" };
        private DateTime writeTs = DateTime.Now;
        private List<OrderItem> settSaleItems = new List<OrderItem>();

        /// <summary>
        /// Sums Quantity over the continuous-weighing lines, meaning lines with WeightFlag 1 and
        /// WeightWay 1. When the item passed in is itself such a line, lines sharing its Id are
        /// left out, so the caller gets the total of the other lines. For example, with lines of
        /// 0.5, 1.2 (Id A) and 0.3, passing A gives 0.8, while passing null gives 2.0. An empty
        /// list gives 0.
        /// </summary>
        public decimal GetWeightProductTotalQuantity(OrderObject orderObject, OrderItem item = null)
        {
            if (item != null && item.WeightFlag == 1 && item.WeightWay == 1)
            {
                // Logs how many lines are in the continuous-weighing list before summing them.
                logger.Info("===>" + orderObject.WeightContinueItems.Count);
                return orderObject.WeightContinueItems.FindAll(x => (x.WeightFlag == 1 && x.WeightWay == 1 && x.Id != item.Id)).Sum(x => x.Quantity);
            }
            else
            {
                return orderObject.WeightContinueItems.FindAll(x => (x.WeightFlag == 1 && x.WeightWay == 1)).Sum(x => x.Quantity);
            }
        }

        /// <summary>
        /// True only when the scale is enabled and continuous weighing is also turned on; either
        /// setting off gives false.
        /// </summary>
        public bool WeightContinueSwitch()
        {
            return Global.Instance.GlobalConfigBoolValue("SteelyardEnable") && Global.Instance.GlobalConfigBoolValue("enableWeightContinue");
        }

        /**
         * 校验商品权限
         */
        public Tuple<bool, string> CheckDataAuth(ProductExt product)
        {
            // Permission lists are fetched by kind: "1" brands, "2" categories, "3" products. A
            // null or empty list puts no limit on that kind. The checks run in the order brand,
            // category, product, and the first one that fails returns false with a message naming
            // the product. If all three pass, the result is (true, "").
            List<string> brands = Global.Instance.WorkerDataAuth("1");
            List<string> categorys = Global.Instance.WorkerDataAuth("2");
            List<string> products = Global.Instance.WorkerDataAuth("3");

            // The brand id must exactly equal one of the listed ids.
            if (brands != null && brands.Any() && brands.FirstOrDefault((x) => x == (product.BrandId)) == null)
            {
                return new Tuple<bool, string>(false, string.Format("当前登录员工没有操作品牌[{0}]下所属商品[{1}]的权限，不允许销售！", product.BrandName, product.Name));
            }

            if (categorys != null && categorys.Any())
            {
                // The category is the first cached category whose Path contains the product's
                // CategoryId as a substring. Access is then granted if any permitted id appears
                // anywhere in that Path string. If no cached category matches, this check passes.
                ProductCategory category = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory).FirstOrDefault(c => c.Path.Contains(product.CategoryId));
                if (category != null && categorys.FirstOrDefault(x => category.Path.Contains(x)) == null)
                {
                    return new Tuple<bool, string>(false, string.Format("当前登录员工没有操作分类[{0}]下所属商品[{1}]的权限，不允许销售！", product.CategoryName, product.Name));
                }
            }

            // The product id must exactly equal one of the listed ids.
            if (products != null && products.Any() && products.FirstOrDefault((x) => x == product.Id) == null)
            {
                return new Tuple<bool, string>(false, string.Format("当前登录员工没有操作商品[{0}]的权限，不允许销售！", product.Name));
            }
            return new Tuple<bool, string>(true, "");
        }

        /// <summary>
        /// Works out the round-off for one line and stores it as a SingleTransfer promotion that
        /// carries the rounded unit price. As an example, say SalePrice is 3.33 and Quantity is 3,
        /// giving 9.99, and CalculateMaling returns 0.99. The negated amount brings the total to
        /// 9.00, and the stored BargainPrice is 3.000. When CalculateMaling returns zero, the line
        /// is left untouched.
        /// </summary>
        public void AddMalingPromotion(OrderItem orderItem)
        {
            decimal itemSalePriceRealPay = orderItem.SalePrice * orderItem.Quantity;//商品售价优惠前金额
            // The round-off is computed with the single-item rule and its enable switch, not the
            // whole-order ones, and is negated so it can be added to the amount.
            decimal malingAmount = Instance.CalculateMaling(itemSalePriceRealPay, "malingSingleRule", "malingSignleEnable") * (-1);
            if (malingAmount != decimal.Zero)
            {
                itemSalePriceRealPay = itemSalePriceRealPay + malingAmount;
                // The unit price is taken from the reduced total and rounded to three decimals, so
                // BargainPrice times Quantity can differ slightly from the reduced total.
                decimal newPrice = ToRound(itemSalePriceRealPay / orderItem.Quantity, 3);
                PromotionItem itemMaling = null;
                if (orderItem.Promotions != null)
                {
                    // A line holds at most one SingleTransfer promotion: an existing one is
                    // reused, with only its creator and date refreshed, so repeated calls
                    // overwrite its price rather than stacking round-offs.
                    if (orderItem.Promotions.Exists(x => x.PromotionType == PromotionType.SingleTransfer))
                    {
                        itemMaling = orderItem.Promotions.Find(x => x.PromotionType == PromotionType.SingleTransfer);
                        itemMaling.CreateUser = Global.Instance.Worker.No;
                        itemMaling.CreateDate = DateTimeUtils.GetNowFormat();
                    }
                    else
                    {
                        itemMaling = PromotionUtils.NewPromotion(orderItem, PromotionType.SingleTransfer);
                        orderItem.Promotions.Add(itemMaling);
                    }
                }
                else
                {
                    itemMaling = PromotionUtils.NewPromotion(orderItem, PromotionType.SingleTransfer);
                    if (orderItem.Promotions == null)
                    {
                        orderItem.Promotions = new List<PromotionItem>();
                    }
                    orderItem.Promotions.Add(itemMaling);
                }

                // These fields are set on both the reused and the new promotion, so after this
                // call they always hold the latest rounded price.
                itemMaling.OnlineFlag = 0;
                itemMaling.BargainPrice = newPrice;
                itemMaling.Reason = "单品抹零";
                itemMaling.Enabled = false;
            }
        }

        /// <summary>
        /// 开启或关闭连续开关
        /// </summary>
        /// <returns></returns>
        public static void ChangeWeightContinueSwitch()
        {
            try
            {
                // Reads the current flag and saves its opposite to the "steelyard" section as "0"
                // or "1".
                bool nowVal = Global.Instance.GlobalConfigBoolValue("enableWeightContinue");
                //反转
                ConfigUtils.SaveConfig("steelyard", "enableWeightContinue", nowVal ? "0" : "1");
                // The log and the menu label describe the new state: a true value here has just
                // been switched off.
                logger.Info("连续称重开关：当前状态为" + (nowVal ? "连续关" : "连续开"));

                // Tells the menu tile for this switch to refresh its label through the message
                // center. The tuple carries the module key, a notify type and the label text.
                EventArgs arg = new MsgEntity()
                {
                    Subject = "menutitle:notify",
                    SubSubject = ModuleKeyCode.SWITCH_WEIGHT_CONTINUE.Name(),
                    Operate = MsgEntityOperate.UPDATE,
                    Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.SWITCH_WEIGHT_CONTINUE, MenuTileNotifyType.POS_UP_QUEUE_PRINTER_STATUS,
                    nowVal ? "连续关" : "连续开")
                };
                EventsManager.MsgEvent.Send("msgCenter", arg);
            }
            catch (Exception e)
            {
                logger.Error(e, "开启或关闭连续开关发生异常");
            }
        }
        /// <summary>
        /// 银行卡单笔金额上限
        /// </summary>
        /// <param name="order"></param>
        public Tuple<bool, decimal> CardPayLimitAmount(OrderObject order, Member member, MemberCard memberCard = null)
        {
            // With no order there is nothing to measure a percentage against, so the result is "no
            // limit".
            if (order == null)
            {
                return new Tuple<bool, decimal>(false, 0);
            }
            bool hasLimit = false;
            decimal limitAmount = 0;
            //优先级：会员卡>线下参数
            if (member != null)
            {
                // A card passed in takes the place of the member's default card when looking up
                // the card type.
                MemberCard defaultCard = member.DefaultCard;
                if (memberCard != null)
                {
                    defaultCard = memberCard;
                }
                //会员
                MemberCardType vCardType = DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MemberCardType).FirstOrDefault(x => x.Id == defaultCard.CardTypeId);
                // If the card type has the limit enabled, its value is returned straight away and
                // the line settings below are never read. For type 1 and a PaidAmount of 200, a
                // LimitPayAmount of 30 gives 60. A type other than 1 or 2 returns (true, 0).
                if (vCardType != null && vCardType.EnabledLimitPayAmount == 1)
                {
                    int limitType = vCardType.LimitPayAmountType;//1-百分比 2-固定金额
                    decimal val = vCardType.LimitPayAmount;//订单百分比
                    switch (limitType)
                    {
                        case 1:
                            limitAmount = order.PaidAmount * (val / 100);
                            break;
                        case 2:
                            limitAmount = val;
                            break;
                    }
                    hasLimit = true;
                    return new Tuple<bool, decimal>(hasLimit, limitAmount);
                }
            }
            //非会员
            string noMemberCheckSwitch = DataCacheManager.GetLineSystemSet("MEMBER", "posLimitAmountCheck");
            if (!string.IsNullOrEmpty(noMemberCheckSwitch) && noMemberCheckSwitch.Equals("1"))
            {
                string limitType = DataCacheManager.GetLineSystemSet("MEMBER", "limitType");
                string value = DataCacheManager.GetLineSystemSet("MEMBER", "limitAmount");
                if (!string.IsNullOrEmpty(limitType) && !string.IsNullOrEmpty(value))
                {
                    // The limit amount goes through decimal.Parse, so a non-numeric setting throws
                    // out of this method. An unknown type still sets hasLimit to true, with a
                    // limit of 0.
                    switch (limitType)
                    {
                        case "1":
                            limitAmount = order.PaidAmount * (decimal.Parse(value) / 100);
                            break;
                        case "2":
                            limitAmount = decimal.Parse(value);
                            break;
                    }
                    hasLimit = true;
                }
            }
            return new Tuple<bool, decimal>(hasLimit, limitAmount);
        }

        /// <summary>
        /// 商品快速调价
        /// </summary>
        /// <param name="product"></param>
        /// <param name="price"></param>
        /// <param name="vipPrice"></param>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, object>> ProductAdjustPrice(ProductExt product, string price, string vipPrice, bool mallAdjustFlag, string remark = "")
        {
            Tuple<bool, string, Dictionary<string, object>> result = null;
            try
            {
                // Each call takes the next BUSI endpoint from OpenApiUtils, and the parameters are
                // built for that same endpoint.
                OpenApi api_product = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param_product = OpenApiUtils.Instance.NewParameters(api_product);
                param_product.Add("name", "product.adjustPrice.add.fast");
                Dictionary<string, object> data = new Dictionary<string, object>();
                // Store, worker and POS identity come from Global.Instance, so a store, a worker
                // and an authorized POS must already be loaded, or the catch returns false.
                data["storeId"] = Global.Instance.Store.Id;
                data["sourceSign"] = "POS-X86";
                data["workerNo"] = Global.Instance.Worker.No;
                data["posNo"] = Global.Instance.Authc.PosNo;
                data["remark"] = remark;
                List<Dictionary<string, string>> details = new List<Dictionary<string, string>>();
                Dictionary<string, string> detail = new Dictionary<string, string>();
                // The flag picks between online and in-store price field names. In both cases the
                // old values are the product's current SalePrice and VipPrice, and the new prices
                // are sent as the strings given, with no check here.
                if (mallAdjustFlag)//线上价格
                {
                    data["type"] = "mallSalePrice,mallVipPrice";
                    detail["oldMallSalePrice"] = product.SalePrice.ToString();
                    detail["newMallSalePrice"] = price;
                    detail["oldMallVipPrice"] = product.VipPrice.ToString();
                    detail["newMallVipPrice"] = vipPrice;
                }
                else
                {
                    data["type"] = "salePrice,vipPrice";
                    detail["oldSalePrice"] = product.SalePrice.ToString();
                    detail["newSalePrice"] = price;
                    detail["oldVipPrice"] = product.VipPrice.ToString();
                    detail["newVipPrice"] = vipPrice;
                }
                detail["productId"] = product.Id;
                detail["productNo"] = product.BarCode;
                detail["productName"] = product.Name;
                detail["specId"] = product.SpecId;
                detail["specName"] = product.SpecName;
                // Only one product is adjusted, so details always holds a single entry.
                details.Add(detail);
                data["details"] = details;
                param_product.Add("data", JsonUtils.Serialize(data));
                string jsonData = HttpClientUtils.PostAsync(api_product, api_product.Url, param_product, 20);
                // If the reply can't be deserialized, the exception is caught and a fixed message
                // is returned instead of the server's.
                EntityResponse<Dictionary<string, object>> resp = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(jsonData);
                logger.Info("商品<{0}>快速调价，返回结果：{1}", product.Name, jsonData);
                if (resp.Code == 0)
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, resp.Msg, resp.Data);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, resp.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "商品快速调价发生异常", null);
                logger.Error(e, "商品快速调价发生异常");
            }
            return result;
        }
        /// <summary>
        /// 查询商品是否已经新建
        /// </summary>
        public Tuple<bool, string, Dictionary<string, object>> SearchNewProduct(string barcode)
        {
            Tuple<bool, string, Dictionary<string, object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                // Asks the server whether a product with this barcode has already been created
                // quickly. A true result means the call succeeded, and Data holds whatever the
                // server returned.
                param.Add("name", "product.quick.create.check");
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Store.Id;
                data["posNo"] = Global.Instance.Authc.PosNo;
                data["workerNo"] = Global.Instance.Worker.No;
                data["barcode"] = barcode;
                param.Add("data", JsonUtils.Serialize(data));
                // The sign is computed over the parameters already in the list, so it has to be
                // added after "data".
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string jsonData = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                EntityResponse<Dictionary<string, object>> resp = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(jsonData);
                logger.Info("查询新建商品<{0}>，返回结果：{1}", barcode, jsonData);
                if (resp.Code == 0)
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, resp.Msg, resp.Data);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, resp.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "查询新建商品发生异常", null);
                logger.Error(e, "查询新建商品发生异常");
            }
            return result;
        }

        /// <summary>
        /// Queries a page of orders. The request dictionary is serialized as given, so the caller
        /// supplies every filter and paging field.
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData2<OrderObject>> GetOrderList(Dictionary<string, object> reqDic)
        {
            Tuple<bool, string, BasePagerResponseData2<OrderObject>> result = null;
            try
            {
                OpenApi api_order = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param_order = OpenApiUtils.Instance.NewParameters(api_order);
                param_order.Add("name", "sale.order.query");
                param_order.Add("data", JsonUtils.Serialize(reqDic));
                param_order.Add("sign", OpenApiUtils.Instance.Sign(api_order, param_order));
                string jsonData = HttpClientUtils.PostAsync(api_order, api_order.Url, param_order, 20);

                BasePagerResponse2<OrderObject> resp = JsonUtils.Deserialize<BasePagerResponse2<OrderObject>>(jsonData);
                logger.Info("获取订单流水列表，返回结果：{0}", jsonData);
                if (resp.Code == 0)
                {
                    result = new Tuple<bool, string, BasePagerResponseData2<OrderObject>>(true, resp.Msg, resp.Data);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponseData2<OrderObject>>(false, resp.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, BasePagerResponseData2<OrderObject>>(false, "获取订单流水列表发生异常", null);

                logger.Error(e, "获取订单流水列表异常");
            }
            return result;
        }

        /// <summary>
        /// Fetches one order and rebuilds it from the flat lists in the reply. Order-level items,
        /// promotions and pays are attached as they come. Item-level promotions and pays are
        /// matched to each line by ItemId, and ProductExt is matched by SpecId against
        /// GetCanSaleProduct. A reply without an order counts as a failure even when Code is 0.
        /// </summary>
        public Tuple<bool, string, OrderObject> GetOrderDetails(Dictionary<string, object> reqDic)
        {
            Tuple<bool, string, OrderObject> result = null;
            try
            {
                OpenApi api_order = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param_order = OpenApiUtils.Instance.NewParameters(api_order);
                param_order.Add("name", "sale.order.detail");
                param_order.Add("data", JsonUtils.Serialize(reqDic));
                param_order.Add("sign", OpenApiUtils.Instance.Sign(api_order, param_order));
                string jsonData = HttpClientUtils.PostAsync(api_order, api_order.Url, param_order, 20);
                EntityResponse<SaleOrderDetailVModel> resp = JsonUtils.Deserialize<EntityResponse<SaleOrderDetailVModel>>(jsonData);
                logger.Info("获取订单流水详情，返回结果：{0}", jsonData);
                var detail = resp.Data;
                if (resp.Code == 0 && detail != null && detail.Order != null)
                {
                    OrderObject saleOrder = detail.Order;
                    // An order fetched from the server is marked as uploaded.
                    saleOrder.UploadStatus = 1;
                    saleOrder.Items = detail.OrderItems;
                    saleOrder.Promotions = detail.OrderPromotions;
                    saleOrder.Pays = detail.OrderPays;
                    saleOrder.RefundOrderCount = detail.RefundOrderCount;
                    var itPromotionList = detail.OrderItemPromotions; //商品行优惠
                    var itemPayList = detail.OrderItemPays;//商品行支付
                    var canProductList = GetCanSaleProduct();
                    saleOrder.Items?.ForEach(item =>
                    {
                        // Empty lists replace nulls so the AddRange calls below work and later
                        // code can iterate without null checks.
                        if (item.Promotions == null)
                        {
                            item.Promotions = new List<PromotionItem>();
                        }

                        if (item.ItemPayList == null)
                        {
                            item.ItemPayList = new List<OrderItemPay>();
                        }
                        if (item.Flavors == null)
                        {
                            item.Flavors = new List<FlavorItem>();
                        }
                        // Matching promotions are appended to whatever the line already holds, not
                        // swapped in for it.
                        var promotionItems = itPromotionList?.FindAll(p => p.ItemId == item.Id);
                        if (promotionItems != null && promotionItems.Count > 0)
                        {
                            item.Promotions.AddRange(promotionItems);
                        }

                        // Like the promotion lookup above, a missing pay list adds nothing to the
                        // line.
                        var orderItemPays = itemPayList?.FindAll(p => p.ItemId == item.Id);
                        if (orderItemPays != null && orderItemPays.Count > 0)
                        {
                            item.ItemPayList.AddRange(orderItemPays);
                        }

                        // Find gives null when the line's spec is not among the products from
                        // GetCanSaleProduct.
                        item.ProductExt = canProductList.Find(x => x.SpecId == item.SpecId);
                    });
                    result = new Tuple<bool, string, OrderObject>(true, resp.Msg, saleOrder);
                }
                else
                {
                    result = new Tuple<bool, string, OrderObject>(false, resp.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, OrderObject>(false, "获取订单流水详情发生异常", null);

                logger.Error(e, "获取订单流水详情异常");
            }
            return result;
        }

        //退款接口
        public Tuple<bool, string, SaleOrderForRefundVModel> RefundOrder(string request)
        {
            Tuple<bool, string, SaleOrderForRefundVModel> result = null;
            try
            {
                OpenApi api_order = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param_order = OpenApiUtils.Instance.NewParameters(api_order);
                param_order.Add("name", "sale.order.refund");
                // The request is already a JSON string, so it is placed in "data" without being
                // serialized again.
                param_order.Add("data", request);
                param_order.Add("sign", OpenApiUtils.Instance.Sign(api_order, param_order));
                string jsonData = HttpClientUtils.PostAsync(api_order, api_order.Url, param_order, 20);
                // The reply string is serialized before logging, so it shows up quoted and escaped
                // in the log.
                logger.Info("订单{0}线上退款结果：{1}", request, JsonUtils.Serialize(jsonData));

                EntityResponse<SaleOrderForRefundVModel> resp = JsonUtils.Deserialize<EntityResponse<SaleOrderForRefundVModel>>(jsonData);
                if (resp.Code == 0)
                {
                    result = new Tuple<bool, string, SaleOrderForRefundVModel>(true, resp.Msg, resp.Data);
                }
                else
                {
                    result = new Tuple<bool, string, SaleOrderForRefundVModel>(false, resp.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, SaleOrderForRefundVModel>(false, "订单退款发生异常", null);

                logger.Error(e, "订单退款异常");
            }
            return result;
        }
        /// <summary>
        /// 新建商品
        /// </summary>
        public Tuple<bool, string, Dictionary<string, object>> CreateNewProduct(Dictionary<string, string> newProduct)
        {
            Tuple<bool, string, Dictionary<string, object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.BUSI);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "product.quick.create");
                // The caller's dictionary is changed in place: store, POS and worker entries are
                // added or overwrite any existing values.
                newProduct["storeId"] = Global.Instance.Store.Id;
                newProduct["posNo"] = Global.Instance.Authc.PosNo;
                newProduct["workerNo"] = Global.Instance.Worker.No;
                param.Add("data", JsonUtils.Serialize(newProduct));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string jsonData = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                EntityResponse<Dictionary<string, object>> resp = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(jsonData);
                // The dictionary must hold a "name" key. This log line reads it after the post,
                // and a missing key lands in the catch and returns false even when the server
                // accepted the product.
                logger.Info("新建商品<{0}>，返回结果：{1}", newProduct["name"], jsonData);
                if (resp.Code == 0)
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, resp.Msg, resp.Data);
                }
                else
                {
                    // A failed reply without a message falls back to the same fixed text used for
                    // exceptions.
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, resp.Msg ?? "新建商品发生异常", null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "新建商品发生异常", null);
                logger.Error(e, "新建商品发生异常");
            }
            return result;
        }
        #region 根据付款码前2位判断支付方式
        /// <summary>
        /// Picks a pay mode from a scanned payment code. The code must have at least 16 characters,
        /// and its first two characters choose the mode. Some prefixes also need an exact length:
        /// an 18-character code starting with "99" gives mode "02", while a 17-character one gives
        /// null. Any other prefix gives null.
        /// </summary>
        public PayMode GetSearchValuePayMode(string payCode)
        {
            PayMode payMode = null;
            if (!string.IsNullOrEmpty(payCode) && payCode.Length >= 16)
            {
                switch (payCode.Substring(0, 2))
                {
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    case "16":
                    case "17":
                    case "18":
                    case "19":
                        payMode = GetPayMode("05", false);//支付宝
                        break;
                    case "25":
                    case "26":
                    case "27":
                    case "28":
                    case "29":
                    case "30":
                        payMode = GetPayMode("04", false);//微信
                        break;
                    case "62":
                        payMode = GetPayMode("09", false);//银联
                        break;
                    case "99":
                        if (payCode.Length == 18)
                            payMode = GetPayMode("02", false);
                        break;
                    case "01":
                        if (payCode.Length == 19)
                        {
                            payMode = GetPayMode("12", false);//FACE
                        }
                        break;
                    case "51":
                        if (payCode.Length == 18)
                        {
                            payMode = GetPayMode("13", false);//QQ
                        }
                        break;
                }

            }
            return payMode;
        }
        #endregion

        #region 当日可退货
        /// <summary>
        /// 当日可退货商品
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public static string CheckReturnDayLimit(OrderObject orderObject)
        {
            // A null return means a return is allowed, and a string is the reason it isn't.
            if (orderObject == null)
                return null;
            //是否限制
            string returnDayLimitFlag = DataCacheManager.GetLineSalesSetting("allow_th_num_limit_flag");
            // Only the exact value "1" turns the limit on; any other value, or none, allows
            // returns.
            if (returnDayLimitFlag != "1")
            {
                return null;
            }
            string returnDayLimit = DataCacheManager.GetLineSalesSetting("allow_th_num_limit");
            int canReturnDay = 0;
            // An unparseable or missing day limit stays 0, which means only same-day returns are
            // allowed.
            int.TryParse(returnDayLimit, out canReturnDay);
            // If FinishDate can't be parsed, no check is made and the return is allowed.
            if (DateTime.TryParse(orderObject.FinishDate, out DateTime finishDate))
            {
                // With 0, only the calendar day matters: an order finished yesterday at 23:59 is
                // refused today. Otherwise, elapsed time including fractions of a day is compared
                // to the limit: with a limit of 3, an order finished 3 days and 2 hours ago is
                // about 3.08 days old and is refused.
                bool isNotExceed = canReturnDay == 0 ? DateTime.Now.Date.CompareTo(finishDate.Date) <= 0 : (DateTime.Now - finishDate).TotalDays <= canReturnDay;
                if (!isNotExceed)
                {
                    if (canReturnDay != 0)
                    {
                        return string.Format("该订单已超过允许按单退货的最大天数（{0}天），不能按单退货", canReturnDay);
                    }
                    return "该订单仅限当天按单退货，已超过允许按单退货的时间";
                }
            }
            return null;
        }
        #endregion 当日可退货
        /// <summary>
        /// 积分抵扣上限
        /// </summary>
        /// <param name="order"></param>
        public Tuple<bool, decimal> PointPayLimitAmount(OrderObject order)
        {
            // Unlike the card limit, there is no member-card priority here; only the line settings
            // are read.
            if (order == null)
            {
                return new Tuple<bool, decimal>(false, 0);
            }
            bool hasLimit = false;
            decimal limitAmount = 0;
            string noMemberCheckSwitch = DataCacheManager.GetLineSystemSet("MEMBER", "posLimitPointAmountCheck");
            if (!string.IsNullOrEmpty(noMemberCheckSwitch) && noMemberCheckSwitch.Equals("1"))
            {
                string limitType = DataCacheManager.GetLineSystemSet("MEMBER", "limitPointType");
                string value = DataCacheManager.GetLineSystemSet("MEMBER", "limitPointAmount");
                if (!string.IsNullOrEmpty(limitType) && !string.IsNullOrEmpty(value))
                {
                    // An unknown type leaves hasLimit false. For type 1 with a PaidAmount of 150
                    // and a value of 10, the limit is 15. A non-numeric value makes decimal.Parse
                    // throw out of this method.
                    switch (limitType)
                    {
                        case "1":
                            limitAmount = order.PaidAmount * (decimal.Parse(value) / 100);
                            hasLimit = true;
                            break;
                        case "2":
                            limitAmount = decimal.Parse(value);
                            hasLimit = true;
                            break;
                    }
                }
            }
            return new Tuple<bool, decimal>(hasLimit, limitAmount);
        }
    }
}
