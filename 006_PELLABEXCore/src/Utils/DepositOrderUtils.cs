/*
 * Wraps the store client's deposit operations: listing and detailing deposit orders, uploading a
 * deposit and a pick-up, three report queries, and loading a locally stored deposit order. Each
 * remote method follows the same path. It takes an endpoint from
 * OpenApiUtils.NextApi(ApiType.Eleven) and builds its base parameters. It then sets the operation
 * "name", serializes a business dictionary into "data" and posts it. The report and list queries
 * also add a "sign" before posting. Results come back as a Tuple of (success, code, message,
 * data), where code 0 is the server's success, and a local exception gives false and -1. Store and
 * worker values are read from Global.Instance, so that state must be loaded before any of these
 * calls.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 寄存单工具类
    /// </summary>
    public class DepositOrderUtils
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        public static DepositOrderUtils Instance
        {
            // Lazily creates the one shared instance with double-checked locking, so every caller
            // reaches the same object through Instance.
            get
            {
                // The check outside the lock lets later calls return without taking the lock once
                // the instance exists.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // The second check inside the lock is needed because two threads can both
                        // pass the first check. Only the first of them to enter the lock creates
                        // the object, and the second sees it already set.
                        if (_instance == null)
                        {
                            _instance = new DepositOrderUtils();
                        }
                    }
                }

                return _instance;
            }
        }
        #region 查询寄存单号列表
        /// <summary>
        /// 寄存单列表
        /// </summary>
        /// <param name="depositNo">寄存单号</param>
        /// <param name="tradeNo"></param>
        /// <param name="mobile">手机号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardfaceNo">卡面号</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositOrder>> DepositOrderList(string depositNo, string tradeNo,
            string mobile, string cardNo, string cardfaceNo,
            int pageNumber, int pageSize, string memberId = "")
        {
            // Prefixes both the log lines and the failure message returned from the catch block,
            // so a failed call reports, for example, "寄存单列表查询发生异常".
            string functionName = "寄存单列表";
            // Every path through the try/catch assigns this, so the method never returns null
            // itself. Only the fourth tuple item can be null.
            Tuple<bool, int, string, BasePagerResponseData<DepositOrder>> result = null;
            try
            {
                // The endpoint is asked for anew on every call. The same api object is then used
                // for the base parameters, the signature and the URL, so all three match.
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "deposit.product.list");

                // Keys are the server's field names. Filters the caller leaves empty are sent as
                // they are rather than dropped, and the server decides how to treat them. The
                // store always comes from Global.Instance.Store, so the list is limited to the
                // current store.
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Store.Id;
                data["depositNo"] = depositNo;
                data["mobile"] = mobile;
                data["cardNo"] = cardNo;
                data["cardfaceNo"] = cardfaceNo;
                data["clientTradeNo"] = tradeNo;
                // The status filter is fixed at 1 here. DepositOrderInfo lets the caller choose
                // it, with the same default.
                data["status"] = 1;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // memberId defaults to an empty string when the caller does not pass one.
                data["memberId"] = memberId;
                // "data" must be added before the signature is computed, because Sign is given the
                // whole parameter list. The sorted list keeps the keys in key order.
                param.Add("data", JsonUtils.Serialize(data));

                //添加签名
                param.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, param));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // Logs the whole raw response at Info level, including any member mobile and card
                // numbers it contains.
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositOrder> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositOrder>>(response);
                // Only code 0 counts as success. For any other code the server's code and message
                // are returned with null data, so callers must check Item1 before reading Item4.
                if (serverResponse.Code == 0)
                {
                    // Data is the server's paged block, passed through unchanged.
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrder>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrder>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // -1 marks a local failure such as a network error, an unparsable response, or a
                // null deserialized response whose Code access throws. The message is the same
                // whatever the cause, and the detail only goes to the log.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrder>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion
        #region 查询寄存单明细
        /// <summary>
        /// 寄存单明细
        /// </summary>
        /// <param name="depositNo">寄存单号</param>
        /// <param name="tradeNo"></param>
        /// <param name="mobile">手机号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardfaceNo">卡面号</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>> DepositOrderInfo(string depositNo, string tradeNo,
         string mobile, string cardNo, string cardfaceNo,
         int pageNumber, int pageSize, int status = 1)
        {
            // Same request pipeline as DepositOrderList, but it calls "deposit.product.detail",
            // returns per-item rows, exposes status as an argument and sends no memberId.
            string functionName = "寄存单明细";
            Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>> result = null;
            try
            {
                // A fresh endpoint is taken for this call, and the same object is used to build,
                // sign and post the request.
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "deposit.product.detail");

                // Filters are sent even when empty, and the store is always the current one from
                // Global.Instance.Store.
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Store.Id;
                data["depositNo"] = depositNo;
                data["mobile"] = mobile;
                data["cardNo"] = cardNo;
                data["cardfaceNo"] = cardfaceNo;
                data["clientTradeNo"] = tradeNo;
                // With the default status of 1, the filter is the same one DepositOrderList always
                // sends, so the two calls cover the same status unless the caller overrides it
                // here.
                data["status"] = status;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                param.Add("data", JsonUtils.Serialize(data));

                //添加签名
                param.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, param));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // The raw response is logged before parsing, so a body that fails to parse can
                // still be found in the log.
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositOrderItem> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositOrderItem>>(response);
                // Code 0 returns the paged item data. Any other code returns false, the server's
                // code and message, and null data.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // Network and parse failures, and a null deserialized response, all collapse to
                // code -1 with one fixed message.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositOrderItem>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion
        #region 从数据库读取离线订单
        /// <summary>
        /// 从本地数据库加载离线的寄存单
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <returns>寄存单</returns>
        public DepositOrder DepositOrder(string tradeNo)
        {
            // Reads a deposit order from the local database by trade number and rebuilds its items
            // from the stored JSON, so the result looks like what the server returns.
            string functionName = "从本地库获取未上传寄存单信息";

            // Stays null when no row matches or when anything fails, so null does not tell a
            // caller which of the two happened.
            DepositOrder depositOrder = null;

            try
            {
                // The database is disposed right after the fetch, so the JSON parsing below runs
                // without an open connection. The query takes the first row with this tradeNo, and
                // if several rows share it, the rest are ignored.
                using (Database db = Global.Instance.OpenDataBase)
                {
                    //从①Orders找到上传失败的订单
                    depositOrder = db.Fetch<DepositOrder>(
                    " where tradeNo = @0 ", tradeNo).FirstOrDefault();
                }
                // When no row matches, nothing is parsed and null is returned.
                if (depositOrder != null)
                {
                    //从②OrderJSON解析出上传失败的订单
                    var items = JsonUtils.Deserialize<List<DepositOrderItem>>(depositOrder.OrderJson); 
                    // Each item is stamped with the header fields of its order. For example, an
                    // order with Id "A1" and OrderNo "D9" gives every item ClientOrderId "A1" and
                    // DepositNo "D9". An order whose JSON holds no items ends up with an empty
                    // Items list.
                    foreach (var orderItem in items)
                    {
                        //将①Orders中的特征信息加入orderItem，与服务器报文保持一致
                        orderItem.ClientOrderId = depositOrder.Id;
                        // The trade number, deposit number and time come from the order row:
                        // TradeNo, OrderNo and SetDate map to ClientTradeNo, DepositNo and
                        // HappendTime.
                        orderItem.ClientTradeNo = depositOrder.TradeNo;
                        orderItem.DepositNo = depositOrder.OrderNo;
                        orderItem.HappendTime = depositOrder.SetDate;
                        // The member, store and worker identity are copied as well, so each item
                        // carries them itself instead of relying on the parent order.
                        orderItem.MemberId = depositOrder.MemberId;
                        orderItem.MemberName = depositOrder.MemberName;
                        orderItem.StoreId = depositOrder.StoreId;
                        orderItem.StoreNo = depositOrder.StoreNo;
                        orderItem.StoreName = depositOrder.StoreName;
                        orderItem.WorkerId = depositOrder.WorkerId;
                        orderItem.WorkerNo = depositOrder.WorkerNo;
                        orderItem.WorkerName = depositOrder.WorkerName;
                    }
                    // Replaces whatever Items held after the fetch with the list parsed from
                    // OrderJson.
                    depositOrder.Items = items;
                }
            }
            catch (Exception err)
            {
                // Any failure, including a database error or JSON that cannot be parsed, discards
                // a partly built order and returns null.
                depositOrder = null;
                logger.Error(err, functionName + "查询发生异常");
            }

            return depositOrder;
        }
        #endregion
        #region 上传寄存单
        /// <summary>
        /// 上传寄存单 
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> DepositOrderAdd(DepositOrder order)
        {
            // The name ends in a space, so log lines read "寄存单寄存 返回结果".
            string functionName = "寄存单寄存 ";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            // Posts the whole deposit order, header and items, as "upload.business.deposit", and
            // returns the server's response data as a dictionary.
            try
            {
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "upload.business.deposit");

                Dictionary<string, object> data = new Dictionary<string, object>();
                // clientId and the three sales fields are sent as empty strings, so the server
                // always receives these keys.
                data["clientId"] = "";
                // clientOrderId comes from order.OrderId here, while the items' ClientOrderId
                // values are whatever the items already hold.
                data["clientOrderId"] = order.OrderId;
                data["clientTradeNo"] = order.TradeNo;
                data["storeId"] = order.StoreId;
                data["storeNo"] = order.StoreNo;
                data["storeName"] = order.StoreName;
                data["depositNo"] = order.OrderNo;
                // The deposit time is the order's SetDate. How it is formatted depends on
                // JsonUtils.Serialize.
                data["depositTime"] = order.SetDate;
                data["workerId"] = order.WorkerId;
                data["workerNo"] = order.WorkerNo;
                data["workerName"] = order.WorkerName;
                data["memberId"] = order.MemberId;
                data["memberName"] = order.MemberName;
                data["mobile"] = order.Mobile;
                data["cardNo"] = order.CardNo;
                data["cardfaceNo"] = order.CardfaceNo;
                data["salesId"] = "";
                data["salesNo"] = "";
                data["salesName"] = "";
                // These keys were already set above to the same values. The dictionary indexer
                // overwrites them, so the payload holds one copy of each.
                data["workerId"] = order.WorkerId;
                data["workerNo"] = order.WorkerNo;
                data["workerName"] = order.WorkerName;
                // The item list is serialized as nested JSON under "details", inside the "data"
                // string.
                data["details"] = order.Items;
                param.Add("data", JsonUtils.Serialize(data));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // The server's reply is logged in full before it is parsed.
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                EntityResponse<Dictionary<string, object>> serverResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(response);
                // On code 0 the reply's Data dictionary is returned as it is, so callers read
                // whatever keys the server sends. Any other code gives null data.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // Failures before or after the post both return -1. The message says "查询发生异常" here
                // too, even though this call is an upload.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion

        #region 取货至顾客
        /// <summary>
        /// 取货至顾客
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, Dictionary<string, object>> DepositOrderReceive(DepositOrder order)
        {
            // Posts a pick-up of deposited goods as "upload.business.pick", built from the deposit
            // order being collected.
            string functionName = "寄存单取货";
            Tuple<bool, int, string, Dictionary<string, object>> result = null;
            try
            {
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "upload.business.pick");

                // The deposit identity comes from the order (OrderId, TradeNo, OrderNo), and the
                // pick number and time come from the order too. SetDate is reused as the pick
                // time.
                Dictionary<string, object> data = new Dictionary<string, object>();
                data["clientId"] = "";
                data["clientOrderId"] = order.OrderId;
                data["clientTradeNo"] = order.TradeNo;
                data["depositNo"] = order.OrderNo;
                data["pickNo"] = order.PickNo;
                data["pickTime"] = order.SetDate;
                // The store is taken from the current session rather than from the order, so it
                // names the store where the pick is made.
                data["storeId"] = Global.Instance.Store.Id;
                data["storeNo"] = Global.Instance.Store.Code;
                data["storeName"] = Global.Instance.Store.Name;
                data["workerId"] = Global.Instance.Worker.Id;
                data["workerNo"] = Global.Instance.Worker.No;
                data["workerName"] = Global.Instance.Worker.Name;
                data["memberId"] = order.MemberId;
                data["memberName"] = order.MemberName;
                data["mobile"] = order.Mobile;
                data["cardNo"] = order.CardNo;
                data["cardfaceNo"] = order.CardfaceNo;
                data["workerId"] = order.WorkerId;
                data["workerNo"] = order.WorkerNo;
                data["workerName"] = order.WorkerName;
                // Only items with a non-blank ClientOrderId are sent. For example, three items of
                // which one has an empty ClientOrderId send two details. Where is lazy, so the
                // filter runs during serialization, and a null Items list throws there and ends in
                // the -1 result.
                data["details"] = order.Items.Where(x => !string.IsNullOrWhiteSpace(x.ClientOrderId)); //取上传是成功的
                // The filtered details are serialized together with the header fields into the
                // single "data" parameter.
                param.Add("data", JsonUtils.Serialize(data));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                EntityResponse<Dictionary<string, object>> serverResponse = JsonUtils.Deserialize<EntityResponse<Dictionary<string, object>>>(response);
                // Code 0 returns the server's Data dictionary. Any other code returns false with
                // the server's message.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, Dictionary<string, object>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // A local exception returns -1 with the fixed message, and the details go to the
                // log.
                result = new Tuple<bool, int, string, Dictionary<string, object>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion

        #region 寄存查询-商品寄存数量
        /// <summary>
        /// 寄存查询-商品寄存数量
        /// </summary>
        /// <param name="storeId">门店id</param>
        /// <param name="categoryId">分类id</param>
        /// <param name="brandId"></param>
        /// <param name="productNo">商品编号</param>
        /// <param name="productName">商品名称</param>
        /// <param name="subNo"></param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> DepositProductQty(string storeId, string categoryId, string brandId, string productNo, string productName, String subNo, string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Report of deposited quantity per product. Unlike the list methods, the store filter
            // is the caller's storeId and not the session store.
            string functionName = "寄存查询-商品寄存数量";

            Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> result = null;

            try
            {
                // A new endpoint is taken, and the same object is used for the parameters, the
                // signature and the URL.
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "product.residue.rpt");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                // The worker id is always the logged-in worker from Global.Instance.Worker,
                // whatever filters the caller passes.
                data["workerId"] = Global.Instance.Worker.Id;
                // The start and end times are passed through as strings, unparsed, so their format
                // is left to the caller and the server.
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                data["categoryId"] = categoryId;
                data["brandId"] = brandId;
                data["productNo"] = productNo;
                data["productName"] = productName;
                // subNo is sent under the same key name, as the caller gave it.
                data["subNo"] = subNo;
                param.Add("data", JsonUtils.Serialize(data));

                //添加签名
                param.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, param));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositProductInfo> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositProductInfo>>(response);
                // Code 0 returns the paged product rows. Any other code returns false and null
                // data.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // A local failure returns -1, and the exception is logged with the report name.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion

        #region 寄存查询-寄存商品存取汇总
        /// <summary>
        /// 寄存查询-寄存商品存取汇总
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="categoryId"></param>
        /// <param name="brandId"></param>
        /// <param name="productNo"></param>
        /// <param name="productName"></param>
        /// <param name="subNo"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> DepositProductSum(string storeId, string categoryId, string brandId, string productNo, string productName, String subNo, string startTime, string endTime, int pageNumber, int pageSize, string member)
        {
            // Same request as DepositProductQty but under "item.sum.rpt", with one extra member
            // filter.
            string functionName = "寄存查询-寄存商品存取汇总";

            Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>> result = null;

            try
            {
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "item.sum.rpt");

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                // The worker id again comes from the session, not from the caller.
                data["workerId"] = Global.Instance.Worker.Id;
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                data["categoryId"] = categoryId;
                data["brandId"] = brandId;
                data["productNo"] = productNo;
                data["productName"] = productName;
                // The member argument is sent under the key "memberQueryKeyWord", passed as given.
                data["memberQueryKeyWord"] = member;
                data["subNo"] = subNo;
                param.Add("data", JsonUtils.Serialize(data));

                //添加签名
                param.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, param));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositProductInfo> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositProductInfo>>(response);
                // The reply parses into the same DepositProductInfo page type as the quantity
                // report.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // Any exception in building, posting or parsing ends here with code -1.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositProductInfo>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion

        #region 寄存查询-取货记录
        /// <summary>
        /// 寄存查询-取货记录
        /// </summary>
        /// <param name="storeId">门店id</param>
        /// <param name="takeNo">取货单号</param>
        /// <param name="depositNo">寄存单号</param>
        /// <param name="workerNo">营业员编号</param>
        /// <param name="phone">手机号</param>
        /// <param name="productNo">商品编号</param>
        /// <param name="name">商品名称</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>> DepositTakeHistory(
            string storeId,string takeNo,string depositNo,string workerNo,string phone,string productNo,string name,string startTime, string endTime, int pageNumber, int pageSize)
        {
            // Pick-up history report. Several arguments are sent under different server keys, as
            // the assignments below show.
            string functionName = "寄存查询-取货记录";

            Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>> result = null;

            try
            {
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> param = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                param.Add("name", "pick.record.rpt");
           

                Dictionary<string, object> data = new Dictionary<string, object>();
                data["storeId"] = storeId;
                // The session worker's id is sent as workerId, while the caller's workerNo is sent
                // separately as a filter.
                data["workerId"] = Global.Instance.Worker.Id;
                data["startTime"] = startTime;
                data["workerNo"] = workerNo;
                data["endTime"] = endTime;
                data["pageNumber"] = pageNumber;
                data["pageSize"] = pageSize;
                // Argument names differ from the keys: takeNo goes out as pickTradeNo, depositNo
                // as tradeNo, name as productName and phone as mobile.
                data["pickTradeNo"] = takeNo;
                data["tradeNo"] = depositNo;
                data["productNo"] = productNo;
                data["productName"] = name;
                data["mobile"] = phone;
                param.Add("data", JsonUtils.Serialize(data));

                //添加签名
                param.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, param));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositTakeInfo> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositTakeInfo>>(response);
                // Code 0 returns the paged pick rows. Any other code returns false and null data.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // A local failure returns -1 with the fixed message.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositTakeInfo>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }
        #endregion
        #region 寄存查询-寄存记录
        /// <summary>
        /// 寄存查询-寄存记录
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns></returns>
        public Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>> DepositRecordRpt(DepositRecordParam param)
        {
            // Pages through deposit records.
            string functionName = "寄存查询-寄存记录";

            // The signature parameters are named "parameters" because the method argument already
            // uses the name param. A null argument throws when its fields are read, and the catch
            // turns that into the -1 result.
            Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>> result = null;

            try
            {
                // The endpoint is taken per call, the same way as in the other methods.
                var api = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.Eleven);

                //初始化请求参数
                SortedList<string, string> parameters = Common.Utils.OpenApiUtils.Instance.NewParameters(api);

                //业务请求参数
                parameters.Add("name", "deposit.record.rpt");


                Dictionary<string, object> data = new Dictionary<string, object>();
                // Two store ids are sent: optStoreId comes from the session's Authc store, and
                // storeId comes from the query object.
                data["optStoreId"] = Global.Instance.Authc.StoreId;
                data["storeId"] = param.StoreId;
                // The worker id comes from the session, while WorkerNo from the query object is
                // sent as its own filter.
                data["workerId"] = Global.Instance.Worker.Id;
                data["startTime"] = param.StartTime;
                data["endTime"] = param.EndTime;
                data["pageNumber"] = param.PageNumber;
                data["pageSize"] = param.PageSize;
                data["mobile"] = param.Mobile;
                data["storeAreaId"] = param.StoreAreaId;
                data["tradeNo"] = param.TradeNo;
                data["workerNo"] = param.WorkerNo;
                // The deposit type, store area and trade number are copied straight from the query
                // object, with no checks.
                data["depositType"] = param.DepositType;
                parameters.Add("data", JsonUtils.Serialize(data));

                //添加签名
                parameters.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(api, parameters));

                //调用API
                string response = HttpClientUtils.PostAsync(api, api.Url, parameters, 20);
                logger.Info(functionName + "返回结果：{0}", response);

                //解析响应结果
                BasePagerResponse<DepositRecordInfo> serverResponse = JsonUtils.Deserialize<BasePagerResponse<DepositRecordInfo>>(response);
                // Code 0 returns the paged record rows, and any other code returns the server's
                // code and message with null data.
                if (serverResponse.Code == 0)
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>>(true, serverResponse.Code, serverResponse.Msg, serverResponse.Data);
                }
                else
                {
                    result = new Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>>(false, serverResponse.Code, serverResponse.Msg, null);
                }
            }
            catch (Exception err)
            {
                // Any exception, including a null query object, returns -1 and is logged with the
                // report name.
                result = new Tuple<bool, int, string, BasePagerResponseData<DepositRecordInfo>>(false, -1, functionName + "查询发生异常", null);
                logger.Error(err, functionName + "查询发生异常");
            }

            return result;
        }

        #endregion

        /// <summary>
        /// 日志
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _lock = new object();

        /// <summary>
        /// 单例实例
        /// </summary>
        private static DepositOrderUtils _instance = null;
    }
}
