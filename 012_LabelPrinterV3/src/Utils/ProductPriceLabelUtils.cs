using System;
using System.Collections.Generic;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;

namespace LabelPrinterV3.Utils
{
    /// <summary>
    /// 标价签单 and 调价单 through the cloud's open API, in the form of PurchaseReceiptUtils: each
    /// call returns (success, message, data) and never throws. The method names follow the API's
    /// "product.adjustPrice.*" names; no server answers here, so every call ends in its failure
    /// branch.
    /// </summary>
    public class ProductPriceLabelUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The store's price label tickets.
        /// </summary>
        public static Tuple<bool, string, List<ProductPriceLabelTicketResponse>> TicketList(string storeId)
        {
            var data = new Dictionary<string, object>();
            data["storeId"] = storeId;
            data["pageNumber"] = 1;
            data["pageSize"] = 200;
            return PagedList<ProductPriceLabelTicketResponse>("product.priceLabel.list", data, "标价签单列表");
        }

        /// <summary>
        /// The lines of one price label ticket.
        /// </summary>
        public static Tuple<bool, string, List<ProductPriceLabelTicketDetailResponse>> TicketDetailList(string ticketId)
        {
            var data = new Dictionary<string, object>();
            data["ticketId"] = ticketId;
            data["pageNumber"] = 1;
            data["pageSize"] = 2000;
            return PagedList<ProductPriceLabelTicketDetailResponse>("product.priceLabel.detail", data, "标价签单明细");
        }

        /// <summary>
        /// The store's adjust price tickets.
        /// </summary>
        public static Tuple<bool, string, List<AdjustPriceTicketResponse>> AdjustPriceTicketList(string storeId)
        {
            var data = new Dictionary<string, object>();
            data["storeId"] = storeId;
            data["pageNumber"] = 1;
            data["pageSize"] = 200;
            return PagedList<AdjustPriceTicketResponse>("product.adjustPrice.list", data, "调价单列表");
        }

        /// <summary>
        /// The lines of one adjust price ticket.
        /// </summary>
        public static Tuple<bool, string, List<AdjustPriceTicketDetailResponse>> AdjustPriceTicketDetailList(string ticketId)
        {
            var data = new Dictionary<string, object>();
            data["ticketId"] = ticketId;
            data["pageNumber"] = 1;
            data["pageSize"] = 2000;
            return PagedList<AdjustPriceTicketDetailResponse>("product.adjustPrice.detail", data, "调价单明细");
        }

        /// <summary>
        /// Counts one more print on each of the price label tickets.
        /// </summary>
        public static Tuple<bool, string> UpdatePriceLabelNum(List<long> ticketIds)
        {
            string action = "更新价签打印次数";
            try
            {
                var data = new Dictionary<string, object>();
                data["ids"] = ticketIds;
                var response = JsonUtils.Deserialize<BaseResponse>(Post("product.priceLabel.printNum", data));
                return new Tuple<bool, string>(response != null && response.Code == 0, response == null ? action + "失败" : response.Msg);
            }
            catch (Exception ex)
            {
                logger.Error(ex, action + "发生异常");
                return new Tuple<bool, string>(false, action + "发生异常");
            }
        }

        private static Tuple<bool, string, List<T>> PagedList<T>(string name, Dictionary<string, object> data, string action)
        {
            try
            {
                var response = JsonUtils.Deserialize<BasePagerResponse<T>>(Post(name, data));
                if (response != null && response.Code == 0)
                {
                    return new Tuple<bool, string, List<T>>(true, response.Msg, response.Data == null ? new List<T>() : response.Data.ListData);
                }
                return new Tuple<bool, string, List<T>>(false, response == null ? action + "查询失败" : response.Msg, null);
            }
            catch (Exception ex)
            {
                logger.Error(ex, action + "查询发生异常");
                return new Tuple<bool, string, List<T>>(false, action + "查询发生异常", null);
            }
        }

        private static string Post(string name, Dictionary<string, object> data)
        {
            var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
            var param = OpenApiUtils.Instance.NewParameters(api);
            param.Add("name", name);
            param.Add("data", JsonUtils.Serialize(data));
            param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
            return HttpClientUtils.PostAsync(api, api.Url, param);
        }
    }
}
