/*
 * Fetches stock quantities and manages askgoods and receive tickets over a signed remote API,
 * through one lazily created shared instance. When online, GetProductStockQuantity picks saleable
 * stock-tracked goods, optionally limited to DataCacheManager.OrderBarcodes, fetches their
 * quantities in batches of 2000 barcodes, stores them on the goods and raises
 * RefreshStockQuantity; online or not, it clears DataCacheManager.IsRefreshStockQuantity and runs
 * the callback. The ticket methods share one path: take the next endpoint from OpenApiUtils, build
 * sorted parameters with an operation name and JSON data, sign them, post, and log the reply.
 * Reply Code 0 gives a tuple led by true, other codes give false with the server's code and
 * message, and exceptions give false with -1.
 */
using PELLABEX.Common;
using PELLABEX.Core.Bean;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common.Transport;
using PELLABEX.Entity.Stock;

namespace PELLABEX.Core.Utils
{
    public partial class StockUtils
    {
        /// <summary>
        /// The one shared instance, null until Instance is first read and then kept for the life of
        /// the process.
        /// </summary>
        private static StockUtils _instance = null;
        /// <summary>
        /// Guards creation of _instance so that threads reading Instance at the same moment do not
        /// each build their own object.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once the instance exists, so
        /// later reads cost no locking.
        /// </summary>
        public static StockUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // Tested again inside the lock because another thread may have created the
                        // instance while this one waited for the lock; without it, a second object
                        // would replace the first.
                        if (_instance == null)
                        {
                            _instance = new StockUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 获取商品库存数量
        /// </summary>
        /// <returns></returns>
        public static void GetProductStockQuantity(Action action=null)
        {
            //在线
            if (Global.Instance.Online)
            {
                // The finally below runs whether the fetch succeeds, finds nothing to do or
                // throws, so the refresh flag is always cleared and the callback always runs;
                // exceptions are logged and not rethrown to the caller.
                try
                {
                    //商品配置，或添加商品时校验库存
                    bool checkStock = Global.Instance.GlobalConfigBoolValue("add_product_check_stock");
                    // If neither setting is on, no request is made and the method goes straight to
                    // the finally block.
                    if (checkStock || Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
                    {
                        // Stock is fetched when adding a good checks it, or when product styles
                        // are enabled and the style parameter's ShowStock equals 1. Without the
                        // check, a missing parameter that yields null skips the refresh without error.
                        ProductStyleParam productStyleParam =
                            JsonUtils.Deserialize<ProductStyleParam>(
                                Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
                        //显示库存
                        if (checkStock || productStyleParam != null && productStyleParam.ShowStock==1)
                        {
                            // Only goods returned by OrderUtils.GetCanSaleProduct that have
                            // StockFlag 1 are considered; goods with other flag values never get a
                            // quantity from here.
                            List<ProductExt> productList = OrderUtils.GetCanSaleProduct().Where(x => x.StockFlag == 1).ToList();
                            // A null or empty OrderBarcodes keeps every stock-flagged good; a
                            // non-empty one narrows the list to those barcodes, and if none match,
                            // the list ends up empty.
                            if (DataCacheManager.OrderBarcodes != null && DataCacheManager.OrderBarcodes.Count>0)
                            {
                                productList = productList.FindAll(x => DataCacheManager.OrderBarcodes.Contains(x.BarCode));
                            }
                            // With an empty list no request is sent and RefreshStockQuantity is
                            // not raised, though the finally block still runs.
                            if (productList.Count > 0)
                            {
                                //可售商品的库存标志
                                List<string> barCodeList = productList.Select(x => x.BarCode).ToList();
                                // Batch size; it is also sent as the page size of each request, so
                                // one request can return the whole batch.
                                int take = 2000;
                                int total = barCodeList.Count;
                                // Decimal division keeps the fraction so that Ceiling rounds up
                                // instead of truncating; for example 4500 barcodes gives 4500/2000
                                // = 2.25, which becomes 3 batches of 2000, 2000 and 500.
                                // Multiplying by 1 does not change the value.
                                decimal pageCount = Math.Ceiling((decimal) total*1/take);
                                //循环分页获取库存数量
                                for (int i = 1; i <= pageCount; i++)
                                {
                                    // Batch i covers positions (i-1)*2000 to i*2000-1; with 4500
                                    // barcodes, batch 3 skips 4000 and takes the last 500.
                                    List<string> barCodes = barCodeList.Skip((i - 1)*take).Take(take).ToList();
                                    if (barCodes != null && barCodes.Count > 0)
                                    {
                                        // Always asks for page 1 with size take, because the batch
                                        // is already selected by the barcode list; the other
                                        // filters are passed empty or zero, and the store id comes
                                        // from Authc, which is null if Authc is null.
                                        var response = Instance.StockSummaryProductQuantity<ProductStockList>("", "", "",
                                            "", "", "", 0,
                                            0, "", "", 1, take, Global.Instance.Authc?.StoreId, null, barCodes);
                                        // Item1 is the success flag and Item4 the result. A failed
                                        // or empty reply leaves that batch's goods with whatever
                                        // StockQuantity they already had, and the loop moves on to
                                        // the next batch.
                                        if (response.Item1 && response.Item4 != null &&
                                            response.Item4.ListData != null && response.Item4.ListData.Count > 0)
                                        {
                                            foreach (ProductStockList productStock in response.Item4.ListData)
                                            {
                                                // Reply rows are matched by ProductNo against
                                                // BarCode with a linear search, so when the list
                                                // holds two goods with the same barcode, only the
                                                // first one gets the quantity; rows whose number
                                                // matches no good are ignored.
                                                ProductExt findProduct = productList.FirstOrDefault(x =>
                                                    x.BarCode == productStock.ProductNo);
                                                if (findProduct != null)
                                                {
                                                    // Writes the quantity onto the item held in
                                                    // productList; nothing else is stored or returned by
                                                    // this method.
                                                    findProduct.StockQuantity = productStock.Quantity;
                                                }
                                            }
                                        }

                                        // Blocks the calling thread for 100 ms after every batch
                                        // from the second on, including the last; the first batch
                                        // is followed by no pause. With 3 batches, the pauses come
                                        // after batches 2 and 3.
                                        if (i > 1)
                                        {
                                            System.Threading.Thread.Sleep(100);
                                        }
                                    }
                                }

                                // Reached after all batches have run, even if some of them failed
                                // or returned nothing.
                                logger.Info("开始刷新库存数量");
                                // Raised once with true for the whole run; the null-conditional
                                // call makes a missing subscriber harmless.
                                RefreshStockQuantity?.Invoke(true);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only the message is logged, not the stack; any quantities written before the
                    // failure stay on the goods.
                    logger.Error("获取商品库存数量异常：" + e.Message);
                }
                finally
                {
                    // Cleared before the callback runs, so the callback sees the refresh as
                    // finished.
                    DataCacheManager.IsRefreshStockQuantity = false;
                    if (action != null)
                    {
                        action();
                    }
                }
            }
            else
            {
               // Offline, nothing is fetched, but the flag and callback are handled as in the
               // online finally block, so callers waiting on either are still released.
               DataCacheManager.IsRefreshStockQuantity = false;
               if (action != null)
               {
                   action();
               }
            }
        }

        #region 要货申请单

        /// <summary>
        /// 要货申请单-新增
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchAskgoodsTicketAdd(Dictionary<string, object> reqDic)
        {
            // Every path below assigns a tuple, so the method does not return null.
            Tuple<bool, int, string, Dictionary<string, object>> response = null;
            // Any failure in here, such as a null Authc, a duplicate key added to the SortedList,
            // a failed post or a reply that deserializes to null, lands in the catch and gives
            // code -1.
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                // The "name" entry selects the remote operation; the other ticket methods differ
                // mainly in this value and in the data they send.
                parameter.Add("name", "dispatch.askgoods.ticket.add");
                // Writes into the caller's dictionary, overwriting any posNo or sourceSign already
                // there, and the caller sees these values after the call returns.
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                List<string> encryptFields = new List<string>();
                // The field list is passed to Sign only by the add and edit methods; the list,
                // detail, delete and update methods call the overload without it.
                encryptFields.Add("data");//加密字段
                // Added last, so the signature is computed over a list that already holds name and
                // data.
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter, encryptFields));
                // Returns the reply body as a string and passes 20 as the timeout argument.
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("新增要货申请返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(rspStr);
                // Only Code 0 counts as success; any other value is returned with the server's
                // message and no payload.
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                // -1 marks a local exception; the tuple carries a fixed message while the
                // exception itself goes only to the log.
                response = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, "新增要货申请发生异常", null);
                logger.Error(e, "新增要货申请发生异常");
            }

            return response;
        }
        
        /// <summary>
        /// 要货申请单-编辑
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchAskgoodsTicketEdit(Dictionary<string, object> reqDic)
        {
            Tuple<bool, int, string, Dictionary<string, object>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                // Same steps as the add call, including the encrypted data field, with only the
                // operation name and log text changed.
                parameter.Add("name", "dispatch.askgoods.ticket.edit");
                // As in the add call, the caller's dictionary is changed in place.
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                List<string> encryptFields = new List<string>();
                encryptFields.Add("data");//加密字段
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter, encryptFields));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("修改要货申请返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, "修改要货申请发生异常", null);
                logger.Error(e, "修改要货申请发生异常");
            }

            return response;
        }

        /// <summary>
        /// 要货申请单列表
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketLists>> DispatchAskgoodsTicketLists(string dispatchStoreId, string storeId, string type, string ticketId, string ticketNo, int pageNumber, int pageSize, int status, int refStatus, string startTime, string endTime)
        {
            Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketLists>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                parameter.Add("name", "dispatch.askgoods.ticket.lists");
                // storeId comes from the caller here, while the detail and receive list calls take
                // it from Global.Instance.Store; the worker id is always added from
                // Global.Instance.Worker.
                Dictionary<string, object> reqDic = new Dictionary<string, object>()
                {
                    {"storeId",storeId},
                    {"workerId",Global.Instance.Worker.Id},
                    {"dispatchStoreId",dispatchStoreId},
                    {"type",type},
                    {"ticketId",ticketId},
                    {"ticketNo",ticketNo},
                    {"pageNumber",pageNumber},
                    {"pageSize",pageSize},
                    {"status",status},
                    {"refStatus",refStatus},
                    {"startTime",startTime},
                    {"endTime",endTime}
                };
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                // Signed without an encrypted-field list, unlike the add and edit calls.
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("要货单列表返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchAskgoodsTicketLists>>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketLists>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketLists>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketLists>>(false, -1, "要货单列表查询发生异常", null);
                logger.Error(e, "要货单列表查询发生异常");
            }

            return response;
        }

        /// <summary>
        /// 要货单明细列表
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>> DispatchAskgoodsTicketDetail(string ticketId, int pageNumber, int pageSize)
        {
            Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                parameter.Add("name", "dispatch.askgoods.ticket.detail");
                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                // The store is taken from Global.Instance.Store, so only tickets visible to the
                // current store are asked for.
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["ticketId"] = ticketId; 
                reqDic["pageNumber"] = pageNumber;
                // Paging values are passed through unchanged; the method does not check them for
                // range.
                reqDic["pageSize"] = pageSize;
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("要货单明细列表返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchAskgoodsTicketDetail>>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, BasePagerResponseData<DispatchAskgoodsTicketDetail>>(false, -1, "要货单明细列表查询发生异常", null);
                logger.Error(e, "要货单明细列表查询发生异常");
            }

            return response;
        }

        /// <summary>
        /// 删除要货单
        /// </summary>
        public Tuple<bool, int, string> DispatchAskgoodsTicketDelete(string ticketId)
        {
            Tuple<bool, int, string> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                parameter.Add("name", "dispatch.askgoods.ticket.delete");
                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                // The operator, store and terminal are filled from global state; a null Worker,
                // Store or Authc throws and is reported as code -1.
                reqDic["ticketId"] = ticketId;
                reqDic["workerNo"] = Global.Instance.Worker.No;//操作员
                reqDic["storeId"] = Global.Instance.Store.Id;//门店ID
                reqDic["posNo"] = Global.Instance.Authc.PosNo;//终端编码
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("删除要货单<{0}>返回结果：{1}", ticketId, rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<BaseResponse>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string>(true, entityResponse.Code, entityResponse.Msg);
                }
                else
                {
                    response = new Tuple<bool, int, string>(false, entityResponse.Code, entityResponse.Msg); 
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string>(false, -1, "删除要货单发生异常");
                logger.Error(e, "删除要货单发生异常");
            }

            return response;
        }
        
        /// <summary>
        /// 更改要货单状态
        /// </summary>
        public Tuple<bool, int, string> DispatchAskgoodsTicketUpdate(string ticketId, int status)
        {
            Tuple<bool, int, string> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                parameter.Add("name", "dispatch.askgoods.ticket.update");
                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                reqDic["ticketId"] = ticketId;
                // status is passed through unchanged; the method does not check which values are
                // allowed.
                reqDic["status"] = status;
                // payType is fixed at 3 on every status change, whatever status is passed.
                reqDic["payType"] = 3;//订货单
                reqDic["workerNo"] = Global.Instance.Worker.No;//操作员
                reqDic["storeId"] = Global.Instance.Store.Id;//门店ID
                reqDic["posNo"] = Global.Instance.Authc.PosNo;//终端编码
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("更改要货单<{0}>状态<{1}>返回结果：{2}", ticketId,status, rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<BaseResponse>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string>(true, entityResponse.Code, entityResponse.Msg);
                }
                else
                {
                    response = new Tuple<bool, int, string>(false, entityResponse.Code, entityResponse.Msg); 
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string>(false, -1, "更改要货单状态发生异常");
                logger.Error(e, "更改要货单状态发生异常");
            }

            return response;
        }

        #endregion

        #region 调入单

        /// <summary>
        /// 调入单-新增
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchReceiveTicketAdd(Dictionary<string, object> reqDic)
        {
            Tuple<bool, int, string, Dictionary<string, object>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                // Same steps as the askgoods add call, with the receive operation name.
                parameter.Add("name", "dispatch.receive.ticket.add");
                // Overwrites posNo and sourceSign in the caller's dictionary.
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                List<string> encryptFields = new List<string>();
                encryptFields.Add("data");//加密字段
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter, encryptFields));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("新增调入单返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, "新增调入单发生异常", null);
                logger.Error(e, "新增调入单发生异常");
            }

