/*
 * Every paged or whole-kind download goes through Page: Request adds tenant and store ids and
 * signs the call, ReadAnswer sets Success and Message from the answer's code, ReadPage takes out
 * the rows and page numbers, and KeepRows turns the rows into SQL queued on the shared cache.
 * Exceptions inside these steps are caught and turned into a failed notice by Fail, so callers get
 * a notice instead of an exception. The single instance keeps three pieces of state: the SQL queue
 * and the set of emptied tables, which InitCache resets, and the column lists per table, which
 * last as long as the instance.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PELLABEX.Component
{
    /// <summary>
    /// Fetches the till's base data from the server, one kind and one page at a time, for the
    /// download screen. Each answer's rows are kept as parameterised SQL in Cache() (the first
    /// rows of a kind in a download also empty its table), and the screen writes them all in one
    /// transaction when the whole download succeeded. Every call answers a DownloadNotify saying
    /// whether the page came and, for paged kinds, which page of how many it was.
    /// </summary>
    public class DownloadApi
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// One shared instance, so every caller adds to the same queue and the same set of emptied
        /// tables.
        /// </summary>
        private static readonly DownloadApi _instance = new DownloadApi();

        public static DownloadApi Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// InitCache replaces this queue instead of emptying it, so a queue obtained earlier from
        /// Cache() keeps the SQL of the earlier download.
        /// </summary>
        private ConcurrentQueue<DownloadSqlCache> _cache = new ConcurrentQueue<DownloadSqlCache>();

        /// <summary>
        /// Tables already emptied in this download, so later pages add to them.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _clearedTables = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// The columns of each local table, read once from the database.
        /// </summary>
        private readonly ConcurrentDictionary<string, HashSet<string>> _tableColumns = new ConcurrentDictionary<string, HashSet<string>>();

        /// <summary>
        /// Reads the columns of a local table; replaceable so the rules can be tried without a
        /// database.
        /// </summary>
        internal Func<string, IEnumerable<string>> ColumnReader { get; set; } = ReadTableColumns;

        /// <summary>
        /// Starts a new download: forgets the SQL kept so far and which tables were emptied.
        /// </summary>
        public void InitCache()
        {
            _cache = new ConcurrentQueue<DownloadSqlCache>();
            // With the set empty again, the first rows of each replaced table in the next download
            // queue a DELETE once more.
            _clearedTables.Clear();
        }

        /// <summary>
        /// The SQL kept since InitCache, in the order the rows came.
        /// </summary>
        public ConcurrentQueue<DownloadSqlCache> Cache()
        {
            // Returns the live queue: rows kept after this call also appear in it.
            return _cache;
        }

        #region 数据版本

        /// <summary>
        /// The server's version of each kind of data (dataType, dataVersion), to compare with the
        /// local pos_data_version before deciding what to download.
        /// </summary>
        public Tuple<DownloadNotify, List<Dictionary<string, string>>> DownloadServerDataVersion()
        {
            var notify = NewNotify("DataVersion");
            var versions = new List<Dictionary<string, string>>();
            try
            {
                var data = Request("download.data.version", new Dictionary<string, object>(), notify);
                if (notify.Success)
                {
                    // The answer may be a page object with a list or a bare array; anything else
                    // leaves rows null and adds no versions.
                    var rows = data is JObject page ? page["list"] as JArray : data as JArray;
                    foreach (var row in rows?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
                    {
                        // Each field becomes a string; a JSON null stays null instead of turning
                        // into text, and nested values become their JSON text.
                        versions.Add(row.Properties().ToDictionary(p => p.Name, p => p.Value.Type == JTokenType.Null ? null : p.Value.ToString()));
                    }
                    // Replaces the generic success message from ReadAnswer with the number of
                    // versions read.
                    notify.Message = string.Format("获取服务端数据版本{0}项", versions.Count);
                    // Only set on success; after a failed answer the previous list of data types
                    // stays in place.
                    Global.Instance.DownloadDataType = NewerDataTypes(versions);
                }
            }
            catch (Exception ex)
            {
                // Also catches errors from the local database read in NewerDataTypes; versions can
                // then be partly filled even though the notice is a failure.
                Fail(notify, ex);
            }
            return new Tuple<DownloadNotify, List<Dictionary<string, string>>>(notify, versions);
        }

        /// <summary>
        /// The server's data types whose version pos_data_version does not hold: what an
        /// incremental download fetches.
        /// </summary>
        private static List<string> NewerDataTypes(List<Dictionary<string, string>> versions)
        {
            List<DataVersion> local;
            using (var db = Global.Instance.OpenDataBase)
            {
                // The local versions are read in one query, and the connection is closed before
                // the comparison.
                local = db.Fetch<DataVersion>();
            }
            // A server row is kept unless some local row has the same dataType and exactly the
            // same version string. For example, server Product with version 5 against local
            // Product 4 is kept, while against local Product 5 it is dropped. Rows without
            // dataType are skipped, and rows without dataVersion are always kept.
            return versions.Where(v => v.ContainsKey("dataType") && !local.Any(l => l.DataType == v["dataType"] && v.TryGetValue("dataVersion", out var version) && l.Version == version))
                .Select(v => v["dataType"]).ToList();
        }

        #endregion

        #region 商品

        /// <summary>
        /// Only the notice is returned; the page's rows have already been queued as SQL by Page.
        /// </summary>
        public DownloadNotify DownloadProduct(int pageNumber, int pageSize) => Page("download.product", "Product", "pos_product", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadStoreProduct(int pageNumber, int pageSize) => Page("download.store.product", "StoreProduct", "pos_store_product", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductSpec(int pageNumber, int pageSize) => Page("download.product.spec", "ProductSpec", "pos_product_spec", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductContact(int pageNumber, int pageSize) => Page("download.product.contact", "ProductContact", "pos_product_contact", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductCode(int pageNumber, int pageSize) => Page("download.product.code", "ProductCode", "pos_product_code", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductUnit(int pageNumber, int pageSize) => Page("download.product.unit", "ProductUnit", "pos_product_unit", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductCategory(int pageNumber, int pageSize) => Page("download.product.category", "ProductCategory", "pos_product_category", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductBrand(int pageNumber, int pageSize) => Page("download.product.brand", "ProductBrand", "pos_product_brand", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadProductPlus(int pageNumber, int pageSize) => Page("download.product.plus", "PlusProduct", "pos_product_plus", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadElemeProductMapping(int pageNumber, int pageSize) => Page("download.mapping.product.eleme", "ElemeProductMapping", "pos_mapping_product_eleme", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadMakeCategory(int pageNumber, int pageSize) => Page("download.make.category", "MakeCategory", "pos_make_category", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadMakeInfo(int pageNumber, int pageSize) => Page("download.make.info", "MakeInfo", "pos_make_info", pageNumber, pageSize).Item1;

        /// <summary>
        /// Kitchen print plans; incremental pages add to the plans kept instead of replacing them.
        /// </summary>
        public DownloadNotify DownloadKitPlan(int pageNumber, int pageSize, bool incremental) => Page("download.kit.plan", "Kit_Plan", "pos_kit_plan", pageNumber, pageSize, null, !incremental).Item1;

        /// <summary>
        /// Uses the default replace, so pos_kit_plan_product is emptied before its first page even
        /// when the plans are fetched incrementally.
        /// </summary>
        public DownloadNotify DownloadKitPlanProduct(int pageNumber, int pageSize) => Page("download.kit.plan.product", "Kit_Plan", "pos_kit_plan_product", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadPrintImg(int pageNumber, int pageSize) => Page("download.print.img", "PrintImg", "pos_print_img", pageNumber, pageSize).Item1;

        #endregion

        #region 门店、员工

        public DownloadNotify DownloadStoreInfo(int pageNumber, int pageSize) => Page("download.store.info", "Store", "pos_store_info", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadWarehouse(int pageNumber, int pageSize) => Page("download.warehouse", "Warehouse", "pos_warehouse", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadSupplier(int pageNumber, int pageSize) => Page("download.supplier", "Supplier", "pos_supplier", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadCustomer(int pageNumber, int pageSize) => Page("download.customer", "Customer", "pos_customer", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadPayMode(int pageNumber, int pageSize) => Page("download.pay.mode", "PayMode", "pos_pay_mode", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadWorker(int pageNumber, int pageSize) => Page("download.worker", "Worker", "pos_worker", pageNumber, pageSize).Item1;

        /// <summary>
        /// The worker tables all report under the cache name Worker, so their notices and messages
        /// only differ in page numbers and counts.
        /// </summary>
        public DownloadNotify DownloadWorkerRole(int pageNumber, int pageSize) => Page("download.worker.role", "Worker", "pos_worker_role", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadWorkerPosModule(int pageNumber, int pageSize) => Page("download.worker.module", "Worker", "pos_worker_module", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadWorkerData(int pageNumber, int pageSize) => Page("download.worker.data", "Worker", "pos_worker_data", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadWorkerStoreRuleData(int pageNumber, int pageSize) => Page("download.worker.store.rule", "Worker", "pos_worker_store_rule", pageNumber, pageSize).Item1;

        /// <summary>
        /// A page size of 0 sends no paging fields, and the whole kind comes in one answer.
        /// </summary>
        public DownloadNotify DownloadSalesSetting() => Page("download.line.sales.setting", "System_Config", "pos_line_sales_setting", 0, 0).Item1;

        public DownloadNotify DownloadBaseparameter(int pageNumber, int pageSize) => Page("download.base.parameter", "Baseparameter", "pos_base_parameter", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadPlateform(int pageNumber, int pageSize) => Page("download.plateform", "Platform", "pos_plateform", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadViceScreen(int pageNumber, int pageSize) => Page("download.advert.media", "ViceScreen", "pos_advert_media", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadViceScreenCaption(int pageNumber, int pageSize) => Page("download.advert.caption", "ViceScreen", "pos_advert_caption", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadPaymentParameter() => Page("download.payment.parameter", "AggregatePayment", "pos_payment_parameter", 0, 0).Item1;

        /// <summary>
        /// The cashier's function buttons (pos_module) and hotkeys (pos_hook_key).
        /// </summary>
        public DownloadNotify DownloadModule() => Page("download.module", "Module", "pos_module", 0, 0).Item1;

        public DownloadNotify DownloadHookKey() => Page("download.hook.key", "Module", "pos_hook_key", 0, 0).Item1;

        public DownloadNotify DownloadPaymentGroupParameter() => Page("download.payment.group.parameter", "AggregatePayment", "pos_payment_group_parameter", 0, 0).Item1;

        #endregion

        #region 促销

        /// <summary>
        /// One page of promotion tickets, with the tickets themselves so their details can be
        /// fetched by id.
        /// </summary>
        public Tuple<DownloadNotify, List<PromotionTicket>> DownloadPromotionTicket(int pageNumber, int pageSize)
        {
            var page = Page("download.promotion.ticket", "Promotion_Ticket", "pos_promotion_ticket", pageNumber, pageSize);
            // The tickets are built from the same rows that were queued; after a failure the list
            // is empty.
            return new Tuple<DownloadNotify, List<PromotionTicket>>(page.Item1, page.Item2.Select(x => x.ToObject<PromotionTicket>()).ToList());
        }

        public DownloadNotify DownloadPromotionGiftProduct(string ids, int pageNumber, int pageSize) => Page("download.promotion.gift.product", "Promotion_Ticket", "pos_promotion_gift_product", pageNumber, pageSize, TicketIds(ids)).Item1;

        public DownloadNotify DownloadPromotionMixRule(string ids, int pageNumber, int pageSize) => Page("download.promotion.mix.rule", "Promotion_Ticket", "pos_promotion_mix_rule", pageNumber, pageSize, TicketIds(ids)).Item1;

        public DownloadNotify DownloadPromotionProduct(string ids, int pageNumber, int pageSize) => Page("download.promotion.product", "Promotion_Ticket", "pos_promotion_product", pageNumber, pageSize, TicketIds(ids)).Item1;

        public DownloadNotify DownloadPromotionBrand(string ids, int pageNumber, int pageSize) => Page("download.promotion.brand", "Promotion_Ticket", "pos_promotion_brand", pageNumber, pageSize, TicketIds(ids)).Item1;

        public DownloadNotify DownloadPromotionCategory(string ids, int pageNumber, int pageSize) => Page("download.promotion.category", "Promotion_Ticket", "pos_promotion_category", pageNumber, pageSize, TicketIds(ids)).Item1;

        public DownloadNotify DownloadPromotionProductBlack(string ids, int pageNumber, int pageSize) => Page("download.promotion.product.black", "Promotion_Ticket", "pos_promotion_product_black", pageNumber, pageSize, TicketIds(ids)).Item1;

        private static Dictionary<string, object> TicketIds(string ids)
        {
            // A null ids value is sent as an empty string, never as null.
            return new Dictionary<string, object> { { "ticketIds", ids ?? string.Empty } };
        }

        #endregion

        #region 会员

        /// <summary>
        /// The member settings (pos_line_system_set), handed back too since the download reads
        /// memberNotOnLine from them.
        /// </summary>
        public Tuple<List<LineSystemSet>, DownloadNotify> DownloadMemberSetting()
        {
            var page = Page("download.line.system.set", "MemberServer", "pos_line_system_set", 0, 0);
            // Unlike the other tuple results, the list comes first and the notice second.
            return new Tuple<List<LineSystemSet>, DownloadNotify>(page.Item2.Select(x => x.ToObject<LineSystemSet>()).ToList(), page.Item1);
        }

        /// <summary>
        /// Members for use offline. With the local data version the server sends only what changed
        /// since, and the members kept stay; without one all members come and replace them.
        /// </summary>
        public Tuple<DownloadNotify, List<Member>> DownloadMemberInfo(int pageNumber, int pageSize, string localVersion)
        {
            // A null local version is sent as an empty string.
            var extra = new Dictionary<string, object> { { "version", localVersion ?? string.Empty } };
            // The version also decides replace: with a version such as "12", replace is false and
            // the kept members stay while changes are added; with a null or empty version,
            // pos_member is emptied before the first page.
            var page = Page("download.member", "MemberServer_Member", "pos_member", pageNumber, pageSize, extra, string.IsNullOrEmpty(localVersion));
            return new Tuple<DownloadNotify, List<Member>>(page.Item1, page.Item2.Select(x => x.ToObject<Member>()).ToList());
        }

        public DownloadNotify DownloadMemberLevel() => Page("download.member.level", "MemberServer_Level", "pos_member_level", 0, 0).Item1;

        public DownloadNotify DownloadMemberLevelCategoryDiscount() => Page("download.member.level.category.discount", "MemberServer_Level", "pos_member_level_category_discount", 0, 0).Item1;

        public DownloadNotify DownloadMemberType() => Page("download.member.type", "MemberServer_Type", "pos_member_type", 0, 0).Item1;

        public DownloadNotify DownloadMemberTag() => Page("download.member.tag", "MemberServer_Tag", "pos_member_tag", 0, 0).Item1;

        public DownloadNotify DownloadMemberTagGroup() => Page("download.member.tag.group", "MemberServer_Tag", "pos_member_tag_group", 0, 0).Item1;

        public DownloadNotify DownloadMemberPointRule() => Page("download.member.point.rule", "MemberServer_Point", "pos_member_point_rule", 0, 0).Item1;

        public DownloadNotify DownloadMemberPointRuleBrand() => Page("download.member.point.rule.brand", "MemberServer_Point", "pos_member_point_rule_brand", 0, 0).Item1;

        public DownloadNotify DownloadMemberPointRuleCategory() => Page("download.member.point.rule.category", "MemberServer_Point", "pos_member_point_rule_category", 0, 0).Item1;

        public DownloadNotify DownloadMemberCardType() => Page("download.member.card.type", "Member_CardType", "pos_member_card_type", 0, 0).Item1;

        public DownloadNotify DownloadMemberCardTypeConsumeRange(int pageNumber, int pageSize) => Page("download.member.card.type.consume.range", "Member_CardType", "pos_member_card_type_consume_range", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadMemberSmallRechargeMarket() => Page("download.small.recharge.marketing", "MemberServer_RechargeSetting", "pos_small_recharge_marketing", 0, 0).Item1;

        public DownloadNotify DownloadTimesCountProject(int pageNumber, int pageSize) => Page("download.times.count.project", "Times_Count", "pos_times_count_project", pageNumber, pageSize).Item1;

        public DownloadNotify DownloadTimesCountProjectDetail(int pageNumber, int pageSize) => Page("download.times.count.project.detail", "Times_Count", "pos_times_count_project_detail", pageNumber, pageSize).Item1;

        #endregion

        #region 下载与入库

        private static DownloadNotify NewNotify(string cacheName)
        {
            return new DownloadNotify { CacheName = cacheName };
        }

        /// <summary>
        /// Overwrites whatever ReadAnswer set, and the message carries the exception text.
        /// </summary>
        private static void Fail(DownloadNotify notify, Exception ex)
        {
            LOGGER.Error(ex, "下载" + notify.CacheName + "异常");
            notify.Success = false;
            notify.Message = string.Format("下载{0}异常:{1}", notify.CacheName, ex.Message);
        }

        /// <summary>
        /// Asks the server for one kind of data and sets Success and Message from its answer;
        /// returns the answer's data.
        /// </summary>
        private static JToken Request(string apiName, Dictionary<string, object> data, DownloadNotify notify)
        {
            var store = Global.Instance.Store;
            var authc = Global.Instance.Authc;
            // The store's ids win; the login data is the fallback, and when both are missing null
            // is sent. These keys overwrite any with the same names that came in through extra.
            data["tenantId"] = store?.TenantId ?? authc?.TenantId;
            data["storeId"] = store?.Id ?? authc?.StoreId;

            var api = OpenApiUtils.Instance.NextApi(ApiType.App);
            var param = OpenApiUtils.Instance.NewParameters(api);
            param.Add("name", apiName);
            param.Add("data", JsonUtils.Serialize(data));
            // The signature is computed over the parameters already added, so it has to be added
            // last.
            param.Add("sign", OpenApiUtils.Instance.Sign(api, param));

            // The response text is read here directly; an empty response is treated by ReadAnswer
            // as no answer.
            var rspText = HttpClientUtils.PostAsync(api, api.Url, param, 30);
            return ReadAnswer(rspText, notify);
        }

        /// <summary>
        /// Code 0 is success; anything else, or no answer, is a failure carrying the server's msg.
        /// </summary>
        internal static JToken ReadAnswer(string rspText, DownloadNotify notify)
        {
            // A blank text means no answer; text that is not JSON throws and is turned into a
            // failed notice by the caller's catch.
            var rsp = string.IsNullOrWhiteSpace(rspText) ? null : JsonConvert.DeserializeObject<JObject>(rspText);
            if (rsp == null)
            {
                notify.Success = false;
                notify.Message = string.Format("下载{0}失败:服务端没有应答", notify.CacheName);
                return null;
            }
            // A missing code counts as -1 and therefore as a failure, so only an explicit 0
            // succeeds.
            int code = rsp.Value<int?>("code") ?? -1;
            notify.Success = code == 0;
            notify.Message = notify.Success
                ? string.Format("下载{0}成功", notify.CacheName)
                : string.Format("下载{0}失败:{1}", notify.CacheName, rsp.Value<string>("msg"));
            // The data is returned even on failure; callers read it only when Success is set.
            return rsp["data"];
        }

        /// <summary>
        /// Downloads one page (pageSize 0: the whole kind at once) and keeps its rows for the
        /// table; replace empties the table before the first rows of this download.
        /// </summary>
        private Tuple<DownloadNotify, List<JObject>> Page(string apiName, string cacheName, string table, int pageNumber, int pageSize, Dictionary<string, object> extra = null, bool replace = true)
        {
            var notify = NewNotify(cacheName);
            var rows = new List<JObject>();
            try
            {
                // Works on a copy, so the paging and tenant fields are never written into the
                // caller's extra dictionary.
                var data = extra == null ? new Dictionary<string, object>() : new Dictionary<string, object>(extra);
                // A page size of 0 or below sends no paging fields.
                if (pageSize > 0)
                {
                    data["pageNumber"] = pageNumber;
                    data["pageSize"] = pageSize;
                }
                var answer = Request(apiName, data, notify);
                if (notify.Success)
                {
                    // On failure nothing is queued, and the returned rows stay empty.
                    rows = ReadPage(answer, notify);
                    KeepRows(table, rows, replace);
                }
            }
            catch (Exception ex)
            {
                Fail(notify, ex);
            }
            return new Tuple<DownloadNotify, List<JObject>>(notify, rows);
        }

        /// <summary>
        /// The rows of an answer's data: a plain list, or a page (pageNumber, pageSize, pageCount,
        /// totalCount, list) whose numbers go into the notice.
        /// </summary>
        internal static List<JObject> ReadPage(JToken data, DownloadNotify notify)
        {
            // Only an object that has a list counts as a page; an object without one is neither
            // page nor array and gives no rows.
            if (data is JObject page && page["list"] != null)
            {
                notify.IsPager = true;
                // Missing numbers default to page 1 and zero for size, page count and total.
                notify.PageNumber = page.Value<int?>("pageNumber") ?? 1;
                notify.PageSize = page.Value<int?>("pageSize") ?? 0;
                notify.PageCount = page.Value<int?>("pageCount") ?? 0;
                notify.TotalCount = page.Value<int?>("totalCount") ?? 0;
                data = page["list"];
            }
            // Array entries that are not objects are dropped.
            var rows = (data as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            if (!notify.IsPager)
            {
                // For a plain list, the total is the number of rows received; the notice is new on
                // each call, so IsPager starts false.
                notify.TotalCount = rows.Count;
            }
            return rows;
        }

        /// <summary>
        /// Keeps an INSERT OR REPLACE for each row, with the row's fields that are columns of the
        /// local table as parameters; before the first rows of the download the table is emptied
        /// when replace is set. A table the local database lacks keeps nothing.
        /// </summary>
        internal void KeepRows(string table, List<JObject> rows, bool replace)
        {
            // Columns are read once per table and kept across downloads, since InitCache does not
            // clear them; names are matched without regard to case, and a null from the reader
            // counts as no columns.
            var columns = _tableColumns.GetOrAdd(table, t => new HashSet<string>(ColumnReader(t) ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase));
            // A table missing locally queues neither a DELETE nor any INSERT, only a warning.
            if (columns.Count == 0)
            {
                LOGGER.Warn("本地没有数据表{0}，下载的{1}条数据未保存", table, rows.Count);
                return;
            }
            // TryAdd succeeds once per table per download, so a single DELETE is queued ahead of
            // that table's first INSERT and later pages only add rows. A call with replace false
            // does not mark the table, so a later replacing call would still empty it.
            if (replace && _clearedTables.TryAdd(table, true))
            {
                _cache.Enqueue(new DownloadSqlCache(string.Format("DELETE FROM {0}", table)));
            }
            foreach (var row in rows)
            {
                // Fields that are not local columns are dropped, and a row with no matching field
                // queues nothing.
                var fields = row.Properties().Where(p => columns.Contains(p.Name)).ToList();
                if (fields.Count == 0)
                {
                    continue;
                }
                var names = string.Join(",", fields.Select(p => "[" + p.Name + "]"));
                // Parameters are numbered by position. For example, a row with id 1, name "a" and
                // extra 2 against columns id and name gives INSERT OR REPLACE INTO pos_x
                // ([id],[name]) VALUES (@0,@1) with arguments 1 and "a".
                var marks = string.Join(",", fields.Select((p, i) => "@" + i));
                // Converted in the same field order as the names and marks, so @i always matches
                // the i-th column.
                var args = fields.Select(p => ToValue(p.Value)).ToArray();
                _cache.Enqueue(new DownloadSqlCache(string.Format("INSERT OR REPLACE INTO {0} ({1}) VALUES ({2})", table, names, marks), args));
            }
        }

        private static object ToValue(JToken value)
        {
            // JSON null becomes null, nested objects and arrays are stored as compact JSON text,
            // and booleans become 1 or 0; any other value passes through as the raw value JSON.NET
            // holds.
            switch (value.Type)
            {
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                case JTokenType.Object:
                case JTokenType.Array:
                    return value.ToString(Formatting.None);
                case JTokenType.Boolean:
                    return value.Value<bool>() ? 1 : 0;
                default:
                    return ((JValue)value).Value;
            }
        }

        private static IEnumerable<string> ReadTableColumns(string table)
        {
            var set = SqliteUtils.Query(string.Format("PRAGMA table_info({0})", table), table);
            var result = new List<string>();
            foreach (DataRow row in set.Tables[table].Rows)
            {
                result.Add(Convert.ToString(row["name"]));
            }
            return result;
        }

        #endregion
    }
}
