/*
 * Wraps a set of stock and staff queries sent to a remote OpenApi gateway, and binds one of them
 * to a WinForms combo box. Every remote method follows the same sequence: take an api from
 * OpenApiUtils.NextApi, create its base parameters, add the operation name and the JSON-serialized
 * data dictionary, add a signature over those parameters, post, then deserialize the reply into a
 * Tuple whose first item is success. A response Code of 0 is the only success. Any other code
 * keeps the server's code and message with null data, and any exception becomes code -1 with fixed
 * text and a log entry. Most requests take the store or worker from the shared Global.Instance
 * state, so login must be complete before these methods run. LoadWorkers builds on AllWorkersInfo
 * and LoadAreaStoreList builds on WorkerAreaStoreLists, each adding cache reads or fallbacks.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Core.Utils
{
    public partial class StockUtils
    {
        /// <summary>
        /// 查询门店所有商品的库存详情，接口内部近60天 (挂单+历史) 单据中存在该商品的全部作为查询范围
        /// </summary>
        /// <param name="rem"></param>
        /// <param name="productName"></param>
        /// <param name="categoryId"></param>
        /// <param name="brandId"></param>
        /// <param name="productNo"></param>
        /// <param name="subNo"></param>
        /// <param name="isNonzero">是否过滤为零的商品,1过滤,0不过滤,默认不过滤</param>
        /// <param name="isNoneNgative">是否过滤为负的商品,1过滤,0不过滤,默认不过滤</param>
        /// <param name="startInput">商品库存区间,起始</param>
        /// <param name="endInput">商品库存区间,结尾</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="storeId">门店id，为空时取当前登录门店</param>
        /// <param name="productIds">商品id数组</param>
        /// <param name="barCodes">商品条码数组</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<T>> StockSummaryProductQuantity<T>(string rem, string productName, string categoryId, string brandId, string productNo, string subNo, int isNonzero, int isNoneNgative, string startInput, string endInput, int pageNumber, int pageSize, string storeId, List<long> productIds = null, List<string> barCodes = null)
        {
            // A blank or whitespace-only storeId falls back to the logged-in store, so callers can
            // pass null or empty to query their own store. Any other value is sent unchanged, so
            // this is the only query here that can target a different store.
            if (string.IsNullOrWhiteSpace(storeId)) { storeId = Global.Instance.Store.Id; }
            string name = "库存查询-商品库存汇总";
            // Every path below assigns this: the Code 0 branch, the non-zero branch, or the catch.
            // The method therefore never returns null, and callers only need to inspect Item1.
            Tuple<bool, int, string, BasePagerResponseData<T>> result = null;
            try
            {
                // A fresh api is taken for each call, and that same instance is then passed to
                // NewParameters, Sign and PostAsync. The parameters, the signature and the post
                // target are therefore all tied to one endpoint.
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                // The operation is chosen by this name value rather than by the URL. Every method
                // here posts to api.Url and differs only in name and data.
                requestParams.Add("name", "stock.summary.product.quantity");
                // Null filters such as productIds or barCodes are still added as keys, so how they
                // appear in the JSON depends on JsonUtils. NeedSum is sent as true on every call,
                // so the summary data is always requested alongside the page.
                Dictionary<string, object> data = new Dictionary<string, object>
                {
                    //门店ID
                    { "storeId", storeId },
                    // 单据备注
                    { "rem", rem },
                    //商品ID数组
                    {"productIds",productIds },
                    //商品名称
                    { "productName", productName },
                    //品类ID
                    { "categoryId", categoryId },
                    //品牌ID
                    { "brandId", brandId },
                    //商品编码
                    { "productNo", productNo },
                    //颜色编码
                    { "subNo", subNo },
                    //是否过滤为零的商品,1过滤,0不过滤
                    { "isNonzero", isNonzero },
                    //是否过滤为负的商品,1过滤,0不过滤
                    {"isNoneNgative",isNoneNgative },
                    //商品库存区间,起始
                    {"startInput", startInput },
                    //商品库存区间,结尾
                    {"endInput", endInput },
                    //页码
                    { "pageNumber", pageNumber },
                    //每页数量
                    { "pageSize", pageSize },
                    //否返回SummaryData,不传或false不返回
                    { "NeedSum", true },
                    //条码
                    { "barCodes", barCodes }
                };
                // The whole filter set travels as one JSON string under the key data, not as
                // separate request fields.
                requestParams.Add("data", JsonUtils.Serialize(data));
                // Sign receives requestParams as they stand at this point. That is why name and
                // data are added first and sign is added last.
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // The reply text is parsed as a paged response whose rows have the caller's type
                // T. If the post or the parse throws, the catch below produces the -1 result.
                var response = JsonUtils.Deserialize<BasePagerResponse<T>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                // Code 0 is the only success value. For example, Code 0 gives (true, 0, Msg,
                // Data), while Code 5 gives (false, 5, Msg, null).
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<T>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // Data is dropped on failure even if the server sent some, so a caller can
                    // rely on Item4 being null whenever Item1 is false.
                    result = new Tuple<bool, int, string, BasePagerResponseData<T>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // -1 marks a local failure in building, posting or parsing rather than a server
                // code, and the message is fixed text instead of the server's Msg.
                result = new Tuple<bool, int, string, BasePagerResponseData<T>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 加载导购
        /// </summary>
        /// <param name="paramer"></param>
        public List<Worker> LoadWorkers(ComboxListParamer<Worker> paramer)
        {
            // This one reference is both returned to the caller and bound to the combo box, so
            // both see the same list instance: the copy when one is made, otherwise the source
            // list or null.
            List<Worker> list = null;
            try
            {
                // Starts from the local WORKER cache. This is the list used for every store unless
                // the branch below replaces it.
                list = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.WORKER);
                // Only when the login StoreNo equals "0000" is the cache bypassed in favour of the
                // server's full worker list. If that fetch fails, its message is logged at Info
                // level and the cached list stays in use.
                if (Global.Instance.Authc.StoreNo == "0000")
                {
                    var allWorkersInfo = AllWorkersInfo();
                    if (allWorkersInfo.Item1)
                    {
                        // Item3 is the server's list as deserialized. It can be null if a
                        // successful reply carried no Data, and that null then skips the copy and
                        // insert below.
                        list = allWorkersInfo.Item3;
                    } else
                    {
                        logger.Info(allWorkersInfo.Item2);
                    }
                }
                // A null list skips both the copy and the leading entry, so the combo box is bound
                // to null and the method returns null.
                if (list != null)
                {
                    //为了不影响本地缓存数据，拷贝一份
                    list = list.Copy();
                    // The optional leading entry is inserted at index 0 of the copy, never of the
                    // cache. Its Id is set to null on the caller's own object, so that row carries
                    // a null Id. Each call resets it the same way, so reusing the same Entity is
                    // consistent.
                    if (paramer.Entity != null)
                    {
                        paramer.Entity.Id = null;
                        list.Insert(0, paramer.Entity);
                    }
                }
                // DataSource is assigned first, then DisplayMember and ValueMember. Those member
                // names must match properties of Worker for the displayed text and selected value
                // to resolve.
                paramer.CmbEx.DataSource = list;
                paramer.CmbEx.DisplayMember = paramer.DisplayMember;
                paramer.CmbEx.ValueMember = paramer.ValueMember;
                // Removing the handler before adding it means repeated calls on the same combo box
                // do not stack extra subscriptions of this handler. Removing a handler that was
                // never attached has no effect.
                if (paramer.SelectIndexChanged != null)
                {
                    paramer.CmbEx.SelectedIndexChanged -= paramer.SelectIndexChanged;
                    paramer.CmbEx.SelectedIndexChanged += paramer.SelectIndexChanged;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. The method still returns list in whatever state it
                // had reached, which can be the uncopied cache list itself or null, and the combo
                // box may be left only partly configured.
                logger.Error(ex, "绑定员工信息发生异常");
            }
            return list;
        }

        /// <summary>
        /// 获取全部员工信息
        ///类：WorkerService
        ///名称：	all.workers.info
        ///业务逻辑： 获取全部员工信息
        ///请求量：高
        /// </summary>
        /// <returns></returns>
        private Tuple<bool, string, List<Worker>> AllWorkersInfo()
        {
            string name = "获取全部员工信息";
            Tuple<bool, string, List<Worker>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "all.workers.info");
                // The data object is empty, so this request carries no store, worker or paging
                // filter. The server decides the full scope of the returned workers.
                Dictionary<string, object> data = new Dictionary<string, object>
                {
                };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // The reply is read as a list response rather than the paged type used by the
                // stock queries, so Data is handed on as the whole worker list.
                var response = JsonUtils.Deserialize<BaseListResponse<Worker>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    // Unlike the public queries, this tuple has no code item: Item1 is success,
                    // Item2 the message and Item3 the workers. LoadWorkers logs Item2 when Item1
                    // is false.
                    result = new Tuple<bool, string, List<Worker>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, List<Worker>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // An exception keeps no server code and uses fixed text, so from the outside it
                // looks like any other failure except for its message.
                result = new Tuple<bool, string, List<Worker>>(false, name + "发生异常", null);
                logger.Error(ex, name + "发生异常");
            }
            return result;
        }

        /// <summary>
        /// 获取当前登陆门店的读取报表是否在登录员工可读取门店内
        /// </summary>
        /// <returns>null-取值可读门店全部门店（总部报表权限业务特殊，如此设计避免原前端逻辑的变更和算法的耦合，减少影响）/数组-可读门店列表（含自己）</returns>
        public List<WorkerAreaInfo> LoadAreaStoreList()
        {
            // Null is a meaningful result here, as the return doc explains, so the variable is not
            // pre-filled. It only ends up null when a successful call returns null Data.
            List<WorkerAreaInfo> list = null;
            try
            {

                string storeId = Convert.ToString(Global.Instance.Worker.AreaRuleFlag);
                List<StoreInfo> storeInfos = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE);
                // Always asks with isForStock set to 1, so the readable stores follow the stock
                // rule rather than the method's default of 0.
                var areaLists = Instance.WorkerAreaStoreLists(1);
                // If the call fails the list is empty, so no store is readable. Only a successful
                // lookup can yield null, which the return doc treats as all readable stores.
                if (areaLists.Item1)
                {
                    // Item4 is passed through unchanged, so an empty list from the server means no
                    // readable store, while null means all of them.
                    list = areaLists.Item4;
                }
                else
                {
                    list = new List<WorkerAreaInfo>();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取员工区域权限内的门店发生异常");
                // An exception also yields an empty list, matching the failed-call branch, so an
                // error never produces the null that stands for all stores.
                list = new List<WorkerAreaInfo>();
            }
            return list;
        }

        /// <summary>
        /// 员工区域权限列表
        /// 获取员工所属大区权限内的门店列表 
        /// 类：WorkerService
        /// 名称：	worker.area.store.lists
        /// 业务逻辑：获取员工所属大区权限内的门店列表
        /// 请求量：高
        /// 实现说明：
        /// 根据传入的员工id，调员工中心接口，获取员工的大区信息
        /// 如果员工没有绑定大区，那么他的权限就是他的归属门店
        /// 传入的员工没有配置区域权限，则返回权限门店为自己
        /// 获取员工的权限列表之后填充门店信息和上级门店信息，形成包含上级门店信息的权限列表
        /// </summary>
        /// <param name="isForStock">用于库存，不判断允许录入库存 :0否1是</param>
        /// <returns></returns>
        public Tuple<bool, int, string, List<WorkerAreaInfo>> WorkerAreaStoreLists(int isForStock = 0)
        {
            string name = "获取员工区域权限";
            Tuple<bool, int, string, List<WorkerAreaInfo>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "worker.area.store.lists");
                // The worker is always the logged-in one from Global.Instance.Worker, with no
                // parameter to ask for another worker. isForStock passes through unchanged and is
                // 0 unless the caller sets it.
                Dictionary<string, object> data = new Dictionary<string, object>()
                {
                    { "workerId", Global.Instance.Worker.Id },
                    { "isForStock", isForStock}
                };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // The reply is an entity response whose Data is the list itself, with no paging
                // wrapper, so one call returns every permitted store.
                var response = JsonUtils.Deserialize<EntityResponse<List<WorkerAreaInfo>>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    // Data is passed through as is. A success with null Data therefore reaches
                    // LoadAreaStoreList as null, which that method returns as the all-stores
                    // answer.
                    result = new Tuple<bool, int, string, List<WorkerAreaInfo>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, List<WorkerAreaInfo>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // The -1 code and null list make LoadAreaStoreList take its empty-list branch,
                // because Item1 is false.
                result = new Tuple<bool, int, string, List<WorkerAreaInfo>>(false, -1, name + "发生异常", null);
                logger.Error(ex, name + "发生异常");
            }
            return result;
        }
        /// <summary>
        /// 出入库汇总
        /// </summary>
        /// <param name="ticketType">单据来源0-盘点 1-采购 2-其他出入库 3-调拨 4-加工 5 销售退货 6-调整 7-养护</param>
        /// <param name="ticketNo">出入库单号</param>
        /// <param name="categoryId">品类id</param>
        /// <param name="brandId">品牌id</param>
        /// <param name="supplierId">供应商id</param>
        /// <param name="productNo">货号</param>
        /// <param name="subNo">色码</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>        
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> StockRecordSummary(string ticketType, string ticketNo, string categoryId, string brandId, string supplierId, string productNo, string subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "出入库汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "stock.record.summary");
                // Every filter is a string passed through as given, including ticketType and both
                // time bounds. Only the two paging values are ints. The store is always the
                // logged-in one, unlike StockSummaryProductQuantity, which accepts an override.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"ticketType", ticketType },
                        {"ticketNo", ticketNo },
                        {"categoryId", categoryId },
                        {"brandId", brandId },
                        {"supplierId", supplierId },
                        {"productNo", productNo },
                        {"subNo", subNo },
                        {"startTime", startTime },
                        {"endTime", endTime },
                        {"pageNumber", pageNumber },
                        {"pageSize", pageSize }
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // Rows are deserialized as Object, so the row layout is left to the caller to read
                // from the returned data.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    // A non-zero code keeps the server's code and message, which lets the caller
                    // show the server's reason for the failure.
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // -1 with this fixed message means the failure happened locally, before or while
                // reading the reply.
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 出入库明细
        /// </summary>
        /// <param name="ticketType">单据来源0-盘点 1-采购 2-其他出入库 3-调拨 4-加工 5 销售退货 6-调整 7-养护</param>
        /// <param name="ticketNo">出入库单号</param>
        /// <param name="categoryId">品类id</param>
        /// <param name="brandId">品牌id</param>
        /// <param name="supplierId">供应商id</param>
        /// <param name="productNo">货号</param>
        /// <param name="subNo">色码</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>        
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> StockRecordInfo(string ticketType, string ticketNo, string categoryId, string brandId, string supplierId, string productNo, string subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "出入库明细";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                // Same filters and same request shape as StockRecordSummary, differing only in
                // this operation name, so the two can be called with identical arguments.
                requestParams.Add("name", "stock.record.info");
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"ticketType", ticketType },
                        {"ticketNo", ticketNo },
                        {"categoryId", categoryId },
                        {"brandId", brandId },
                        {"supplierId", supplierId },
                        {"productNo", productNo },
                        {"subNo", subNo },
                        {"startTime", startTime },
                        {"endTime", endTime },
                        {"pageNumber", pageNumber },
                        {"pageSize", pageSize }
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // As in the summary query, rows come back as untyped Object within a paged
                // wrapper.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // A local failure yields -1 with null data, the same convention as every other
                // query in this class.
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 盘点差异-仓库汇总
        /// </summary>
        /// <param name="warehouseId">仓库id</param>
        /// <param name="chickType">盘点类型,0-初盘、1-复盘</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> InventoryVarianceWarehouse(string warehouseId, int chickType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "盘点差异-仓库汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "inventory.variance.warehouse");
                // chickType is sent as an int, unlike the string filters, and is not checked here
                // against the two values its doc lists. warehouseId narrows the result within the
                // logged-in store.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"warehouseId", warehouseId},
                        {"chickType", chickType},
                        {"startTime", startTime},
                        {"endTime", endTime},
                        {"pageNumber", pageNumber},
                        {"pageSize", pageSize}
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // Paged Object rows again; callers read the variance figures from the returned
                // data themselves.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // Exceptions never reach the caller; they become a false result with code -1 and a
                // log entry.
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 盘点差异-门店汇总
        /// </summary>
        /// <param name="chickType">盘点类型,0-初盘、1-复盘</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> InventoryVarianceStore(int chickType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "盘点差异-门店汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "inventory.variance.store");
                // This store-level view sends no extra id filter, only the store, chickType, time
                // range and paging.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"chickType", chickType},
                        {"startTime", startTime},
                        {"endTime", endTime},
                        {"pageNumber", pageNumber},
                        {"pageSize", pageSize}
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // A Code 0 reply with no rows still counts as success and returns the server's
                // Data as is.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                // As elsewhere, the fixed text plus -1 separates local errors from server-reported
                // codes.
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 盘点差异-品牌汇总
        /// </summary>
        /// <param name="brandId">品牌ID</param>
        /// <param name="chickType">盘点类型,0-初盘、1-复盘</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> InventoryVarianceBrand(string brandId, int chickType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "盘点差异-品牌汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "inventory.variance.brand");
                // Identical to the warehouse variant except that brandId replaces warehouseId and
                // the operation name differs.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"brandId", brandId},
                        {"chickType", chickType},
                        {"startTime", startTime},
                        {"endTime", endTime},
                        {"pageNumber", pageNumber},
                        {"pageSize", pageSize}
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // The parsed type is the same paged Object response used by the other variance
                // queries.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 盘点差异-品类汇总
        /// </summary>
        /// <param name="categoryId">品类ID</param>
        /// <param name="chickType">盘点类型,0-初盘、1-复盘</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> InventoryVarianceCategory(string categoryId, int chickType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "盘点差异-品类汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "inventory.variance.category");
                // Same shape again, with categoryId as the single id filter next to the type, time
                // range and paging.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        {"storeId", Global.Instance.Store.Id},
                        {"categoryId", categoryId},
                        {"chickType", chickType},
                        {"startTime", startTime},
                        {"endTime", endTime},
                        {"pageNumber", pageNumber},
                        {"pageSize", pageSize}
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // The same Code 0 test decides between passing Data through and returning null
                // with the server's message.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            return result;
        }

        /// <summary>
        /// 盘点差异-商品汇总
        /// </summary>
        /// <param name="ticketId">盘点单ID</param>
        /// <param name="ticketNo">盘点单号</param>
        /// <param name="categoryId">品类ID</param>
        /// <param name="brandId">品牌ID</param>
        /// <param name="productNo">货号</param>
        /// <param name="subNo">色码</param>
        /// <param name="chickType">盘点类型,0-初盘、1-复盘</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber">页码，非必传，默认1</param>
        /// <param name="pageSize">页大，非必传，默认20</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<Object>> InventoryVarianceProduct(string ticketId, string ticketNo, string categoryId, string brandId, string productNo
            , string subNo, int chickType, string startTime, string endTime, int pageNumber, int pageSize)
        {
            string name = "盘点差异-商品汇总";
            Tuple<bool, int, string, BasePagerResponseData<Object>> result = null;
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi();
                var requestParams = OpenApiUtils.Instance.NewParameters(api);
                requestParams.Add("name", "inventory.variance.product");
                // The widest variance query: ticket id and number, category, brand, product number
                // and colour code are all sent together with the type, time range and paging.
                // Unused filters are still sent as keys.
                Dictionary<string, object> data = new Dictionary<string, object>
                    {
                        { "storeId", Global.Instance.Store.Id},
                        { "ticketId", ticketId},
                        { "ticketNo", ticketNo},
                        { "categoryId", categoryId},
                        { "brandId", brandId},
                        { "productNo", productNo},
                        { "subNo", subNo},
                        { "chickType", chickType},
                        { "startTime", startTime},
                        { "endTime", endTime},
                        { "pageNumber", pageNumber},
                        { "pageSize", pageSize}
                    };
                requestParams.Add("data", JsonUtils.Serialize(data));
                requestParams.Add("sign", OpenApiUtils.Instance.Sign(api, requestParams));
                // Rows come back as Object, and a non-zero Code returns null data with the
                // server's code and message.
                var response = JsonUtils.Deserialize<BasePagerResponse<Object>>(HttpClientUtils.PostAsync(api, api.Url, requestParams));
                if (response.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(true, response.Code, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, response.Code, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, int, string, BasePagerResponseData<Object>>(false, -1, name + "查询发生异常", null);
                logger.Error(ex, name + "查询发生异常");
            }
            // Never null: the success branch, the failure branch or the catch always assigns
            // result before this return.
            return result;
        }
    }
}
