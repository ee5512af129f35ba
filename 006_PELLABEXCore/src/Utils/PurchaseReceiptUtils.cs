/*
 * Wraps the store back end's purchase-receipt operations as static calls that each make one signed
 * POST. They cover listing and reading receipt tickets, looking up purchase warehouses, supplier
 * payment deadlines and purchasable products, and adding, editing, updating, auditing and deleting
 * tickets. Every method is built the same way: pick an API, create its parameter set, add the
 * operation name, add a JSON "data" payload, add the signature last, post, then deserialize and
 * test Code == 0. Results come back as tuples whose first item is the success flag and second a
 * message. Exceptions raised during a request are logged and turned into a failure tuple instead
 * of propagating. The only shared state is the warehouse list cached by GetPurchaseWarehouseList.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;
using NLog;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Stateless apart from the logger and the warehouse cache, so the methods can be called in any
    /// order. The exception is GetPurchaseWarehouseList, which answers from the cache once it holds
    /// entries.
    /// </summary>
    public class PurchaseReceiptUtils
    {
        /// <summary>
        /// Shared by every method to record exceptions with their stack trace, and by
        /// PurchaseReceiptCheckQuoteOnce to log raw replies.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        // 采购入库仓库缓存
        public static List<Warehouse> warehouses = new List<Entity.Warehouse>();

        //获取采购入库单
        public static Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketResponse>> TicketList(string storeId, string ticketNo, string purchaseUser, string supplierId, string warehouseId, int status, int pageNumber, int pageSize, string startTime, string endTime, string purchaseOrderNo = "")
        {
            // The action text only builds the failure message and the log entry in the catch
            // block; it is never sent to the server.
            string action = "采购入库单列表";
            Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketResponse>> result = null;
            try
            {
                // NextApi is asked for a Base-type API, and the same api object is then passed to
                // NewParameters, Sign and PostAsync, so all three steps refer to one endpoint.
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                // The "name" entry selects the server operation; apart from it and the payload,
                // the request is built identically in every method.
                param.Add("name", "purchase.receive.list");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                // ticketNo is only checked for null, so an empty string is still sent as a filter.
                // purchaseUser, supplierId and warehouseId below are dropped when null, empty or
                // whitespace.
                if (ticketNo != null)
                {
                    data["ticketNo"] = ticketNo;
                }
                if (!String.IsNullOrWhiteSpace(purchaseUser))
                {
                    data["purchaseUser"] = purchaseUser;
                }
                if (!String.IsNullOrWhiteSpace(supplierId))
                {
                    data["supplierId"] = supplierId;
                }
                if (!String.IsNullOrWhiteSpace(warehouseId))
                {
                    data["warehouseId"] = warehouseId;
                }
                // storeId, status, the time range and the paging values are always sent, even when
                // null or zero; the server receives whatever the caller passed.
                data["storeId"] = storeId;
                data["status"] = status;
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // All filter values are serialized into one JSON string and sent as the single
                // "data" parameter, not as separate form fields.
                param.Add("data", JsonUtils.Serialize(data));
                // The signature is added after name and data and is computed from the parameter
                // set as it stands. It must therefore stay the last entry added before posting.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                // PostAsync hands back the reply body as a string here, which is parsed directly
                // on the next line.
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);

                var response = JsonUtils.Deserialize<BasePagerResponse<PurchaseReceiptTicketResponse>>(dataJson);
                // Code 0 is the only success value; any other code returns false with the server's
                // message and no data.
                if (response.Code == 0)
                {
                    // On success the server's Data object is handed back unchanged as the third
                    // item.
                    result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception in building, posting or parsing ends here with a fixed message,
                // and the cause goes only to the log. This includes a reply that deserializes to
                // null, which fails at response.Code.
                result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(false, action + "查询发生异常", null);
                logger.Error(ex, action + "查询发生异常");
            }
            return result;
        }

        // 采购入库仓库列表
        public static Tuple<bool, string, BasePagerResponseData<Warehouse>> GetPurchaseWarehouseList()
        {
            // A non-empty cache short-circuits the request. The caller gets a new
            // BasePagerResponseData holding only ListData and an empty message. An empty or null
            // cache falls through to the server, so if the server returns no warehouses it is
            // asked again on every call.
            if (warehouses != null && warehouses.Count > 0)
            {
                return new Tuple<bool, string, BasePagerResponseData<Warehouse>>(true, "", new BasePagerResponseData<Warehouse> { ListData = warehouses });
            }
            string action = "采购入库仓库列表";
            Tuple<bool, string, BasePagerResponseData<Warehouse>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.warehouse.list");
                Dictionary<string, object> data = new Dictionary<string, object>();
                // No filters are needed, so the payload is an empty dictionary serialized as an
                // empty JSON object.
                param.Add("data", JsonUtils.Serialize(data));

                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BasePagerResponse<Warehouse>>(dataJson);
                if (response.Code == 0)
                {
                    // The cache is replaced only on success; a failed or thrown call leaves it
                    // empty, so the next call tries the server again. If ListData is null the
                    // cache becomes null, which the check above treats like empty.
                    warehouses = response.Data.ListData;
                    result = new Tuple<bool, string, BasePagerResponseData<Warehouse>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponseData<Warehouse>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponseData<Warehouse>>(false, action + "查询发生异常", null);
                logger.Error(ex, action + "查询发生异常");
            }
            return result;
        }
        // 采购入库单明细
        public static Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>> TicketDetailList(string ticketId)
        {
            // Unlike TicketList, the store id comes from Global.Instance.Store rather than from a
            // parameter. If that store is null, reading its Id throws and the catch returns
            // failure.
            string action = "采购入库单明细列表";
            Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.detail");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Store.Id;
                data["ticketId"] = ticketId;
                // Paging is fixed at page 1 with 2000 rows, so one call asks for at most the first
                // 2000 detail lines of the ticket.
                data["pageNumber"] = 1;
                data["pageSize"] = 2000;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BasePagerResponse<PurchaseReceiptTicketDetailResponse>>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponseData<PurchaseReceiptTicketDetailResponse>>(false, action + "查询发生异常", null);
                logger.Error(ex, action + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// Returns the supplier's latest payment date as the raw string from the server's Data
        /// field, without parsing it. The third tuple item is null on failure.
        /// </summary>
        public static Tuple<bool, string, string> GetSupplierDealDate(string supplierId)
        {
            string action = "采购入库供应商最晚付款期限";
            Tuple<bool, string, string> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.supplier.dealDate");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["supplierId"] = supplierId;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BaseResponse2<string>>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, string>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, string>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, string>(false, action + "查询发生异常", null);
                logger.Error(ex, action + "查询发生异常");
            }
            return result;
        }

        // 引用采购单校验
        public static Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiptTicketResponse>> PurchaseReceiptCheckQuoteOnce(string ticketId, string purchaseOrderId)
        {
            // Unlike the other methods, this one also returns the server's Code, so callers can
            // react to specific rejection codes. A code of -1 marks a local exception rather than
            // a server answer.
            Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiptTicketResponse>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.check.once");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["ticketId"] = ticketId;
                data["purchaseOrderId"] = purchaseOrderId;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                // The raw reply is logged at Info level before parsing, so the server's answer is
                // kept even when deserialization then fails.
                logger.Info("引用采购单校验返回：{0}", dataJson);
                var response = JsonUtils.Deserialize<BasePagerResponse<PurchaseReceiptTicketResponse>>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiptTicketResponse>>(false, -1, "引用采购单校验发生异常", null);
                logger.Error(ex, "采引用采购单校验发生异常");
            }
            return result;
        }

        // 删除采购入库单
        public static Tuple<bool, string, BaseResponse> TicketDelete(List<long> ticketIdList)
        {
            // The id list is sent as-is under "ticketIdList". An empty or null list is still
            // posted and left for the server to judge.
            string action = "删除采购入库单";
            Tuple<bool, string, BaseResponse> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.delete");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["ticketIdList"] = ticketIdList;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BaseResponse>(dataJson);
                if (response.Code == 0)
                {
                    // The third item is null on success too, so callers get only the flag and the
                    // message back.
                    result = new Tuple<bool, string, BaseResponse>(true, response.Msg, null);
                }
                else
                {
                    result = new Tuple<bool, string, BaseResponse>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BaseResponse>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }

        // 审核采购入库单
        public static Tuple<bool, string, BaseResponse> TicketAudit(List<long> ticketIdList)
        {
            // Same request shape as TicketDelete; only the operation name and the action text
            // differ.
            string action = "审核采购入库单";
            Tuple<bool, string, BaseResponse> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.audit");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["ticketIdList"] = ticketIdList;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BaseResponse>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, BaseResponse>(true, response.Msg, null);
                }
                else
                {
                    result = new Tuple<bool, string, BaseResponse>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BaseResponse>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }
        // 采购入库单新增
        public static Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> TicketAdd(Dictionary<string, object> dic)
        {
            // The caller's dictionary becomes the whole data payload, so its keys must already
            // match what the server expects; nothing is added or checked here.
            string action = "新增采购入库单";
            Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.add");

                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BasePagerResponse<Dictionary<string, object>>>(dataJson);
                if (response.Code == 0)
                {
                    // The reply is parsed only for Code and Msg. Whatever Data it carries is
                    // dropped, and the third item is always null.
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(true, response.Msg, null);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }
        // 采购入库单编辑
        public static Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> TicketEdit(Dictionary<string, object> dic)
        {
            // Identical to TicketAdd apart from the operation name: the caller's dictionary is
            // sent untouched as the payload.
            string action = "编辑采购入库单";
            Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.edit");

                param.Add("data", JsonUtils.Serialize(dic));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BasePagerResponse<Dictionary<string, object>>>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(true, response.Msg, null);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }

        // 采购入库单更新
        public static Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> TicketUpdate(PurchaseReceviceAuditRequetParam order)
        {
            // Unlike TicketAdd and TicketEdit, the request object is nested under a "model" key
            // instead of being the payload itself.
            string action = "更新采购入库单";
            Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.update");

                Dictionary<string, object> data = new Dictionary<string, object>();
                // The typed order object is placed in the dictionary and serialized along with it,
                // so its property names become the keys inside "model".
                data["model"] = order;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                var response = JsonUtils.Deserialize<BasePagerResponse<Dictionary<string, object>>>(dataJson);
                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(true, response.Msg, null);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }
        // 获取可采购的商品列表
        public static Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> GetPurchaseProduct(string storeId, string purchaseUser, string warehouseId, string categoryId, string supplierId, int pageIndex = 1, int pageSize = 2000, string keyword = "")
        {
            // pageIndex defaults to 1, pageSize to 2000 and keyword to empty, so a call without
            // them asks for the first 2000 products.
            string action = "获取采购入库单商品";
            Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>> result = null;
            try
            {
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", "purchase.receive.product");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                data["purchaseUser"] = purchaseUser;
                data["warehouseId"] = warehouseId;
                data["supplierId"] = supplierId;
                data["keyword"] = keyword;
                // The keyword is always sent, but categoryId only when the keyword is blank, so a
                // keyword search is not limited to a category. For example, keyword "milk" with
                // categoryId "5" sends only the keyword, while a blank keyword with "5" sends the
                // category.
                if (String.IsNullOrWhiteSpace(keyword))
                {
                    data["categoryId"] = categoryId;
                }
                // These paging keys start with a capital letter, unlike the lower-case pageNumber
                // and pageSize sent by TicketList and TicketDetailList.
                data["PageSize"] = pageSize;
                data["PageNumber"] = pageIndex;
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var dataJson = HttpClientUtils.PostAsync(api, api.Url, param);
                // The pattern is a regex for two literal backslashes, and each such pair is
                // removed from the raw text before parsing. For example, a\\b in the reply becomes
                // ab, while a single backslash is left in place.
                dataJson = Regex.Replace(dataJson, @"\\\\", "");
                var response = JsonUtils.Deserialize<BasePagerResponse<Dictionary<string, object>>>(dataJson);
                if (response.Code == 0)
                {
                    // Unlike the other queries, this returns the whole response object as the
                    // third item rather than its Data, so callers reach the rows through
                    // response.Data.
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(true, response.Msg, response);
                }
                else
                {
                    result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, BasePagerResponse<Dictionary<string, object>>>(false, action + "发生异常", null);
                logger.Error(ex, action + "发生异常");
            }
            return result;
        }
    }

    /// <summary>
    /// Payload for TicketUpdate, serialized under the "model" key. The ids are longs and status is
    /// a string, unlike the int status filter that TicketList sends.
    /// </summary>
    public class PurchaseReceviceAuditRequetParam
    {
        public long ticketId { get; set; }
        public string sourceSign { get; set; }
        public long workerNo { get; set; }
        public string status { get; set; }
        public long storeId { get; set; }
    }

    /// <summary>
    /// Holds a full receipt header together with its detail lines. The lines reuse
    /// PurchaseReceiptTicketDetailResponse, the type TicketDetailList returns, so rows read from a
    /// ticket can be placed here without conversion.
    /// </summary>
    public class PurchaseReceiptOrderRoot
    {
        public string sourceSign { get; set; }
        public long ticketId { get; set; }
        public long storeId { get; set; }
        public long warehouseId { get; set; }
        public long supplierId { get; set; }
        public string setMan { get; set; }
        public string purchaseUser { get; set; }
        public string description { get; set; }
        public string address { get; set; }
        /// <summary>
        /// payLimitDate is a DateTime, while GetSupplierDealDate yields its date as an unparsed
        /// string.
        /// </summary>
        public DateTime payLimitDate { get; set; }
        public string purchaseOrderNo { get; set; }
        public List<PurchaseReceiptTicketDetailResponse> detailList { get; set; }
    }
}