            return response;
        }
        
        /// <summary>
        /// 调入单-编辑
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> DispatchReceiveTicketEdit(Dictionary<string, object> reqDic)
        {
            Tuple<bool, int, string, Dictionary<string, object>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                // Same steps as the receive add call, differing in the operation name and log
                // text.
                parameter.Add("name", "dispatch.receive.ticket.edit");
                reqDic["posNo"] = Global.Instance.Authc.PosNo;
                reqDic["sourceSign"] = "POS-X86";//触发终端标识
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                List<string> encryptFields = new List<string>();
                encryptFields.Add("data");//加密字段
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter, encryptFields));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("修改调入单返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(rspStr);
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, Dictionary<string, object>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, "修改调入单发生异常", null);
                logger.Error(e, "修改调入单发生异常");
            }

            return response;
        }

        /// <summary>
        /// 调入单列表
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>> DispatchReceiveTicketLists(string dispatchStoreId, int ticketType, string ticketId, string ticketNo, string refTicketNo, int pageNumber, int pageSize, int status = -1, int refStatus = -1, string startTime = null, string endTime = null)
        {
            Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>> response = null;
            try
            {
                //获取API接口
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.内部接口);
                //构建API接口参数
                SortedList<string, string> parameter = OpenApiUtils.Instance.NewParameters(openApi);
                parameter.Add("name", "dispatch.receive.ticket.lists");
                Dictionary<string, object> reqDic = new Dictionary<string, object>();
                // Unlike the askgoods list call, the store id comes from Global.Instance.Store and
                // no worker id is sent.
                reqDic["storeId"] = Global.Instance.Store.Id;
                reqDic["dispatchStoreId"] = dispatchStoreId;
                reqDic["ticketType"] = ticketType;
                reqDic["ticketId"] = ticketId;
                reqDic["ticketNo"] = ticketNo;
                reqDic["refTicketNo"] = refTicketNo;
                reqDic["pageNumber"] = pageNumber;
                reqDic["pageSize"] = pageSize;
                // status and refStatus default to -1 when the caller leaves them out, and
                // startTime and endTime default to null; these values are put into the data as
                // they are.
                reqDic["status"] = status;
                reqDic["refStatus"] = refStatus;
                reqDic["startTime"] = startTime;
                reqDic["endTime"] = endTime;
                parameter.Add("data", JsonUtils.Serialize(reqDic));
                // Signed without an encrypted-field list, like the other list calls.
                parameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameter));
                string rspStr = HttpClientUtils.PostAsync(openApi, openApi.Url, parameter, 20);
                logger.Info("调入单列表返回结果：{0}", rspStr);
                //转换返回结果
                var entityResponse = JsonUtils.Deserialize<BasePagerResponse<DispatchReceiveTicketLists>>(rspStr);
                // Code 0 returns the paging wrapper from the reply; otherwise the fourth item is
                // null.
                if (entityResponse.Code == 0)
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>>(true, entityResponse.Code, entityResponse.Msg, entityResponse.Data);
                }
                else
                {
                    response = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>>(false, entityResponse.Code, entityResponse.Msg, null);
                }
            }
            catch (Exception e)
            {
                response = new Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>>(false, -1, "调入单列表查询发生异常", null);
                logger.Error(e, "调入单列表查询发生异常");
            }

            return response;
        }

        #endregion
    }
}
