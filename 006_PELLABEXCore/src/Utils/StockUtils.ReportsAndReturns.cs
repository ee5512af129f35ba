/*
 * Wraps stock-report and return-ticket calls to a remote open API, each one request and one reply.
 * Every public method follows the same path: pick an endpoint with NextApi(ApiType.ITEM), start a
 * sorted parameter list, add the operation name, serialize a business dictionary into "data", sign
 * the list, post it, and deserialize the reply. A reply Code of 0 becomes a success tuple carrying
 * the server's data. Any other code carries the server message with null data. Any exception is
 * logged through the shared static logger and becomes a failure tuple with code -1. Store, worker
 * and POS identity are read from Global.Instance on each call, so that state has to be populated
 * before these methods are used.
 */
using System;
using NLog;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Common.HttpApi;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 库存管理(盘点/调拨等)
    /// </summary>
    public partial class StockUtils
    {
        /// <summary>
        /// One logger shared by every method in this partial class and by all instances. Each catch
        /// block below writes the exception together with the method's Chinese label, so failure
        /// details reach the log and are never thrown to the caller.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        #region 报表
        /// <summary>
        /// 盘点差异-商品明细
        /// </summary>
        /// <param name="categoryId">商品品类ID</param>
        /// <param name="brandId">商品品牌ID</param>
        /// <param name="productNo">商品编码</param>
        /// <param name="subNo">批次编号</param>
        /// <param name="chickType">盘点数量方式:盘平/盘卡</param>
        /// <param name="updateFlag">执行状态:待执行/已执行</param> 
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> InventoryVarianceProductInfo(string ticketId, string ticketNo, string categoryId, string brandId, string productNo, string subNo, int chickType, int updateFlag, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Label used twice in the catch block. With 查询发生异常 appended, it builds both the
            // message returned in the tuple and the log text, so changing it changes what callers
            // display.
            string name = "盘点差异-商品明细";
            // Starts as null and is assigned on each of the three exits (success, server error,
            // exception), so every normal return carries a tuple.
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            // Everything from endpoint selection to deserialization sits in one try. A failure at
            // any step (a null Global member, serialization, the post, a malformed reply)
            // therefore ends as the same (false, -1, message, null) result.
            try
            {
                // The same openApi object is passed to NewParameters, Sign and PostAsync, and its
                // Url is the post target, so all steps work against the one entry chosen here.
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                // The operation name travels as its own top-level parameter next to data and sign.
                // SortedList.Add throws on a key that is already present, which the catch would
                // turn into the -1 result.
                sweet.Add("name", "inventory.variance.product.info");
                // Business fields go into a separate dictionary that is serialized as one JSON
                // string under data. The indexer is used, so setting a key twice overwrites
                // instead of throwing.
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                // Store comes from global session state rather than a parameter. If
                // Global.Instance.Store is null, this read throws and the method returns the -1
                // exception tuple.
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["categoryId"] = categoryId;
                reqDic["brandId"] = brandId;
                reqDic["productNo"] = productNo;
                reqDic["subNo"] = subNo;
                // Both int filters are sent as given. Nothing here checks that chickType or
                // updateFlag hold one of the values named in the summary, so other values reach
                // the server unchanged.
                reqDic["chickType"] = chickType; reqDic["updateFlag"] = updateFlag;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                // Paging values are passed through without clamping, so the 1...N and 1...50
                // ranges in the summary are not enforced here. For example, pageSize 200 is sent
                // as 200.
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // data has to be added before sign. Sign is handed the list as it stands at that
                // moment, so a parameter added after the next line would not be among the entries
                // it sees.
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                // The text returned by PostAsync is fed straight into Deserialize. The reply is
                // read as a paged envelope whose rows stay dynamic, so field names are not checked
                // here.
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                // Only Code 0 counts as success. A reply with Code 1001, for example, yields
                // (false, 1001, server Msg, null), so callers must check Item1 before using Item4.
                if (response.Code == 0)
                {
                    // On success, Msg and Data are taken from the reply as they are, with no check
                    // that Data is non-empty.
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Server-side failures keep the server's code and message but pass null for
                    // data, so no partial payload is handed back.
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // -1 marks a failure raised locally. The message is built from the label, e.g.
                // 盘点差异-商品明细查询发生异常, and holds no exception detail; that detail only goes to the
                // log.
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 漏盘商品
        /// </summary>
        /// <param name="startTime">开始日期 yyyy-MM-dd</param>
        /// <param name="endTime">结束日期 yyyy-MM-dd</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> InventoryCheckMiss(string ticketId, string ticketNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Same request and result flow as InventoryVarianceProductInfo, narrowed to ticket and
            // date filters. No category, brand or product keys are sent.
            string name = "漏盘商品";
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                // Selects the missed-items operation. The rest of the envelope is built exactly as
                // in the other report calls.
                sweet.Add("name", "inventory.check.miss");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                // Reply is read into the same dynamic paged envelope, so row fields are left for
                // the caller to interpret.
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Same -1 convention. The label 漏盘商品 is what tells this failure apart from the
                // others in the log.
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 盘点明细
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> InventoryCheckInfo(string ticketId, string ticketNo, string categoryId, string brandId, string productNo, string subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Takes the same filters as InventoryVarianceProductInfo minus chickType and
            // updateFlag, and builds the same envelope around the inventory.check.info operation.
            string name = "盘点明细";
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "inventory.check.info");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                // Both ticket keys are written even when null, so the serialized data always
                // contains them. How a null is rendered is left to JsonUtils.
                reqDic["ticketId"] = ticketId; reqDic["ticketNo"] = ticketNo;
                reqDic["categoryId"] = categoryId;
                reqDic["brandId"] = brandId;
                reqDic["productNo"] = productNo;
                reqDic["subNo"] = subNo;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // Serialization runs after every field is set. A key added to reqDic after this
                // line would not reach the server.
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 要货报表-品牌汇总
        /// </summary>
        /// <param name="dispatchStoreId">发货店铺GUID</param>
        /// <param name="brandId">商品品牌GUID</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> AskgoodsSummaryBrand(string dispatchStoreId, string brandId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Unlike the inventory reports, the three 要货 summaries also send the current worker's
            // Id, and they filter by dispatching store instead of by ticket.
            string name = "要货报表-品牌汇总";
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "askgoods.summary.brand");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                // Worker is read from Global.Instance. A null Worker throws here and yields the -1
                // result, even though the store read just above succeeded.
                reqDic["workerId"] = PELLABEX.Common.Global.Instance.Worker.Id;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["brandId"] = brandId;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Failure text becomes 要货报表-品牌汇总查询发生异常, built the same way as in the inventory
                // reports.
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 要货报表-商品汇总
        /// </summary>
        /// <param name="dispatchStoreId">发货店铺GUID</param>
        /// <param name="categoryId">商品品类GUID</param>
        /// <param name="brandId">商品品牌GUID</param>
        /// <param name="productNo">商品条码</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> AskgoodsSummaryProduct(string dispatchStoreId, string categoryId, string brandId, string productNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Product-level variant of the 要货 summary. It adds category, brand and product-number
            // filters on top of the brand summary's fields.
            string name = "要货报表-商品汇总";
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "askgoods.summary.product");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["workerId"] = PELLABEX.Common.Global.Instance.Worker.Id;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["categoryId"] = categoryId;
                reqDic["brandId"] = brandId;
                // productNo is passed as given, with no trimming or format check before it is
                // serialized.
                reqDic["productNo"] = productNo;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 要货报表-品类汇总
        /// </summary>
        /// <param name="dispatchStoreId">发货店铺GUID</param>
        /// <param name="categoryId">商品品类GUID</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<dynamic>> AskgoodsSummaryCategory(string dispatchStoreId, string categoryId, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Category-level variant. It sends the same worker and dispatch-store fields as the
            // other 要货 summaries, with categoryId as the only item filter.
            string name = "要货报表-品类汇总";
            Tuple<bool, int, string, BasePagerResponseData<dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "askgoods.summary.category");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["workerId"] = PELLABEX.Common.Global.Instance.Worker.Id;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["categoryId"] = categoryId;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                // All three summaries deserialize into BasePagerResponse<dynamic>, so callers get
                // the same envelope type from each, and row fields are not checked here.
                var response = JsonUtils.Deserialize<BasePagerResponse<dynamic>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<dynamic>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        #endregion
        /// <summary>
        /// 查询退货申请单
        /// </summary>
        /// <param name="storeId">店铺ID(总部为0)</param>
        /// <param name="dispatchStoreId">发货店铺</param>
        /// <param name="ticketId">申请单GUID</param>
        /// <param name="ticketNo">申请单号</param>
        /// <param name="refTicketNo">关联单号</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <param name="startTime">开始日期 yyyy-MM-dd</param>
        /// <param name="endTime">结束日期 yyyy-MM-dd</param>
        /// <param name="ticketType">单据类型 0全部 1缺货单 6采购退货 7损益处理</param>
        /// <param name="status">单据状态 1全部 2待提交 3待审核 4待执行 5已执行</param>
        /// <param name="checkStatus">审核状态</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>> DispatchReturnTicketLists(string storeId, string dispatchStoreId, string ticketType, string ticketId, string ticketNo, string refTicketNo, int pageNumber, int pageSize, int status = -1, int checkStatus = -1, string startTime = null, string endTime = null)
        {
            // Unlike the report methods, the store is a parameter rather than
            // Global.Instance.Store.Id, so the caller picks which store to query; the summary
            // gives 0 for headquarters. The reply is typed as DispatchReturnTicketLists instead of
            // dynamic.
            string name = "退货申请列表";
            Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "dispatch.return.ticket.list");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                // The caller-supplied storeId is sent verbatim. Passing null sends a null storeId;
                // there is no fallback to the current store.
                reqDic["storeId"] = storeId;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["workerId"] = PELLABEX.Common.Global.Instance.Worker.Id;
                // Parameter names differ from wire keys here: ticketType is sent as type and
                // refTicketNo as receiveTicketNo. Renaming a parameter leaves the request
                // unchanged, but renaming a key does not.
                reqDic["type"] = ticketType;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["receiveTicketNo"] = refTicketNo;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // status and checkStatus default to -1, and startTime and endTime default to null.
                // All four keys are added regardless, so an omitted filter still reaches the
                // server as -1 or null instead of being left out.
                reqDic["status"] = status;
                reqDic["checkStatus"] = checkStatus;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                // Typed deserialization. Any exception raised while reading the reply into
                // DispatchReturnTicketLists is caught below and reported as -1.
                var response = JsonUtils.Deserialize<BasePagerResponse<DispatchReturnTicketLists>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketLists>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 查询退货申请单明细
        /// </summary>
        /// <param name="ticketId">申请单ID</param>
        /// <param name="pageNumber">分页页码 1...N</param>
        /// <param name="pageSize">分页条数 1...50</param>
        /// <returns>1:成功标识 2:状态码 3:返回说明 4.当前结果页 5:数据列表</returns>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>> DispatchReturnTicketDetail(string ticketId, int pageNumber, int pageSize)
        {
            // Fetches one return ticket's lines page by page. Only store, ticket and paging are
            // sent, with no worker identity.
            string name = "退货申请单明细";
            Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "dispatch.return.ticket.detail");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                // Reply rows are typed as DispatchReturnTicketDetail inside the same paged
                // envelope the list call uses.
                var response = JsonUtils.Deserialize<BasePagerResponse<DispatchReturnTicketDetail>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, BasePagerResponseData<DispatchReturnTicketDetail>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 新增退单
        /// </summary>
        /// <param name="reqDic">退单内容:退货类型、发货店铺、收货仓库、关联单、备注、明细列表</param> 
        /// <returns>1:成功标识 2:状态码 3:返回说明 4:返回数据</returns>
        public Tuple<bool, int, string, Dictionary<string, dynamic>> DispatchReturnTicketAdd(Dictionary<string, dynamic> reqDic)
        {
            // Write operation: the caller builds the ticket body, and this method adds posNo and
            // sourceSign and sends it. The error text uses 发生异常 rather than 查询发生异常.
            string name = "新增退货申请单";
            Tuple<bool, int, string, Dictionary<string, dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                // posNo is written into the caller's own dictionary. After the call, the caller's
                // reqDic also holds posNo and sourceSign, and any values it had under those keys
                // are overwritten. A null reqDic throws here and yields the -1 result.
                sweet.Add("name", "dispatch.return.ticket.add"); reqDic["posNo"] = PELLABEX.Common.Global.Instance.Authc.PosNo;
                // Fixed source tag, sent in the same form by the add, edit and delete calls in
                // this file.
                reqDic["sourceSign"] = "POS-X86";
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                // Unlike the queries, Sign here receives a third argument, a list holding only the
                // key data. The query and delete calls pass no such list.
                List<string> unsigns = new List<string>();
                unsigns.Add("data");
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet, unsigns));
                // Reply is a single-entity envelope, not a page. On success its Data is handed
                // back as a dictionary.
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, dynamic>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(false, -1, name + "发生异常", null);
                logger.Error(ex, name + "发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 修改退单
        /// </summary>
        /// <param name="reqDic">退单内容:退货申请单ID、备注、明细列表</param> 
        /// <returns>1:成功标识 2:状态码 3:返回说明 4:返回数据</returns>
        public Tuple<bool, int, string, Dictionary<string, dynamic>> DispatchReturnTicketEdit(Dictionary<string, dynamic> reqDic)
        {
            // Mirrors DispatchReturnTicketAdd step for step, differing only in operation name and
            // label. The summary lists ticket ID, remark and lines as the body's content.
            string name = "修改退货申请单";
            Tuple<bool, int, string, Dictionary<string, dynamic>> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "dispatch.return.ticket.edit");
                // As in the add call, these two keys are written into the caller's dictionary and
                // overwrite any values already there.
                reqDic["posNo"] = PELLABEX.Common.Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                List<string> unsigns = new List<string>();
                unsigns.Add("data");
                // Signed the same way as the add call, with data named in the extra list.
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet, unsigns));
                var response = JsonUtils.Deserialize<EntityResponse<Dictionary<string, dynamic>>>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                tuple = new Tuple<bool, int, string, Dictionary<string, dynamic>>(false, -1, name + "发生异常", null);
                logger.Error(ex, name + "发生异常");
            }
            return tuple;
        }
        /// <summary>
        /// 删除退单
        /// </summary>
        /// <param name="ticketId">退货申请单ID</param> 
        /// <returns>1:成功标识 2:状态码 3:返回说明</returns>
        public Tuple<bool, int, string> DispatchReturnTicketDelete(string ticketId)
        {
            // Builds its own body from the ticket ID plus session identity. It returns only the
            // flag, code and message, since no payload is read back.
            string name = "删除退货申请单";
            Tuple<bool, int, string> tuple = null;
            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.ITEM);
                //业务参数
                SortedList<string, string> sweet = OpenApiUtils.Instance.NewParameters(openApi);
                sweet.Add("name", "dispatch.return.ticket.delete");
                Dictionary<string, dynamic> reqDic = new Dictionary<string, dynamic>();
                reqDic["ticketId"] = ticketId;
                // Uses the worker's No, whereas the 要货 summaries and the return list send
                // Worker.Id.
                reqDic["workerNo"] = PELLABEX.Common.Global.Instance.Worker.No;
                reqDic["storeId"] = PELLABEX.Common.Global.Instance.Store.Id;
                reqDic["posNo"] = PELLABEX.Common.Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";
                sweet.Add("data", JsonUtils.Serialize(reqDic));
                // Signed without the extra list that the add and edit calls pass, like the query
                // calls.
                sweet.Add("sign", OpenApiUtils.Instance.Sign(openApi, sweet));
                var response = JsonUtils.Deserialize<BaseResponse>(HttpClientUtils.PostAsync(openApi, openApi.Url, sweet, 20));
                // Both branches return the server's code and message unchanged; only Item1 tells
                // success from failure.
                if (response.Code == 0)
                {
                    tuple = new Tuple<bool, int, string>(true, response.Code, response.Msg);
                }
                else
                {
                    tuple = new Tuple<bool, int, string>(false, response.Code, response.Msg);
                }
            }
            catch (Exception ex)
            {
                // The exception path returns -1 with the 发生异常 label, matching the add and edit
                // calls.
                tuple = new Tuple<bool, int, string>(false, -1, name + "发生异常");
                logger.Error(ex, name + "发生异常");
            }
            return tuple;
        }

    }
}
