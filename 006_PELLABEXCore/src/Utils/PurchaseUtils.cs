/*
 * Sends each purchasing request of the store along one path. A public method builds the data,
 * either a parameter object or a dictionary from Page and With, and passes it to Call with an API
 * name and an action text. Call serializes the data, adds name, data and sign to the open-API
 * parameters, posts them and reads the reply as an EntityResponse of the expected type; Execute
 * keeps only the outcome for calls whose data is not needed. The report methods share the Summary,
 * Details and ConsignSales helpers, and SettingDecimalSeparator reformats the returned rows for
 * display. The single shared instance keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Entity.Purchase.Order;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Purchasing at the store through the open API: purchase orders (采购单), purchase returns
    /// (采购退货单), joint-operation bills (联营账款单) and the purchase reports. Every call returns
    /// (succeeded, the server's code, the server's message[, the data]); a failed call has the
    /// code -1 and a message naming the action, and is logged.
    /// </summary>
    public class PurchaseUtils
    {
        /// <summary>
        /// Only exceptions inside Call are logged. An empty reply or a non-zero code is returned
        /// without logging.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        /// <summary>
        /// Created on the first use of Instance; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static PurchaseUtils _instance;

        public static PurchaseUtils Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both saw null from creating two instances.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new PurchaseUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        private PurchaseUtils()
        {
        }

        /// <summary>
        /// Shared by every call. Names go out camel-cased, dictionary keys included, so a
        /// "TicketId" key is sent as "ticketId". Null properties are left out, while integers and
        /// other value types are always written.
        /// </summary>
        private static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Posts the data (serialized with camel-case names) under the API name and reads the
        /// reply's code, message and data.
        /// </summary>
        private Tuple<bool, int, string, T> Call<T>(string apiName, object data, string action) where T : class
        {
            try
            {
                // The API entry is fetched for each call, and the name, data and sign below are
                // added to the parameters built for it.
                var api = OpenApiUtils.Instance.NextApi(ApiType.Base);
                var param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", apiName);
                // A null data becomes an empty object, so the request carries "{}" rather than
                // "null".
                param.Add("data", JsonConvert.SerializeObject(data ?? new object(), _settings));
                // The sign is computed from the parameters once name and data are in them. A
                // parameter added after this line would not be part of the sign.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                var json = HttpClientUtils.PostAsync(api, api.Url, param);
                // An empty reply is not parsed. It takes the no-result branch below, as does a
                // reply that deserializes to null.
                var response = string.IsNullOrEmpty(json) ? null : JsonUtils.Deserialize<EntityResponse<T>>(json);
                if (response == null)
                {
                    // For example, the action 新增采购单 yields (false, -1, "新增采购单没有返回结果", null).
                    return new Tuple<bool, int, string, T>(false, -1, action + "没有返回结果", null);
                }
                // Only code 0 means success. On any other code the server's own code and message
                // are passed through and the data is dropped; for example, a reply with code 5
                // gives (false, 5, its message, null).
                return new Tuple<bool, int, string, T>(response.Code == 0, response.Code, response.Msg, response.Code == 0 ? response.Data : null);
            }
            catch (Exception ex)
            {
                // Any failure in serializing, signing, posting or parsing lands here. The
                // exception is logged and the caller gets code -1 with the action text.
                logger.Error(ex, action + "发生异常");
                return new Tuple<bool, int, string, T>(false, -1, action + "发生异常", null);
            }
        }

        private Tuple<bool, int, string> Execute(string apiName, object data, string action)
        {
            // Call<object> is used only for its success flag, code and message; any data the reply
            // carries is discarded.
            var result = Call<object>(apiName, data, action);
            return new Tuple<bool, int, string>(result.Item1, result.Item2, result.Item3);
        }

        private static Dictionary<string, object> Page(int pageNumber, int pageSize)
        {
            // Both paging values are always put in, so a page number of 0 is sent as 0.
            return new Dictionary<string, object> { ["pageNumber"] = pageNumber, ["pageSize"] = pageSize };
        }

        /// <summary>Adds the filters that have a value.</summary>
        private static Dictionary<string, object> With(Dictionary<string, object> data, params object[] keyValues)
        {
            // Reads the arguments as key, value pairs; a trailing key with no value is ignored.
            // For example, With(Page(1, 20), "storeId", " ", "status", -1, "ticketId", null) gives
            // only pageNumber 1, pageSize 20 and status -1.
            for (int i = 0; i + 1 < keyValues.Length; i += 2)
            {
                var value = keyValues[i + 1];
                // Empty and whitespace-only text counts as no filter and is left out.
                if (value is string text && string.IsNullOrWhiteSpace(text))
                {
                    continue;
                }
                // Nulls are left out. Any non-null value that is not text, such as an int of -1 or
                // 0, is always kept.
                if (value != null)
                {
                    // Keys must be strings, or the cast throws in the caller before Call and its
                    // try are reached. A repeated key keeps its last value.
                    data[(string)keyValues[i]] = value;
                }
            }
            return data;
        }

        #region 采购单

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseLists>> PurchaseLists(PurchaseListsParam param)
        {
            // The filter object goes out whole, so its unset integers, PageNumber and PageSize
            // included, are sent as 0.
            return Call<BasePagerResponseData<PurchaseLists>>("purchase.order.list", param, "采购单列表查询");
        }

        /// <summary>The lines of the purchase order (TicketId).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseTickDetails>> PurchaseOrderDetail(PurchaseListsParam param)
        {
            // Uses the same filter type as the list, but reads the reply's rows as
            // PurchaseTickDetails.
            return Call<BasePagerResponseData<PurchaseTickDetails>>("purchase.order.detail", param, "采购单明细查询");
        }

        /// <summary>The audited purchase orders a receipt can be made against.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseLists>> PurchaseReceiptLists(PurchaseListsParam param)
        {
            // Reads the same row type as PurchaseLists, so RefStatusStr works on these rows too.
            return Call<BasePagerResponseData<PurchaseLists>>("purchase.order.receive.list", param, "可入库采购单查询");
        }

        /// <summary>The lines of the purchase order (TicketId) to receive against.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseReceiveOrderItem>> PurchaseReceiveOrderDetail(PurchaseListsParam param)
        {
            return Call<BasePagerResponseData<PurchaseReceiveOrderItem>>("purchase.order.receive.detail", param, "采购单入库明细查询");
        }

        public Tuple<bool, int, string, PurchaseAddOrderInfo> PurchaseOrderAdd(PurchaseOrderParam param)
        {
            // The reply's data is read as PurchaseAddOrderInfo and is null unless the code is 0.
            return Call<PurchaseAddOrderInfo>("purchase.order.add", param, "新增采购单");
        }

        public Tuple<bool, int, string, PurchaseAddOrderInfo> PurchaseOrderEdit(PurchaseOrderParam param)
        {
            return Call<PurchaseAddOrderInfo>("purchase.order.edit", param, "修改采购单");
        }

        /// <summary>Changes the order's status (Status "1" audits it).</summary>
        public Tuple<bool, int, string> PurchaseOrderUpdate(PurchaseOrderUpdateParam param)
        {
            return Execute("purchase.order.update", param, "更新采购单状态");
        }

        public Tuple<bool, int, string> PurchaseOrderDelete(string ticketId)
        {
            return Execute("purchase.order.delete", new Dictionary<string, object> { ["ticketId"] = ticketId }, "删除采购单");
        }

        #endregion

        #region 采购退货单

        /// <summary>
        /// The store's purchase returns made in the period, by number, status and audit status (-1
        /// for any); the rows have the fields of a dispatch return.
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<PELLABEX.Entity.Stock.DispatchReturnTicketLists>> PurchaseReturnTicketLists(string ticketNo, int status, int confirmStatus,
            int pageNumber, int pageSize, string startDate, string endDate)
        {
            // The store comes from Global.Instance.Store and is left out when no store is set.
            // status and confirmStatus are integers, so they are always sent, -1 included.
            var data = With(Page(pageNumber, pageSize), "storeId", Global.Instance.Store?.Id, "ticketNo", ticketNo, "status", status, "confirmStatus", confirmStatus,
                "startTime", startDate, "endTime", endDate);
            return Call<BasePagerResponseData<PELLABEX.Entity.Stock.DispatchReturnTicketLists>>("purchase.return.list", data, "采购退货单列表查询");
        }

        public Tuple<bool, int, string, Dictionary<string, object>> PurchaseReturnTicketDetail(string ticketId, int pageNumber, int pageSize)
        {
            var data = Page(pageNumber, pageSize);
            // ticketId is set directly rather than through With, so it is put in even when it is
            // empty.
            data["ticketId"] = ticketId;
            // The reply's data comes back as a raw dictionary with no typed mapping.
            return Call<Dictionary<string, object>>("purchase.return.detail", data, "采购退货单明细查询");
        }

        public Tuple<bool, int, string, Dictionary<string, object>> PurchaseReturnTicketAdd(Dictionary<string, object> ticket)
        {
            // The caller's dictionary is sent as built, with its keys camel-cased on the way out
            // like parameter names.
            return Call<Dictionary<string, object>>("purchase.return.add", ticket, "新增采购退货单");
        }

        public Tuple<bool, int, string, Dictionary<string, object>> PurchaseReturnTicketEdit(Dictionary<string, object> ticket)
        {
            return Call<Dictionary<string, object>>("purchase.return.edit", ticket, "修改采购退货单");
        }

        /// <summary>Changes the return's status (1 = audit).</summary>
        public Tuple<bool, int, string> PurchaseReturnTicketUpdate(string ticketId, int status)
        {
            // Both values are always sent, and status goes out as a number.
            return Execute("purchase.return.update", new Dictionary<string, object> { ["ticketId"] = ticketId, ["status"] = status }, "更新采购退货单状态");
        }

        public Tuple<bool, int, string> PurchaseReturnTicketDelete(string ticketId)
        {
            return Execute("purchase.return.delete", new Dictionary<string, object> { ["ticketId"] = ticketId }, "删除采购退货单");
        }

        #endregion

        #region 联营账款单

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYList>> PurchaseBillLYList(PurchaseBillLYParam param)
        {
            // The filter goes out whole, including Status and SettleStatus, which are always sent
            // as numbers.
            return Call<BasePagerResponseData<PurchaseBillLYList>>("purchase.bill.ly.list", param, "联营账款单列表查询");
        }

        /// <summary>The bill's head (in Ticket).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYHeadInfo>> PurchaseBillInfo(PurchaseBillLYParam param)
        {
            // Reads the bill's head as a paged reply, with the same filter type as the list.
            return Call<BasePagerResponseData<PurchaseBillLYHeadInfo>>("purchase.bill.ly.info", param, "联营账款单查询");
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>> PurchaseBillLYDetails(PurchaseBillLYParam param)
        {
            return Call<BasePagerResponseData<PurchaseBillLYDetails>>("purchase.bill.ly.detail", param, "联营账款单明细查询");
        }

        /// <summary>
        /// The supplier's joint sales in the store over the period, with the bill's totals; BillNo
        /// names a bill of the same supplier still waiting for audit.
        /// </summary>
        public Tuple<bool, int, string, PurchaseBillLYCalculateData> PurchaseBillCalculate(PurchaseBillLYParam param)
        {
            // BillNo and ResponseInfo are read alongside the paged lines. The data is null when
            // the code is not 0.
            return Call<PurchaseBillLYCalculateData>("purchase.bill.ly.calculate", param, "计算联营账款单");
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>> PurchaseBillSave(PurchaseBillLYParam param)
        {
            // Reads the reply as the calculation type and returns it typed as its paged base. On
            // failure Item4 is null.
            var result = Call<PurchaseBillLYCalculateData>("purchase.bill.ly.add", param, "保存联营账款单");
            return new Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>>(result.Item1, result.Item2, result.Item3, result.Item4);
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>> PurchaseBillLYUpdate(PurchaseBillLYParam param)
        {
            // Reads the reply the same way as PurchaseBillSave, under the edit API.
            var result = Call<PurchaseBillLYCalculateData>("purchase.bill.ly.edit", param, "修改联营账款单");
            return new Tuple<bool, int, string, BasePagerResponseData<PurchaseBillLYDetails>>(result.Item1, result.Item2, result.Item3, result.Item4);
        }

        public Tuple<bool, int, string> PurchaseBillLYAudit(string ticketId, string confirmUser)
        {
            // Sends only ticketId and confirmUser; the bill itself is not sent again.
            return Execute("purchase.bill.ly.audit", new Dictionary<string, object> { ["ticketId"] = ticketId, ["confirmUser"] = confirmUser }, "审核联营账款单");
        }

        public Tuple<bool, int, string> PurchaseBillLYDelete(string ticketId)
        {
            return Execute("purchase.bill.ly.delete", new Dictionary<string, object> { ["ticketId"] = ticketId }, "删除联营账款单");
        }

        #endregion

        #region 报表

        /// <summary>
        /// Shared by the six summary reports, all of which read their rows as PurchaseSumInfoList.
        /// </summary>
        private Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> Summary(string apiName, string action, Dictionary<string, object> data)
        {
            return Call<BasePagerResponseData<PurchaseSumInfoList>>(apiName, data, action);
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummaryStore(string storeId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // With drops empty or whitespace filters, so passing "" for storeId leaves it out of
            // the request.
            return Summary("purchase.rpt.store", "采购汇总-门店汇总查询", With(Page(pageNumber, pageSize), "storeId", storeId, "startTime", startDate, "endTime", endDate));
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummaryStoreData(string storeId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // Same filters as the store summary, under the day API.
            return Summary("purchase.rpt.store.day", "采购汇总-门店日汇总查询", With(Page(pageNumber, pageSize), "storeId", storeId, "startTime", startDate, "endTime", endDate));
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummarySupplier(string supplierId, string storeId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // supplierId and storeId are each sent only when they have text.
            return Summary("purchase.rpt.supplier", "采购汇总-供应商汇总查询", With(Page(pageNumber, pageSize), "supplierId", supplierId, "storeId", storeId, "startTime", startDate, "endTime", endDate));
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummaryBrand(string brandId, string storeId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            return Summary("purchase.rpt.brand", "采购汇总-品牌汇总查询", With(Page(pageNumber, pageSize), "brandId", brandId, "storeId", storeId, "startTime", startDate, "endTime", endDate));
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummaryProduct(string storeId, string categoryId, string brandId, string productNo, string productName, string subNo, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // Seven text filters plus the period, each sent only when it has text.
            return Summary("purchase.rpt.product", "采购汇总-商品汇总查询", With(Page(pageNumber, pageSize), "storeId", storeId, "categoryId", categoryId, "brandId", brandId,
                "productNo", productNo, "productName", productName, "subNo", subNo, "supplierId", supplierId, "startTime", startDate, "endTime", endDate));
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseSumInfoList>> PurchaseSummaryStoreProduct(string storeId, string productNo, string subNo, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // The same filtering applies; the paging values are always sent.
            return Summary("purchase.rpt.store.product", "采购汇总-门店商品汇总查询", With(Page(pageNumber, pageSize), "storeId", storeId, "productNo", productNo, "subNo", subNo,
                "supplierId", supplierId, "startTime", startDate, "endTime", endDate));
        }

        private Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>> Details(string apiName, string action, string ticketNo, string categoryId, string brandId,
            string codeKey, string code, string productName, string subNo, string storeId, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // codeKey names the product-code filter, so one helper serves receipts, keyed by
            // barCode, and returns and gifts, keyed by productNo.
            var data = With(Page(pageNumber, pageSize), "ticketNo", ticketNo, "categoryId", categoryId, "brandId", brandId, codeKey, code, "productName", productName,
                "subNo", subNo, "storeId", storeId, "supplierId", supplierId, "startTime", startDate, "endTime", endDate);
            return Call<BasePagerResponseData<PurchaseDetailInfoList>>(apiName, data, action);
        }

        /// <summary>采购入库明细: the received lines of the audited receipts.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>> PurchaseReceiptDetail(string ticketNo, string categoryId, string brandId, string barCode, string productName,
            string subNo, string storeId, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // The code filter goes out as barCode.
            return Details("purchase.rpt.receive.detail", "采购入库明细查询", ticketNo, categoryId, brandId, "barCode", barCode, productName, subNo, storeId, supplierId, startDate, endDate, pageNumber, pageSize);
        }

        /// <summary>采购退货明细: the returned lines of the audited returns.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>> PurchaseReturnDetail(string ticketNo, string categoryId, string brandId, string productNo, string productName,
            string subNo, string storeId, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // The code filter goes out as productNo.
            return Details("purchase.rpt.return.detail", "采购退货明细查询", ticketNo, categoryId, brandId, "productNo", productNo, productName, subNo, storeId, supplierId, startDate, endDate, pageNumber, pageSize);
        }

        /// <summary>采购赠品明细: the gift lines of the audited receipts.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<PurchaseDetailInfoList>> PurchaseGiftDetail(string ticketNo, string categoryId, string brandId, string productNo, string productName,
            string subNo, string storeId, string supplierId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            return Details("purchase.rpt.gift.detail", "采购赠品明细查询", ticketNo, categoryId, brandId, "productNo", productNo, productName, subNo, storeId, supplierId, startDate, endDate, pageNumber, pageSize);
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseCategorySumInfo>> PurchaseRptStoreCategory(PurchaseStoreCategoryParam param)
        {
            // The filter object goes out whole, so an unset page goes out as 0.
            return Call<BasePagerResponseData<PurchaseCategorySumInfo>>("purchase.rpt.store.category", param, "采购汇总-门店类别汇总查询");
        }

        public Tuple<bool, int, string, BasePagerResponseData<PurchaseCategorySumInfo>> PurchaseRptCategorySummary(PurchaseStoreCategoryParam param)
        {
            // Same filter type and row type as the store-category report, under the category API.
            return Call<BasePagerResponseData<PurchaseCategorySumInfo>>("purchase.rpt.category", param, "采购汇总-类别汇总查询");
        }

        private Tuple<bool, int, string, BasePagerResponseData<ConsignSaleInfo>> ConsignSales(string apiName, string action, string storeId, string productNo, string subNo, string productName, string salesType, string salesSign,
            string supplierId, string brandId, string categoryId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // salesSign goes out under "saleSign", while salesType keeps "salesType"; the other
            // keys match their parameters.
            var data = With(Page(pageNumber, pageSize), "storeId", storeId, "productNo", productNo, "subNo", subNo, "productName", productName, "salesType", salesType,
                "saleSign", salesSign, "supplierId", supplierId, "brandId", brandId, "categoryId", categoryId, "startTime", startDate, "endTime", endDate);
            return Call<BasePagerResponseData<ConsignSaleInfo>>(apiName, data, action);
        }

        /// <summary>代销 (consignment) sales.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<ConsignSaleInfo>> DXSalesQuery(string storeId, string productNo, string subNo, string productName, string salesType, string salesSign,
            string supplierId, string brandId, string categoryId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            // Differs from LYSalesQuery only in the API name and action text.
            return ConsignSales("purchase.rpt.dx.sales", "代销销售查询", storeId, productNo, subNo, productName, salesType, salesSign, supplierId, brandId, categoryId, startDate, endDate, pageNumber, pageSize);
        }

        /// <summary>联营 (joint-operation) sales.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<ConsignSaleInfo>> LYSalesQuery(string storeId, string productNo, string subNo, string productName, string salesType, string salesSign,
            string supplierId, string brandId, string categoryId, string startDate, string endDate, int pageNumber, int pageSize)
        {
            return ConsignSales("purchase.rpt.ly.sales", "联营销售查询", storeId, productNo, subNo, productName, salesType, salesSign, supplierId, brandId, categoryId, startDate, endDate, pageNumber, pageSize);
        }

        /// <summary>扣率代销 (consignment at a deduction rate) sales.</summary>
        public Tuple<bool, int, string, BasePagerResponseData<KLDXInfo>> KLDXSalesQuery(KLDXParam param)
        {
            // KLDXParam is sent whole with the shared settings.
            return Call<BasePagerResponseData<KLDXInfo>>("purchase.rpt.kldx.sales", param, "扣率代销销售查询");
        }

        public Tuple<bool, int, string, BasePagerResponseData<SupperSummaryListInfo>> SupplierPaySummaryRptQuery(SupplierPaySummaryParam param)
        {
            // SupplierPaySummaryParam is sent whole, and the rows are read as
            // SupperSummaryListInfo.
            return Call<BasePagerResponseData<SupperSummaryListInfo>>("supplier.pay.summary.rpt", param, "供应商往来汇总查询");
        }

        public Tuple<bool, int, string, BasePagerResponseData<SupplierPayDetailInfo>> SupplierPayDetailsRptQuery(SupplierDetailsParam param)
        {
            // The rows are read as SupplierPayDetailInfo, whose amount fields
            // SettingDecimalSeparator can rewrite.
            return Call<BasePagerResponseData<SupplierPayDetailInfo>>("supplier.pay.detail.rpt", param, "供应商往来明细查询");
        }

        #endregion

        /// <summary>
        /// Matched at the end of a property name, ordinally and case-sensitively. SaleAmount and
        /// GiftQty match, while PurchaseTax and WarehouseStock do not, and neither would a name
        /// ending in lowercase "qty".
        /// </summary>
        private static readonly string[] _numberSuffixes = { "Amount", "Price", "Quantity", "Qty", "Rate", "Money" };

        /// <summary>
        /// Shows the amounts, prices, quantities and rates of the rows with two decimals and
        /// thousands separators: text properties so named that hold a number are rewritten
        /// ("1234.5" becomes "1,234.50"), decimal ones are rounded to two places.
        /// </summary>
        public void SettingDecimalSeparator<T>(List<T> rows)
        {
            // A null or empty list returns at once with nothing changed.
            if (rows == null || rows.Count == 0)
            {
                return;
            }
            // The property list is built once per call from the static type T, not from each row's
            // runtime type, so members that only a derived row type declares are not touched.
            // Read-only properties and indexers are excluded.
            var properties = typeof(T).GetProperties()
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && _numberSuffixes.Any(s => p.Name.EndsWith(s, StringComparison.Ordinal)))
                .ToList();
            foreach (var row in rows)
            {
                // Null rows are skipped, not treated as errors.
                if (row == null)
                {
                    continue;
                }
                foreach (var p in properties)
                {
                    // Only string and decimal properties are changed; int, decimal? and other
                    // types can match by name but are left alone.
                    if (p.PropertyType == typeof(string))
                    {
                        var text = p.GetValue(row) as string;
                        // Commas are stripped before parsing with the invariant culture, so
                        // already formatted text parses back to the same number and a second run
                        // gives the same result. Text that is not a number stays as it is; for
                        // example, "1,234.567" parses as 1234.567.
                        if (!string.IsNullOrWhiteSpace(text) && decimal.TryParse(text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                        {
                            // N2 with the invariant culture uses "," for thousands and "." for
                            // decimals whatever the machine's culture, so 1234.567 is written
                            // "1,234.57" and -5 is written "-5.00".
                            p.SetValue(row, number.ToString("N2", CultureInfo.InvariantCulture));
                        }
                    }
                    else if (p.PropertyType == typeof(decimal))
                    {
                        // Rounds half away from zero, so 2.345 becomes 2.35 and -2.345 becomes
                        // -2.35. The value stays a number, so no separators are added.
                        p.SetValue(row, Math.Round((decimal)p.GetValue(row), 2, MidpointRounding.AwayFromZero));
                    }
                }
            }
        }
    }
}
