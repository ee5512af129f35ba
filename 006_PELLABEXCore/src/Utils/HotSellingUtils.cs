/*
 * Fetches the store's product sales ranking from the cloud API, stores it in
 * pos_product_hotselling and serves products from a cache in ranking order.
 * LoadConfigHotSellingProduct acts only when the setting hotSellingProductEnable is 2. In that
 * case it calls LoadHotSellingProduct, which calls HotSellingProductInfo, renumbers the result and
 * replaces the rows with LocalFlag 0; it then reloads a HotSelling cache list and sends a change
 * event. HotSellingProducts joins the cached rows to a product list, choosing rows by the same
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using NPoco;

namespace PELLABEX.Core.Utils
{
    public class HotSellingUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 云端查询热卖商品
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public static Tuple<bool, int, string, BasePagerResponseData<HotSelling>> HotSellingProductInfo(string startTime, string endTime)
        {
            // Success is true only for code 0. Any other code passes the server's code, message
            // and data through with false, and any exception, such as a failed request or an
            // unreadable reply, yields (false, -1, fixed message, null).
            Tuple<bool, int, string, BasePagerResponseData<HotSelling>> info = null;

            try
            {
                var openApi = OpenApiUtils.Instance.NextApi(ApiType.saas);

                var openParameter = OpenApiUtils.Instance.NewParameters(openApi);
                openParameter.Add("name", "assistant.product.saleamount.sort");
                var data = new Dictionary<string, object>();
                data["storeId"] = Global.Instance.Authc.StoreId;
                data["startTime"] = startTime;
                data["endTime"] = endTime;
                // Only the first page of 30 rows is requested.
                data.Add("pageNumber", 1);
                data.Add("pageSize", 30);

                openParameter.Add("data", JsonUtils.Serialize(data));
                // Sign receives the parameters that already hold name and data, so it is added
                // after them.
                openParameter.Add("sign", OpenApiUtils.Instance.Sign(openApi, openParameter));

                var responseMessage = HttpClientUtils.PostAsync(openApi, openApi.Url, openParameter, 20);
                var response = JsonUtils.Deserialize<BasePagerResponse<HotSelling>>(responseMessage);
                if (response.Code == 0)
                    info = new Tuple<bool, int, string, BasePagerResponseData<HotSelling>>(true, response.Code, response.Msg, response.Data);
                else
                    info = new Tuple<bool, int, string, BasePagerResponseData<HotSelling>>(false, response.Code, response.Msg, response.Data);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取热卖商品排行信息异常");
                info = new Tuple<bool, int, string, BasePagerResponseData<HotSelling>>(false, -1, "获取热卖商品排行信息异常,本次操作无效", null);

            }

            return info;
        }

        public static void LoadConfigHotSellingProduct()
        {
            if (Global.Instance.GlobalConfigIntValue("hotSellingProductEnable") == 2)
            {
                var days = Global.Instance.GlobalConfigIntValue("hotSellingProductDays");
                var endTime = DateTime.Now.ToString("yyyy-MM-dd");
                // With hotSellingProductDays set to 7, the range runs from seven days before today
                // to today, as yyyy-MM-dd strings.
                var startTime = DateTime.Now.AddDays(-days).ToString("yyyy-MM-dd");

                // Its result is ignored, so the cache reload and the event below follow even after
                // a failed download.
                LoadHotSellingProduct(startTime, endTime);

                //刷新缓存
                DataCacheManager.GetCacheList<HotSelling>(DataCacheEnum.Param_HotSellingProduct, true);
                EventsManager.MsgEvent.Send("hotSellingProduct:change", null, null);
            }
        }

        /// <summary>
        /// 热卖商品: the goods of the hand-picked rows (setting 1) or of the ranked ones (setting 2),
        /// in their order
        /// </summary>
        public static List<ProductExt> HotSellingProducts(List<ProductExt> products)
        {
            // Setting 1 picks rows with LocalFlag 1; any other setting picks LocalFlag 0, the flag
            // given to downloaded rows. Example: cached rows (B, order 2) and (A, order 1) with
            // products [A, B, C] give [A, B], and a row whose product is absent yields nothing.
            var localFlag = Global.Instance.GlobalConfigIntValue("hotSellingProductEnable") == 1 ? 1 : 0;
            return DataCacheManager.GetCacheList<HotSelling>(DataCacheEnum.HOTSELLING).Where(x => x.LocalFlag == localFlag).OrderBy(x => x.OrderNo)
                .SelectMany(x => products.Where(p => p.Id == x.ProductId)).ToList();
        }

        /// <summary>
        /// 下载热卖商品排行信息
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static Tuple<bool, string, List<HotSelling>> LoadHotSellingProduct(string startTime, string endTime)
        {
            Tuple<bool, string, List<HotSelling>> info = null;
            try
            {
                var responseInfo = HotSellingProductInfo(startTime, endTime);
                if (responseInfo.Item1)
                {
                    //下载成功
                    var listData = responseInfo.Item4.ListData;

                    //根据列表排序号重新设置
                    var items = new List<HotSelling>();

                    // OrderNo restarts at 1 and follows the order of the server's list.
                    var orderNo = 0;
                    foreach (var item in listData)
                    {
                        var data = new HotSelling();
                        data.ProductId = item.ProductId;
                        data.LocalFlag = 0;

                        orderNo++;
                        data.OrderNo = orderNo;
                        items.Add(data);
                    }

                    // Only LocalFlag 0 rows are replaced, so rows with other flags survive. If a
                    // save throws before Complete, disposing the uncompleted transaction undoes
                    // the delete as well.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                db.Execute("delete from pos_product_hotselling where localFlag = 0");
                                foreach (var item in items)
                                {
                                    db.Save(item);
                                }


                                tran.Complete();
                            }
                        }
                    }

                    // The tuple carries the server's list, not the renumbered rows. When the query
                    // reports failure, nothing is written and null is returned.
                    info = new Tuple<bool, string, List<HotSelling>>(true, "", listData);
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "下载热卖商品排行信息异常");
                info = new Tuple<bool, string, List<HotSelling>>(false, "下载热卖商品排行信息异常", null);
            }
            return info;

        }
    }

}
