// Stand-in for the cloud OpenAPI server (see Program.cs): answers one request by the row of its name
// in rules.tsv. Licence requests are always refused, payments are unpaid unless a test's own
// openapi.test.paid call marked them paid, any sign is accepted.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELLABEX.Common.Utils;

namespace OpenApiServer
{
    public partial class Requests
    {
        private class Rule
        {
            public string Action;
            public string Kind;
            public string Answer;
            public string Moves;
            public string Name;
        }

        /// <summary>
        /// The fields that name a document, in the order they are looked for.
        /// </summary>
        private static readonly string[] KeyFields = { "id", "ticketId", "tradeNo", "ticketNo", "no", "orderNo", "orderId", "clientId", "payNo", "bakId" };

        /// <summary>
        /// The last id the stand-in gave: numbers, as the callers read the ids of what they stored (long).
        /// </summary>
        private static long _lastId = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

        private static readonly string[] PageFields = { "pageNumber", "pageSize" };

        /// <summary>
        /// The range a request asks for, and the fields that give a document's time, in the order
        /// they are looked for (a pick-up's, a stock move's, a member trade's, a ticket's).
        /// </summary>
        private static readonly string[] RangeFields = { "startTime", "endTime" };

        private static readonly string[] TimeFields = { "happendTime", "ticketDate", "operateTime", "rechargeDate", "consumeDate", "setDate", "createDate" };

        /// <summary>
        /// The address the request came to (http://host:port/): a held version's url names its
        /// package against it (pos.version.check).
        /// </summary>
        public Uri Address { get; set; }

        private readonly Store _store;
        private readonly Dictionary<string, Rule> _rules = new Dictionary<string, Rule>();

        public Requests(Store store, string rulesFile)
        {
            _store = store;
            foreach (var line in File.ReadAllLines(rulesFile).Where(x => x.Length > 0 && !x.StartsWith("#")))
            {
                var cells = line.Split('\t');
                string name = cells[0];
                string kind = cells.Length > 2 && cells[2].Length > 0 ? cells[2] : name.Substring(0, Math.Max(0, name.LastIndexOf('.')));
                _rules[name] = new Rule { Action = cells[1], Kind = kind, Answer = cells.Length > 3 ? cells[3] : string.Empty, Moves = cells.Length > 4 ? cells[4] : string.Empty, Name = name };
            }
        }

        public string Answer(string name, string dataText, NameValueCollection form)
        {
            if (name == null || !_rules.TryGetValue(name, out var rule))
            {
                return Reply(1, "未知的接口:" + name, null);
            }
            var data = string.IsNullOrEmpty(dataText) ? new JObject() : JToken.Parse(dataText) as JObject ?? new JObject();
            // 缴款单 sends its filter and paging inside param and the ticket it saves inside ticket:
            // read as though sent at the top.
            foreach (var inner in new[] { "param", "ticket" }.Where(x => data[x] is JObject).ToList())
            {
                var fields = (JObject)data[inner];
                data.Remove(inner);
                data.Merge(fields);
            }
            if (data["ticketIdList"] is JArray ids && (rule.Action == "store" || rule.Action == "bought" || rule.Action == "delete"))
            {
                // Several documents named at once (purchase.receive.audit/delete): each in turn.
                data.Remove("ticketIdList");
                string last = Reply(0, string.Empty, null);
                foreach (var one in ids)
                {
                    var single = (JObject)data.DeepClone();
                    single["id"] = one;
                    last = Answer(name, single.ToString(), form);
                }
                return last;
            }
            switch (rule.Action)
            {
                case "refuse":
                    return Reply(1, "本服务不受理授权请求", null);
                case "pay":
                    return Pay(rule, data);
                case "paid":
                    _store.SetPaid(Text(data, "payNo") ?? Text(data, "tradeNo") ?? Text(data, "orderNo") ?? Text(data, "couponId"), data);
                    return Reply(0, "已设为已支付", data);
                case "version":
                    _store.Import();
                    return Reply(0, string.Empty, _store.Versions());
                case "download":
                    // The rows held, as stored again since (a price changed at the till) or as read; a picture
                    // named by its path (storageAddress /pictures/x.png) is that file of files/ at this server's address.
                    var downloaded = _store.Docs(name.Substring("download.".Length));
                    foreach (var pictured in downloaded.Where(x => Text(x, "storageAddress")?.StartsWith("/") == true))
                    {
                        pictured["storageAddress"] = new Uri(Address, Text(pictured, "storageAddress")).ToString();
                    }
                    return Reply(0, string.Empty, Page(downloaded, data));
                case "price":
                    Price(data);
                    goto case "store";
                case "login":
                    return Login(data);
                case "password":
                    return Password(data);
                case "cardpassword":
                    return CardPassword(rule, data);
                case "status":
                    CardStatus(rule, data);
                    goto case "store";
                case "newcard":
                    if (!NewCard(data))
                    {
                        return Reply(1, "新卡号已被使用", null);
                    }
                    goto case "store";
                case "plus":
                    PlusTerm(data);
                    goto case "store";
                case "sale":
                    SalePoints(rule, data);
                    Refunded(rule, data);
                    goto case "store";
                case "pickup":
                    // A pick-up by its code (拼团 提货): refused unless the request's receiptCode is the order's deliveryCode.
                    if (!_store.Docs(rule.Kind).Any(x => Key(x) == Key(data) && Text(x, "deliveryCode") == Text(data, "receiptCode")))
                    {
                        return Reply(1, "提货码错误", null);
                    }
                    goto case "store";
                case "store":
                    // A document kept in several kinds (an online order and its return request) is
                    // stored in each.
                    JObject stored = null;
                    foreach (var kind in rule.Kind.Split(','))
                    {
                        stored = Store(new Rule { Action = rule.Action, Kind = kind, Answer = rule.Answer, Moves = rule.Moves }, (JObject)data.DeepClone());
                    }
                    return Reply(0, string.Empty, Shape(rule, stored));
                case "received":
                    // A receipt's audit: stored, then the dispatch it takes marked as received.
                    var receipt = Store(rule, data);
                    Received(rule, receipt);
                    return Reply(0, string.Empty, Shape(rule, receipt));
                case "sent":
                    // A dispatch's audit: stored, then the ask it quotes marked as dispatched.
                    var dispatch = Store(rule, data);
                    Sent(dispatch);
                    return Reply(0, string.Empty, Shape(rule, dispatch));
                case "sold":
                    // A 批发出库's audit: stored, then the 批发订单 it quotes marked as shipped.
                    var sale = Store(rule, data);
                    Sold(sale);
                    return Reply(0, string.Empty, Shape(rule, sale));
                case "bought":
                    // A 采购入库's audit: stored, then the 采购订单 it quotes marked as received.
                    var purchase = Store(rule, data);
                    Bought(purchase);
                    return Reply(0, string.Empty, Shape(rule, purchase));
                case "quoted":
                    // A quote-once check: the first document of its kind, other than the one the request's ticketId
                    // names, whose source (the moves column's left side) is the request's (its right side), in the
                    // rule's shape; none: nothing.
                    var quote = rule.Moves.Split(new[] { '=' }, 2);
                    string quoted = Source(quote[1], data)?.ToString();
                    var quoting = _store.Docs(rule.Kind).FirstOrDefault(x => !string.IsNullOrEmpty(quoted) && Text(x, "id") != Text(data, "ticketId") && Source(quote[0], x)?.ToString() == quoted);
                    return Reply(0, string.Empty, quoting == null ? null : Shape(rule, quoting));
                case "keep":
                    // Stored, then answered with the documents of its kind that the request's fields
                    // name, each in the rule's shape (a backup: the backups of this till).
                    Store(rule, data);
                    return Reply(0, string.Empty, new JArray(Filter(_store.Docs(rule.Kind).Select(x => (JObject)Shape(rule, x)).ToList(), data)));
                case "each":
                case "mark":
                    // The documents of its kind that the request's list names (specIds: by specId),
                    // each taking the fields of the rule's moves (an online shop's goods off or on shelf;
                    // mark: notices read, answered with the number marked).
                    var named = data.Properties().FirstOrDefault(x => x.Value is JArray && x.Name.EndsWith("s"));
                    var values = (named?.Value as JArray ?? new JArray()).Select(x => x.ToString()).ToList();
                    var marked = _store.Docs(rule.Kind).Where(x => named != null && values.Contains(Text(x, named.Name.TrimEnd('s')))).ToList();
                    foreach (var one in marked)
                    {
                        Store(rule, new JObject { ["id"] = one["id"] });
                    }
                    return Reply(0, string.Empty, rule.Action == "mark" ? (JToken)marked.Count : new JObject());
                case "sealed":
                    // The store's settings row (store.config), DES-sealed with a salt and the store id
                    // as the till opens it: {Salt, Data}.
                    string salt = NextId();
                    var settings = Filter(_store.Docs(rule.Kind), data).FirstOrDefault() ?? new JObject();
                    return Reply(0, string.Empty, new JObject { ["Salt"] = salt, ["Data"] = SecurityUtil.DesEncrypt(salt + Text(data, "storeId"), settings.ToString(Formatting.None)) });
                case "delete":
                    // The documents a list of their ids names (store.notice.delete's recipientIds: by recipientId), else the one the key names.
                    var listed = data.Properties().FirstOrDefault(x => x.Value is JArray && x.Name.EndsWith("Ids"));
                    foreach (var id in listed == null ? new List<string> { Key(data) } : _store.Docs(rule.Kind).Where(x => listed.Value.Select(v => v.ToString()).Contains(Text(x, listed.Name.TrimEnd('s')))).Select(Key).ToList())
                    {
                        _store.Delete(rule.Kind, id);
                    }
                    return Reply(0, string.Empty, string.IsNullOrEmpty(rule.Answer) ? null : Shape(rule, data));
                case "open":
                    return Open(rule, data);
                case "card":
                    return Card(rule, data);
                case "times":
                    return Times(rule, data);
                case "point":
                    return Point(rule, data);
                case "deposit":
                    return Deposit(rule, data);
                case "coupon":
                    return Coupon(rule, data);
                case "trade":
                    return Trade(rule, data, form);
                case "variance":
                    return Variance(rule, data);
                case "create":
                    return Create(rule, data);
                case "count":
                    // Per value of the moves column's first field, the number of the documents of its
                    // kind that its field:a,b terms keep and that name the request's member and trade
                    // (member.marketing.count: the coupons held that the sale gave its member, per plan
                    // code, which the receipt adds to those it lists), as {detailList:{value:count}}.
                    var counted = Only(rule, _store.Docs(rule.Kind)).Where(x => Text(x, "memberId") == Text(data, "memberId") && Text(x, "tradeNo") == Text(data, "tradeNo"));
                    return Reply(0, string.Empty, new JObject { ["detailList"] = new JObject(counted.GroupBy(x => Text(x, rule.Moves.Split(' ')[0]) ?? string.Empty).Select(g => new JProperty(g.Key, g.Count()))) });
                case "balance":
                case "check":
                    return Balance(rule, data, rule.Action == "balance");
                case "held":
                    // The pick-up search asks for status 1: the deposits still held, fresh (0) or
                    // partly picked up (1); one wholly picked up (2) is not found. A list answers
                    // them as a page, a detail (answered in its shape) the first.
                    var docs = _store.Docs(rule.Kind);
                    if (Text(data, "status") == "1")
                    {
                        data.Remove("status");
                        docs = docs.Where(x => x.Value<int?>("status") != 2).ToList();
                    }
                    var held = Filter(docs, data);
                    return Reply(0, string.Empty, string.IsNullOrEmpty(rule.Answer) ? Page(held, data) : held.Select(x => Shape(rule, x)).FirstOrDefault());
                case "page":
                    // A list its caller reads as a page though it sends no paging (or a page size 0).
                    data["pageSize"] = (int?)data.GetValue("pageSize", StringComparison.OrdinalIgnoreCase) > 0 ? data.GetValue("pageSize", StringComparison.OrdinalIgnoreCase) : 10000;
                    goto case "list";
                case "list":
                case "report":
                    // field/sep in the moves column: the request's field, a path so separated, is its
                    // last part (the 网店商品 refresh's category "0,101,": 101).
                    foreach (var path in rule.Moves.Split(' ').Where(x => x.Contains('/')).Select(x => x.Split(new[] { '/' }, 2)))
                    {
                        if (Text(data, path[0])?.Contains(path[1]) == true)
                        {
                            data[path[0]] = Text(data, path[0]).Split(new[] { path[1] }, StringSplitOptions.RemoveEmptyEntries).Last();
                        }
                    }
                    Renamed(rule.Moves.Split(' ').Where(x => x.Contains('>')), data);
                    Asked(rule, data);
                    var rows = string.IsNullOrEmpty(rule.Answer) ? _store.Docs(rule.Kind) : _store.Docs(rule.Kind).Select(x => (JObject)Shape(rule, x)).ToList();
                    if (rule.Moves.Split(' ').Contains("newest"))
                    {
                        // newest: the rows last stored first (近期购买: the member's latest sale lines).
                        rows.Reverse();
                    }
                    // field~n:a,b: the request's field n keeps the rows whose field is a, b ... (引用单据's refStatus 10: the asks still to dispatch, 待处理 1 or 部分发货 2).
                    foreach (var term in rule.Moves.Split(' ').Where(x => x.Contains('~')).Select(x => x.Split('~', ':')).Where(x => Text(data, x[0]) == x[1]))
                    {
                        data.Remove(term[0]);
                        rows = rows.Where(x => term[2].Split(',').Contains(Text(x, term[0]))).ToList();
                    }
                    // -field: the request's field filters nothing (the reports' workerId: the worker asking).
                    Untaken(rule, data);
                    var page = Page(Filter(Only(rule, rows), data), data);
                    if (rule.Moves.Contains('=') && page is JObject paged)
                    {
                        // What a page carries beside its rows, as otherData: field=kind the rows of
                        // that kind, field=kind[0] its first row (or an empty one).
                        paged["otherData"] = new JObject(rule.Moves.Split(' ').Where(x => x.Contains('=')).Select(x => x.Split('=')).Select(x => new JProperty(x[0], x[1].EndsWith("[0]")
                            ? (JToken)(_store.Docs(x[1].Substring(0, x[1].Length - 3)).FirstOrDefault() ?? new JObject())
                            : new JArray(_store.Docs(x[1])))));
                    }
                    return Reply(0, string.Empty, page);
                case "rank":
                case "sum":
                    // A summary: the rows of its kind (in the range asked) grouped by the fields (or @ sources: a product's
                    // brand) in the moves column's first term, the fields of its last summed, then shaped, kept in the stock range asked (InStock), filtered and paged; its
                    // sumData the sums over all its rows of the answer's fields that are such sums.
                    // field>name terms (a plain name each side) read the request's field as that field, as a list's do.
                    var renames = rule.Moves.Split(' ').Where(x => System.Text.RegularExpressions.Regex.IsMatch(x, @"^\w+>\w+$")).ToList();
                    Renamed(renames, data);
                    var terms = rule.Moves.Split(' ').Except(renames).ToArray();
                    var by = terms[0].Split(',');
                    // field?a,b read as a list reads it (盘点差异's 盈亏方式), so the middle term below keeps the rows by it.
                    Asked(rule, data);
                    var sums = terms.Last().Split(',');
                    // A middle term names the request's fields that keep the rows before they are summed (出入库汇总's
                    // supplierId, which its summed rows don't carry); the last term's fields are then summed.
                    var kept = terms.Length > 2 ? terms[1].Split(',') : new string[0];
                    // field=@source there: the request's field keeps the rows whose source has its value (配送汇总's 条码: the good's barcode).
                    var keptBy = kept.Where(x => x.Contains('=')).Select(x => x.Split(new[] { '=' }, 2)).Where(x => !string.IsNullOrEmpty(Text(data, x[0]))).ToList();
                    // A kind that names another summary (门店汇总's stock.summary.product) or report (储值卡消费汇总's
                    // 储值卡消费明细) sums that one's rows for the same request, unpaged: its goods' filters and stock range
                    // are applied per good, so not to the sum again.
                    var summaryRows = _rules.TryGetValue(rule.Kind, out var summary) && (summary.Action == "sum" || summary.Action == "report") ? (JArray)JObject.Parse(Answer(rule.Kind, new JObject(data.Properties().Where(p => !PageFields.Contains(p.Name, StringComparer.OrdinalIgnoreCase))).ToString(), form))["data"] : null;
                    var groups = Filter((summaryRows?.Cast<JObject>() ?? _store.Docs(rule.Kind)).Where(x => InRange(x, data)).ToList(), new JObject(data.Properties().Where(p => kept.Contains(p.Name)))).Where(x => keptBy.All(k => string.Equals(Source(k[1], x)?.ToString(), Text(data, k[0]), StringComparison.OrdinalIgnoreCase))).GroupBy(x => string.Join("|", by.Select(f => f.StartsWith("@") ? Source(f, x)?.ToString() : Text(x, f)))).Select(g =>
                    {
                        var row = (JObject)g.First().DeepClone();
                        foreach (var field in sums)
                        {
                            row[field] = g.Sum(x => (decimal?)x.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? 0);
                        }
                        return (JObject)Shape(rule, row);
                    }).ToList();
                    // A ranking (rank) lists them by the first sum, highest first.
                    var summed = Filter(groups.Where(x => summaryRows != null || InStock(x, data)).ToList(), data).OrderByDescending(x => rule.Action == "rank" ? (decimal?)x[sums[0]] ?? 0 : 0).ToList();
                    var sumPage = Page(summed, data);
                    if (sumPage is JObject sumObject)
                    {
                        sumObject["sumData"] = new JArray(new JObject(Pairs(rule).Where(x => sums.Any(f => x[1] == "@" + f))
                            .Select(x => new JProperty(x[0], summed.Sum(row => (decimal?)row[x[0]] ?? 0)))));
                    }
                    return Reply(0, string.Empty, sumPage);
                case "dispatched":
                    // 配送明细 (dispatch.ticket.info): the lines, in the rule's shape, that the moves column's field:a,b
                    // terms keep (the audited dispatches'), of the kind the request's type names (ticketType, as the
                    // page names a dispatch from its sending store) sent by the request's store, or, for a type that
                    // the moves column names type=kind (店间直调收货, 总部直配收货), of that kind received by it; no type: either.
                    var receivedAs = rule.Moves.Split(' ').Where(x => x.Contains('=')).Select(x => x.Split('=')).ToDictionary(x => x[0], x => x[1]);
                    string kindAsked = Text(data, "type") ?? string.Empty, sender = Text(data, "storeId");
                    data.Remove("type");
                    data.Remove("storeId");
                    var dispatched = Only(rule, _store.Docs(rule.Kind).Select(x => DispatchLine(rule, x)).ToList()).Where(x => kindAsked.Length == 0
                        ? Text(x, "dispatchStoreId") == sender || Text(x, "receiveStoreId") == sender
                        : receivedAs.ContainsKey(kindAsked) ? Text(x, "ticketType") == receivedAs[kindAsked] && Text(x, "receiveStoreId") == sender
                        : Text(x, "ticketType") == kindAsked && Text(x, "dispatchStoreId") == sender).ToList();
                    return Reply(0, string.Empty, Page(Filter(dispatched, data), data));
                case "missed":
                    return Reply(0, string.Empty, Page(Missed(rule, data), data));
                case "differences":
                    // 配送差异单 (dispatch.variance.lists): the variances of the receiving store; the sending store's 引用差异
                    // (operation 1, over: what it is to dispatch after a receipt took more) asks as their dispatchStoreId.
                    if (Text(data, "operation") == "1" && Text(data, "type") == "over")
                    {
                        data["dispatchStoreId"] = data["storeId"];
                        data.Remove("storeId");
                    }
                    goto case "list";
                case "find":
                    // A lookup by keyword (member.info): an empty keyword finds nothing.
                    if (string.IsNullOrEmpty(Text(data, "keyword")))
                    {
                        return Reply(0, string.Empty, null);
                    }
                    goto case "detail";
                case "newer":
                    // The newest held version above the one sent (pos.version.check), with hasNew.
                    var sent = Version.TryParse(Text(data, "versionNum"), out var v0) ? v0 : new Version();
                    data.Remove("versionNum");
                    var newest = Filter(_store.Docs(rule.Kind), data).Where(x => Version.TryParse(Text(x, "versionNum"), out var v) && v > sent).OrderByDescending(x => Version.Parse(Text(x, "versionNum"))).FirstOrDefault();
                    if (newest != null)
                    {
                        newest["hasNew"] = true;
                        newest["url"] = new Uri(Address, Text(newest, "url") ?? string.Empty).ToString();
                    }
                    return Reply(0, string.Empty, newest);
                case "value":
                    // A number read from the request by the answer column (member.swipe.point: the swipe points of
                    // the member's level); 0 where none is held.
                    return Reply(0, string.Empty, Source(rule.Answer, data) ?? 0);
                case "days":
                    // The date that many days from today, the days read from the request by the
                    // answer column (purchase.receive.supplier.dealDate: the supplier's dealCycle).
                    var days = Source(rule.Answer, data);
                    return days == null || days.Type == JTokenType.Null ? Reply(1, "未找到", null) : Reply(0, string.Empty, DateTime.Today.AddDays((int)days).ToString("yyyy-MM-dd"));
                case "promotions":
                    return Reply(0, string.Empty, Page(Promotions(rule, data), data));
                case "promotionsold":
                    return Reply(0, string.Empty, PromotionSold(rule, data));
                case "detail":
                    // field>name: the request's field is read as that field (批发订单's orderId: its id).
                    Renamed(rule.Moves.Split(' ').Where(x => x.Contains('>')), data);
                    var found = Filter(Only(rule, _store.Docs(rule.Kind)), data).FirstOrDefault();
                    var detail = found == null ? null : Shape(rule, found);
                    // A sale's lines hold their makes as uploaded (makes); the POS reads them back as flavors.
                    foreach (var line in (detail?["orderItems"] as JArray ?? new JArray()).OfType<JObject>())
                    {
                        line["flavors"] = line["makes"];
                    }
                    // A sale's points still to take back: those it added, less those its refunds (the
                    // orders naming it as orgTradeNo, with their negative addPoint) took back.
                    if (detail?["order"] is JObject order && order["addPoint"] != null)
                    {
                        order["usableRefundPoint"] = order.Value<decimal>("addPoint") + _store.Docs(rule.Kind).Where(x => Text(x, "orgTradeNo") == Text(order, "tradeNo")).Sum(x => x.Value<decimal?>("addPoint") ?? 0);
                    }
                    return Reply(0, string.Empty, detail);
                default:
                    return Reply(0, string.Empty, Page(new List<JObject>(), data));
            }
        }

        /// <summary>
        /// A document sent, merged into the one of its kind stored under the same key, with the
        /// server's ids of its lines and the fields and line rows of the rule's moves.
        /// </summary>
        private JObject Store(Rule rule, JObject data)
        {
            // A request that names its document by another field (weidian.store.update: storeId) has it as id=@field.
            foreach (var term in rule.Moves.Split(' ').Where(x => x.StartsWith("id=@")))
            {
                data["id"] = Source(term.Substring(3), data);
            }
            // -field: the request's field is not taken (member.update: the balances move only by
            // the bookkeeping requests).
            Untaken(rule, data);
            string id = Key(data);
            var doc = _store.Docs(rule.Kind).FirstOrDefault(x => Key(x) == id) ?? new JObject();
            var before = (JObject)doc.DeepClone();
            // A list sent again (an edited document's lines) takes the place of the one held.
            doc.Merge(data, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            doc["id"] = doc["id"] ?? id;
            // The lines of a document (sent with the caller's own id as clientId) get the
            // server's id, by which the callers read them back (a refund finds its sale's lines).
            foreach (var line in doc.Properties().Select(x => x.Value).OfType<JArray>().SelectMany(x => x).OfType<JObject>().Where(x => x["clientId"] != null && x["id"] == null))
            {
                line["id"] = NextId();
            }
            // A line's pays name the line and the order's pay by the caller's ids
            // (clientOrderItemId, clientPayId); the callers read them back by the server's (itemId, payId).
            foreach (var line in (doc["orderItems"] as JArray ?? new JArray()).OfType<JObject>())
            {
                foreach (var itemPay in (line["itemPays"] as JArray ?? new JArray()).OfType<JObject>())
                {
                    itemPay["itemId"] = line["id"];
                    itemPay["payId"] = (doc["pays"] as JArray ?? new JArray()).OfType<JObject>().FirstOrDefault(x => (string)x["clientId"] == (string)itemPay["clientPayId"])?["id"];
                }
            }
            foreach (var field in Pairs(rule).Where(x => x[1] == "#" && doc[x[0]] == null).Select(x => x[0]))
            {
                doc[field] = Number(rule.Kind);
            }
            // The moves column: field=value sets a field of the stored document (field?=value
            // only where it has none; value # a number, now the time, @x from the request over the stored document;
            // list.field=value that field of each row of the list, or of the object, @x from the row),
            // list>kind keeps each row of its list as a row of that kind with the document's id
            // and number as ticketId and ticketNo (as the detail lists read its lines).
            foreach (var term in rule.Moves.Split(' ').Where(x => x.Contains('=')).Select(x => x.Split(new[] { '=' }, 2)))
            {
                var path = term[0].TrimEnd('?').Split('.');
                string field = path[path.Length - 1];
                foreach (var target in path.Length > 1 ? (doc[path[0]] as JObject != null ? new List<JObject> { (JObject)doc[path[0]] } : (doc[path[0]] as JArray ?? new JArray()).OfType<JObject>().ToList()) : new List<JObject> { doc })
                {
                    if (!term[0].EndsWith("?") || target[field] == null || target[field].Type == JTokenType.Null)
                    {
                        target[field] = term[1] == "#" ? Number(rule.Kind) : term[1] == "now" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : term[1].StartsWith("@") ? Source(term[1], target) : int.TryParse(term[1], out int number) && number.ToString(CultureInfo.InvariantCulture) == term[1] ? number : (JToken)term[1];
                    }
                }
            }
            foreach (var term in rule.Moves.Split(' ').Where(x => x.Contains('>') && !x.Contains('=')).Select(x => x.Split('>')))
            {
                int line = 0;
                foreach (var row in (doc[term[0]] as JArray ?? new JArray()).OfType<JObject>().Select(x => (JObject)x.DeepClone()))
                {
                    row["ticketId"] = doc["id"];
                    row["ticketNo"] = doc["no"] ?? doc["ticketNo"] ?? doc["tradeNo"];
                    // A row kept as a stock movement (list>-kind: going out) carries its quantity
                    // signed, in or out (a receipt's receiveQuantity, a dispatch's dispatchQuantity), the document's store (list>kind>field:
                    // the store that field names, a return's dispatchStoreId), warehouse and supplier (else its good's store row's, the store's own first), kind and time;
                    // one going out takes its share of the amounts its spec's stock holds (the sale's
                    // own amounts are not the stock's).
                    decimal quantity = (term[1].StartsWith("-") ? -1 : 1) * ((decimal?)row.GetValue("quantity", StringComparison.OrdinalIgnoreCase) ?? (decimal?)row["qty"] ?? (decimal?)row["receiveQuantity"] ?? (decimal?)row["dispatchQuantity"] ?? 0);
                    row["quantity"] = quantity;
                    row["inQuantity"] = Math.Max(quantity, 0);
                    row["outQuantity"] = Math.Max(-quantity, 0);
                    foreach (var field in new[] { "storeId", "warehouseId", "supplierId" }.Where(x => row[x] == null || Text(row, x) == "0"))
                    {
                        row[field] = doc[field == "storeId" && term.Length > 2 ? term[2] : field];
                    }
                    if (Text(row, "supplierId") == null && term[1].EndsWith("stock.record"))
                    {
                        row["supplierId"] = _store.Docs("store.product").Where(x => Text(x, "specId") == Text(row, "specId")).OrderBy(x => Text(x, "storeId") != Text(row, "storeId")).FirstOrDefault()?["supplierId"];
                    }
                    // A move of a document that names no warehouse (a sale) is in the store's main one, its first (as 生成速盘单 sends);
                    // a line without 自编码 takes its product's (as the variance lines).
                    if (Text(row, "warehouseId") == null && term[1].EndsWith("stock.record"))
                    {
                        row["warehouseId"] = _store.Docs("warehouse").FirstOrDefault(x => Text(x, "storeId") == Text(row, "storeId"))?["id"];
                    }
                    row["subNo"] = Text(row, "subNo") ?? Source("@productId>product:subNo", row);
                    row["ticketType"] = rule.Kind;
                    row["ticketDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (quantity < 0)
                    {
                        var stock = _store.Docs(term[1].TrimStart('-')).Where(x => Text(x, "specId") == Text(row, "specId") && Text(x, "storeId") == Text(row, "storeId")).ToList();
                        decimal held = stock.Sum(x => (decimal?)x["quantity"] ?? 0);
                        foreach (var field in new[] { "amount", "saleAmount" })
                        {
                            row[field] = held > 0 ? Math.Round(quantity * stock.Sum(x => (decimal?)x[field] ?? 0) / held, 2) : 0;
                        }
                    }
                    // Its price and amount on the side it moves (出入库明细's 进项 or 出项 columns); going out, at the stock's cost;
                    // coming in without a sale amount (a receipt's line), at its sale price.
                    if (quantity < 0)
                    {
                        row["outPrice"] = Math.Round((decimal)row["amount"] / quantity, 2);
                        row["outAmount"] = -(decimal)row["amount"];
                    }
                    else
                    {
                        row["inPrice"] = row["price"];
                        row["inAmount"] = Math.Abs((decimal?)row["amount"] ?? 0);
                        row["saleAmount"] = (decimal?)row["saleAmount"] ?? (decimal?)row["salePrice"] * quantity;
                    }
                    _store.Save(term[1].TrimStart('-'), id + "-" + ++line, row);
                }
                // The rows the document held beyond those sent (an edited document's dropped lines) go.
                for (int old = (before[term[0]] as JArray)?.Count ?? 0; old > line; old--)
                {
                    _store.Delete(term[1].TrimStart('-'), id + "-" + old);
                }
            }
            _store.Save(rule.Kind, id, doc);
            return doc;
        }

        /// <summary>
        /// A receipt audited (status 1) that takes a dispatch (dispatchTicketId): the dispatch is
        /// 全部收货 (refStatus 3) once the audited receipts of the rule's kind that take it received
        /// each of its lines' dispatchQuantity, else 部分收货 (2).
        /// </summary>
        private void Received(Rule rule, JObject receipt)
        {
            var dispatch = _store.Docs("dispatch.ticket").FirstOrDefault(x => Text(receipt, "status") == "1" && Text(x, "id") == Text(receipt, "dispatchTicketId"));
            if (dispatch == null)
            {
                return;
            }
            var received = ReceivedLines(Text(dispatch, "id"));
            bool all = _store.Docs("dispatch.ticket.detail").Where(x => Text(x, "ticketId") == Text(dispatch, "id"))
                .All(line => received.Where(x => Text(x, "specId") == Text(line, "specId")).Sum(x => (decimal?)x["receiveQuantity"] ?? 0) >= ((decimal?)line["dispatchQuantity"] ?? 0));
            dispatch["refStatus"] = all ? 3 : 2;
            _store.Save("dispatch.ticket", Text(dispatch, "id"), dispatch);
            Differences(receipt, dispatch);
        }

        /// <summary>
        /// 配送差异单: a receipt audited that received of a spec more or less than its dispatch still had to deliver (the
        /// dispatch line's dispatchQuantity less what its other audited receipts received) makes a variance of the receiving
        /// store (dispatch.variance, one for what it took over and one for what it took short: numbered, 已审核 and 待处理,
        /// of the receipt's ticketType), its lines (dispatch.variance.detail) those goods with the difference and its amount.
        /// </summary>
        private void Differences(JObject receipt, JObject dispatch)
        {
            var sent = _store.Docs("dispatch.ticket.detail").Where(x => Text(x, "ticketId") == Text(dispatch, "id")).ToList();
            var others = _store.Docs("dispatch.receive.ticket").Where(x => Text(x, "status") == "1" && Text(x, "dispatchTicketId") == Text(dispatch, "id") && Text(x, "id") != Text(receipt, "id"))
                .SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var lines = (receipt["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            Func<List<JObject>, string, string, decimal> sum = (rows, specId, field) => rows.Where(x => Text(x, "specId") == specId).Sum(x => (decimal?)x[field] ?? 0);
            var differences = sent.Concat(lines).GroupBy(x => Text(x, "specId"))
                .Select(g => new { Line = g.First(), Quantity = sum(lines, g.Key, "receiveQuantity") + sum(others, g.Key, "receiveQuantity") - sum(sent, g.Key, "dispatchQuantity") }).Where(x => x.Quantity != 0);
            foreach (var kind in differences.GroupBy(x => x.Quantity > 0 ? "over" : "short"))
            {
                var variance = new JObject
                {
                    ["id"] = NextId(), ["no"] = Number("dispatch.variance"), ["type"] = kind.Key, ["ticketType"] = receipt["ticketType"], ["storeId"] = receipt["storeId"],
                    ["warehouseId"] = receipt["warehouseId"], ["dispatchStoreId"] = receipt["dispatchStoreId"], ["dispatchTicketId"] = dispatch["id"],
                    ["setMan"] = receipt["checkMan"], ["setDate"] = receipt["checkDate"], ["checkMan"] = receipt["checkMan"], ["checkDate"] = receipt["checkDate"], ["status"] = 1, ["refStatus"] = 1
                };
                int place = 0;
                foreach (var difference in kind)
                {
                    var line = new JObject { ["ticketId"] = variance["id"] };
                    foreach (var field in new[] { "productId", "productNo", "productName", "specId", "specName", "unitId", "unitName", "price", "stockFlag", "batchStockFlag" })
                    {
                        line[field] = difference.Line[field];
                    }
                    line["differenceQuantity"] = Math.Abs(difference.Quantity);
                    line["amount"] = Math.Round(Math.Abs(difference.Quantity) * ((decimal?)line["price"] ?? 0), 2);
                    _store.Save("dispatch.variance.detail", Text(variance, "id") + "-" + ++place, line);
                }
                _store.Save("dispatch.variance", Text(variance, "id"), variance);
            }
        }

        /// <summary>
        /// A dispatch audited (status 1) that quotes an ask (askGoodsTicketId): each of the ask's lines takes as
        /// dispatchQuantity that of the audited dispatches' lines of its spec that quote it, and the ask is
        /// 全部发货 (refStatus 3) once every line is met, else 部分发货 (2).
        /// </summary>
        private void Sent(JObject dispatch)
        {
            var ask = _store.Docs("dispatch.askgoods.ticket").FirstOrDefault(x => Text(dispatch, "status") == "1" && Text(x, "id") == Text(dispatch, "askGoodsTicketId"));
            if (ask == null)
            {
                return;
            }
            var sent = _store.Docs("dispatch.ticket").Where(x => Text(x, "status") == "1" && Text(x, "askGoodsTicketId") == Text(ask, "id"))
                .SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            // Each line kept again under its own id, else as Store keeps a line: the ask's id and its place.
            var lines = _store.Docs("dispatch.askgoods.ticket.detail").Where(x => Text(x, "ticketId") == Text(ask, "id")).ToList();
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i]["dispatchQuantity"] = sent.Where(x => Text(x, "specId") == Text(lines[i], "specId")).Sum(x => (decimal?)x["dispatchQuantity"] ?? 0);
                _store.Save("dispatch.askgoods.ticket.detail", Text(lines[i], "id") ?? Text(ask, "id") + "-" + (i + 1), lines[i]);
            }
            ask["refStatus"] = lines.All(x => (decimal)x["dispatchQuantity"] >= ((decimal?)x["quantity"] ?? 0)) ? 3 : 2;
            _store.Save("dispatch.askgoods.ticket", Text(ask, "id"), ask);
        }

        /// <summary>
        /// A 批发出库 audited (wholesaleSellInfo.status 1) that quotes a 批发订单 (wholesaleSellInfo.orderId): the order is
        /// 已出库 (refStatus 3), which no other 批发出库 may quote (wholesale.pos.checkQuotedOnce).
        /// </summary>
        private void Sold(JObject sale)
        {
            var info = sale["wholesaleSellInfo"] as JObject ?? new JObject();
            var order = _store.Docs("wholesale.order").FirstOrDefault(x => Text(info, "status") == "1" && Text(x, "id") == Text(info, "orderId"));
            if (order == null)
            {
                return;
            }
            order["refStatus"] = 3;
            order["refStatusCn"] = "已出库";
            _store.Save("wholesale.order", Text(order, "id"), order);
        }

        /// <summary>
        /// A 采购入库 audited (status 1) that quotes a 采购订单 (purchaseOrderNo, its no): the order is 全部收货 (refStatus 3)
        /// once the audited receipts quoting it took each of its lines' quantity of their spec (qty, as their stock moves),
        /// else 部分收货 (2).
        /// </summary>
        private void Bought(JObject receipt)
        {
            var order = _store.Docs("purchase.order").FirstOrDefault(x => Text(receipt, "status") == "1" && Text(x, "no") == Text(receipt, "purchaseOrderNo"));
            if (order == null)
            {
                return;
            }
            var received = _store.Docs("purchase.receive").Where(x => Text(x, "status") == "1" && Text(x, "purchaseOrderNo") == Text(order, "no"))
                .SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            bool all = _store.Docs("purchase.order.detail").Where(x => Text(x, "ticketId") == Text(order, "id"))
                .All(line => received.Where(x => Text(x, "specId") == Text(line, "specId")).Sum(x => (decimal?)x["qty"] ?? 0) >= ((decimal?)line["quantity"] ?? 0));
            order["refStatus"] = all ? 3 : 2;
            _store.Save("purchase.order", Text(order, "id"), order);
        }

        /// <summary>The lines of the audited receipts (dispatch.receive.ticket, status 1) that reference the dispatch.</summary>
        private List<JObject> ReceivedLines(string dispatchId)
        {
            return _store.Docs("dispatch.receive.ticket").Where(x => Text(x, "status") == "1" && Text(x, "dispatchTicketId") == dispatchId)
                .SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
        }

        /// <summary>
        /// A 配送明细 line in the rule's shape: its received quantity and amount those of the audited
        /// receipts of its dispatch (the same spec), its saleAmount its salePrice × dispatchQuantity.
        /// </summary>
        private JObject DispatchLine(Rule rule, JObject line)
        {
            var shaped = (JObject)Shape(rule, line);
            var received = ReceivedLines(Text(line, "ticketId")).Where(x => Text(x, "specId") == Text(line, "specId")).ToList();
            shaped["receiveQuantity"] = received.Sum(x => (decimal?)x["receiveQuantity"] ?? 0);
            shaped["receiveAmount"] = received.Sum(x => (decimal?)x["amount"] ?? 0);
            shaped["saleAmount"] = ((decimal?)shaped["salePrice"] ?? 0) * ((decimal?)shaped["dispatchQuantity"] ?? 0);
            return shaped;
        }

        /// <summary>
        /// field>name terms: the request's field is read as that field (PLUS会员购买流水's startDate: startTime,
        /// the end of the range asked; 引用单据's type: ticketType); a name ending in s reads the field's values,
        /// comma-separated, as that list (the member reports' 门店: storeId 9001,9002).
        /// </summary>
        private static void Renamed(IEnumerable<string> terms, JObject data)
        {
            foreach (var end in terms.Select(x => x.Split('>')).Where(x => data[x[0]] != null))
            {
                data[end[1]] = end[1].EndsWith("s") && data[end[0]].Type == JTokenType.String ? new JArray(Text(data, end[0]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) : data[end[0]];
                data.Remove(end[0]);
            }
        }

        /// <summary>
        /// field:a,b in the rule's moves column: only the rows whose field is one of those values, an
        /// empty one a row without it (the takeout orders still to handle, a Douyin coupon unused); a:x|b:y
        /// the rows either keeps (美团's 待处理: waiting for 接单, or a refund applied).
        /// </summary>
        private static List<JObject> Only(Rule rule, List<JObject> rows)
        {
            foreach (var either in rule.Moves.Split(' ').Where(x => x.Contains(':') && !x.Contains('~')).Select(x => x.Split('|').Select(y => y.Split(':'))))
            {
                // field:>n: the rows whose field is above n (采购赠品明细: the lines with a gift quantity).
                rows = rows.Where(x => either.Any(only => only[1].StartsWith(">") ? ((decimal?)x[only[0]] ?? 0) > decimal.Parse(only[1].Substring(1), CultureInfo.InvariantCulture)
                    : only[1].Split(',').Contains(Text(x, only[0]) ?? string.Empty))).ToList();
            }
            return rows;
        }

        /// <summary>
        /// field?a,b in the rule's moves column: the request's field 1, 2 ... is read as a, b ...; any other is no filter
        /// (修改库存's 1 是, 2 否: 1, 0; 盘点差异's 盈亏方式 1 盘盈, 2 盘亏).
        /// </summary>
        private static void Asked(Rule rule, JObject data)
        {
            foreach (var term in rule.Moves.Split(' ').Where(x => x.Contains('?')).Select(x => x.Split('?')))
            {
                int.TryParse(Text(data, term[0]), out int asked);
                data[term[0]] = asked > 0 && asked <= term[1].Split(',').Length ? term[1].Split(',')[asked - 1] : null;
            }
        }

        /// <summary>-field in the rule's moves column: that field of the request is dropped.</summary>
        private static void Untaken(Rule rule, JObject data)
        {
            foreach (var term in rule.Moves.Split(' ').Where(x => x.StartsWith("-")))
            {
                data.Remove(term.Substring(1));
            }
        }

        /// <summary>
        /// An outside payment (douyin.coupon.consume): unpaid until a test's own openapi.test.paid
        /// call marked the order (payNo, tradeNo or orderNo) or the coupon (couponId) paid; then each
        /// coupon of details, held under the rule's kind and unused, is marked used (status 2, it and
        /// the coupon it holds) and
        /// answered as the till reads it, one a coupon. A used or unknown coupon refuses them all.
        /// </summary>
        private string Pay(Rule rule, JObject data)
        {
            bool orderPaid = new[] { "payNo", "tradeNo", "orderNo" }.Any(x => _store.Paid(Text(data, x)) != null);
            var details = (data["details"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var coupons = details.Select(x => _store.Docs(rule.Kind).FirstOrDefault(c => Text(c, "id") == Text(x, "couponId"))).ToList();
            if (coupons.Any(x => x == null || x.Value<int?>("status") == 2))
            {
                return Reply(1, "券不可用", null);
            }
            if (coupons.Count == 0 || !orderPaid && coupons.Any(x => _store.Paid(Text(x, "id")) == null))
            {
                return Reply(1, "未支付", null);
            }
            var consumed = new JArray();
            foreach (var coupon in coupons)
            {
                var held = coupon["coupon"] as JObject ?? coupon;
                coupon["status"] = 2;
                held["status"] = 2;
                _store.Save(rule.Kind, Text(coupon, "id"), coupon);
                consumed.Add(new JObject { ["couponId"] = coupon["id"], ["status"] = 2, ["msg"] = "核销成功", ["couponName"] = held["couponName"] ?? held["name"], ["couponNo"] = held["couponNo"] ?? coupon["code"] });
            }
            return Reply(0, "核销成功", consumed);
        }

        /// <summary>
        /// pos.worker.login: the worker of that number among the workers held, with the password
        /// the till sends (DES, as DesUtils) matching the worker's BCrypt hash.
        /// </summary>
        private string Login(JObject data)
        {
            var worker = _store.Docs("worker").FirstOrDefault(x => Text(x, "no") == Text(data, "workerNo"));
            if (worker == null)
            {
                return Reply(1, "工号不存在", null);
            }
            return Matches(worker, Text(data, "passwd")) ? Reply(0, "登录成功", worker) : Reply(1, "密码错误", null);
        }

        /// <summary>Whether a password the till sends (DES, as DesUtils) matches the worker's BCrypt hash.</summary>
        private static bool Matches(JObject worker, string passwd)
        {
            try
            {
                return BCrypt.Net.BCrypt.Verify(DesUtils.Decrypt(passwd), Text(worker, "passwd"));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// pos.worker.password.update: the worker of that number, when the old password (DES, as
        /// DesUtils) matches its BCrypt hash, keeps the new one's hash; else 原密码错误.
        /// </summary>
        private string Password(JObject data)
        {
            var worker = _store.Docs("worker").FirstOrDefault(x => Text(x, "no") == Text(data, "workerNo"));
            if (worker == null)
            {
                return Reply(1, "工号不存在", null);
            }
            if (!Matches(worker, Text(data, "oldPasswd")))
            {
                return Reply(1, "原密码错误", null);
            }
            worker["passwd"] = BCrypt.Net.BCrypt.HashPassword(DesUtils.Decrypt(Text(data, "newPasswd")));
            _store.Save("worker", Text(worker, "id"), worker);
            return Reply(0, "修改成功", worker);
        }

        /// <summary>
        /// member.card.password.modify: the member's password (kept DES-sealed as the till sends it;
        /// none is an empty one), when the old one sent matches it, becomes the new one; else 原密码错误.
        /// </summary>
        private string CardPassword(Rule rule, JObject data)
        {
            var member = _store.Docs(rule.Kind).FirstOrDefault(x => Text(x, "id") == Text(data, "memberId"));
            if (member == null)
            {
                return Reply(1, "会员不存在", null);
            }
            if (MemberPassword(member) != Text(data, "oldPassword"))
            {
                return Reply(1, "原密码错误", null);
            }
            member["password"] = data["newPassword"];
            _store.Save(rule.Kind, Text(member, "id"), member);
            return Reply(0, string.Empty, new JObject());
        }

        /// <summary>A member's password, DES-sealed as the till sends it; none is an empty one.</summary>
        private static string MemberPassword(JObject member)
        {
            string held = Text(member, "password");
            return string.IsNullOrEmpty(held) ? DesUtils.EncryptString(string.Empty) : held;
        }

        /// <summary>
        /// product.adjustPrice.add.fast: each detail's new prices (newSalePrice, newVipPrice; the
        /// online shop's newMallSalePrice, newMallVipPrice) become the prices of the store's goods
        /// of that spec (the shop's goods for the online ones), which the downloads then serve.
        /// </summary>
        private void Price(JObject data)
        {
            foreach (var detail in (data["details"] as JArray ?? new JArray()).OfType<JObject>())
            {
                foreach (var price in detail.Properties().Where(x => x.Name.StartsWith("new")).ToList())
                {
                    if (!decimal.TryParse(price.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value))
                    {
                        continue;
                    }
                    string kind = price.Name.StartsWith("newMall") ? "takeout.product" : "store.product";
                    string field = price.Name.Substring(price.Name.StartsWith("newMall") ? 7 : 3);
                    foreach (var row in _store.Docs(kind).Where(x => Text(x, "specId") == Text(detail, "specId")))
                    {
                        row[char.ToLowerInvariant(field[0]) + field.Substring(1)] = value;
                        _store.Save(kind, Text(row, "id"), row);
                    }
                }
            }
        }

        /// <summary>
        /// member.open: the member is stored with the card it is opened with (the number sent, else
        /// a new one) as its card list and default card, at balance 0, with its card type's number,
        /// name and medium (cardMedium 3: an IC card the till writes) from the card types held; one
        /// sent without a number gets one, and its level's name from the levels held.
        /// </summary>
        private string Open(Rule rule, JObject data)
        {
            string cardNo = Text(data, "cardNo");
            if (string.IsNullOrEmpty(cardNo))
            {
                cardNo = DateTime.Now.ToString("yyMMddHHmmssfff");
            }
            data["cardNo"] = cardNo;
            if (string.IsNullOrEmpty(Text(data, "no")))
            {
                data["no"] = Number(rule.Kind);
            }
            data["memberLevelName"] = _store.Docs("member.level").FirstOrDefault(x => Text(x, "id") == Text(data, "memberLevelId"))?["name"] ?? data["memberLevelName"];
            string id = Key(data);
            data["id"] = id;
            var cardType = _store.Docs("member.card.type").FirstOrDefault(x => Text(x, "id") == Text(data, "cardTypeId")) ?? new JObject();
            data["cardMedium"] = cardType["cardMedium"] ?? 1;
            var card = new JObject
            {
                ["id"] = cardNo,
                ["memberId"] = id,
                ["cardNo"] = cardNo,
                ["cardFaceNo"] = data["cardFaceNo"],
                ["cardTypeId"] = data["cardTypeId"],
                ["cardTypeNo"] = cardType["no"],
                ["cardTypeName"] = cardType["name"],
                ["cardMedium"] = data["cardMedium"],
                ["mobile"] = data["mobile"],
                ["isStoredValue"] = cardType["isStoredValue"] ?? 1,
                ["defaultCard"] = true,
                ["status"] = 1,
                ["totalAmount"] = 0
            };
            data["cardList"] = new JArray(card);
            data["defaultCard"] = card.DeepClone();
            data["totalAmount"] = 0;
            data["totalPoint"] = 0;
            _store.Save(rule.Kind, id, data);
            return Reply(0, string.Empty, Shape(rule, data));
        }

        /// <summary>
        /// Recharge and its reversal: the stored member holding the card (the card sent, else the
        /// card of the stored document of the rule's kind whose tradeNo is the voucherNo sent)
        /// gets its balance (totalAmount, yuan; of it giftAmount by the moves of giftAmount and
        /// globalAmount, the paid part, by the others) moved by the rule's moves, terms +field or -field
        /// in fen (*100 for yuan) of the request, or with @ of that stored document (the reversed
        /// recharge: its amounts go back and the amounts sent are recharged in their place, which that recharge then
        /// reads). A request with its own tradeNo is stored under the rule's kind with the member it moved, its amounts
        /// and balances in yuan and its member's store. Each move is kept as a change of the card's stored value.
        /// </summary>
        private string Card(Rule rule, JObject data)
        {
            var original = _store.Docs(rule.Kind).FirstOrDefault(x => Text(data, "voucherNo") != null && Text(x, "tradeNo") == Text(data, "voucherNo"));
            string cardNo = Text(data, "cardNo") ?? (original == null ? null : Text(original, "cardNo"));
            var member = _store.Docs("member").FirstOrDefault(x => x.Descendants().OfType<JObject>().Any(o => Text(o, "cardNo") == cardNo));
            if (member == null)
            {
                return Reply(1, "会员卡不存在:" + cardNo, null);
            }
            decimal fen = 0, giftFen = 0;
            foreach (var term in rule.Moves.Split(' ').Where(x => x.Length > 1))
            {
                var parts = term.Substring(1).Split('*');
                var source = parts[0].StartsWith("@") ? original : data;
                decimal value = decimal.Parse(Text(source, parts[0].TrimStart('@')) ?? "0", CultureInfo.InvariantCulture) * (parts.Length > 1 ? decimal.Parse(parts[1], CultureInfo.InvariantCulture) : 1);
                fen += term[0] == '-' ? -value : value;
                if (parts[0].TrimStart('@') == "giftAmount")
                {
                    giftFen += term[0] == '-' ? -value : value;
                }
            }
            var card = member.Descendants().OfType<JObject>().First(o => Text(o, "cardNo") == cardNo);
            decimal before = card.Value<decimal?>("totalAmount") ?? 0;
            foreach (var holder in new[] { member }.Concat(member.Descendants().OfType<JObject>()).Where(o => Text(o, "cardNo") == cardNo))
            {
                holder["totalAmount"] = (holder.Value<decimal?>("totalAmount") ?? 0) + fen / 100;
                holder["globalAmount"] = (holder.Value<decimal?>("globalAmount") ?? 0) + (fen - giftFen) / 100;
                holder["giftAmount"] = (holder.Value<decimal?>("giftAmount") ?? 0) + giftFen / 100;
            }
            _store.Save("member", Text(member, "id"), member);

            var doc = (JObject)data.DeepClone();
            doc["cardNo"] = cardNo;
            doc["cardFaceNo"] = card["cardFaceNo"];
            doc["memberId"] = member["id"];
            doc["memberNo"] = member["no"];
            doc["memberName"] = member["name"];
            doc["mobile"] = member["mobile"];
            doc["voucherNo"] = Text(data, "tradeNo") ?? Text(data, "voucherNo");
            doc["tradeNo"] = Text(data, "tradeNo") ?? Guid.NewGuid().ToString("N");
            doc["preAmount"] = (int)(before * 100);
            doc["aftAmount"] = (int)(before * 100 + fen);
            doc["operateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var answer = Shape(rule, doc);
            AmountRecord(rule, member, card, before, (fen - giftFen) / 100, giftFen / 100, data);
            if (original != null && Text(data, "tradeNo") == null)
            {
                // A reversal: the recharge it names reads the amounts sent in its place (yuan; its answer in fen).
                decimal actual = decimal.Parse(Text(data, "actualAmount") ?? "0", CultureInfo.InvariantCulture), gift = decimal.Parse(Text(data, "giftAmount") ?? "0", CultureInfo.InvariantCulture);
                original["actualAmount"] = original["rechargeAmount"] = original["chargeAmount"] = actual;
                original["giftAmount"] = gift;
                original["totalChargeAmount"] = actual + gift;
                original["aftAmount"] = original.Value<decimal>("preAmount") + actual + gift;
                foreach (var field in new[] { "rechargeAmount", "giftAmount", "aftAmount" }.Where(x => original["answer"] is JObject))
                {
                    original["answer"][field] = (long)(original.Value<decimal>(field) * 100);
                }
                _store.Save(rule.Kind, Text(original, "tradeNo"), original);
            }
            if (Text(data, "tradeNo") != null)
            {
                // Kept as the recharge reports read it: amounts in yuan, its tradeNo as 充值单号, status 1 (成功), the store of its
                // member (the request names none).
                var store = StoreOf(data, member);
                doc["storeId"] = store?["id"];
                doc["shopNo"] = store?["code"];
                doc["shopName"] = store?["name"];
                foreach (var field in new[] { "rechargeAmount", "actualAmount", "giftAmount" })
                {
                    doc[field] = (doc.Value<decimal?>(field) ?? 0) / 100;
                }
                doc["chargeAmount"] = doc["rechargeAmount"];
                doc["rechargeNo"] = doc["tradeNo"];
                doc["totalChargeAmount"] = fen / 100;
                doc["preAmount"] = before;
                doc["aftAmount"] = before + fen / 100;
                doc["status"] = 1;
                doc["answer"] = answer;
                _store.Save(rule.Kind, Text(data, "tradeNo"), doc);
            }
            return Reply(0, string.Empty, answer);
        }

        /// <summary>
        /// Member pays and their refunds, the store's own bookkeeping: the balances named by the
        /// rule's moves (amount: the card's stored value, paid part first, then gift; point: the
        /// member's points; change: its small change; gift: the gift card's amount, as giftcard.sale
        /// sold it), each moved by the request's field (+field or -field, /n for fen or points*100).
        /// The member, card or gift card is the one the request names, else the one of the trade it
        /// refunds (kept under the rule's kind by tradeNo or voucherNo). Refused when a balance would
        /// go below 0, when a card not normal (status 1) would pay, or when a password is asked
        /// (isNoPwd false, passwd) or sent (password, as 退卡 sends it) and is not the member's; a check (save false) moves nothing.
        /// status=n among the moves: the card then takes that status (退卡: 5, 销户), one not normal refused. Answered with the balances before and
        /// after in the request's units.
        /// </summary>
        private string Balance(Rule rule, JObject data, bool save)
        {
            var original = _store.Docs(rule.Kind).FirstOrDefault(x => (Text(data, "tradeNo") != null && Text(x, "tradeNo") == Text(data, "tradeNo")) || (Text(data, "voucherNo") != null && Text(x, "voucherNo") == Text(data, "voucherNo")));
            string memberId = Text(data, "memberId") ?? (original == null ? null : Text(original, "memberId"));
            string cardNo = Text(data, "cardNo") ?? (original == null ? null : Text(original, "cardNo"));
            var member = _store.Docs("member").FirstOrDefault(x => memberId != null ? Text(x, "id") == memberId : x.Descendants().OfType<JObject>().Any(o => Text(o, "cardNo") == cardNo));
            var giftCard = _store.Docs("giftcard").FirstOrDefault(x => cardNo != null && Text(x, "cardNo") == cardNo);
            cardNo = cardNo ?? (member?["defaultCard"] as JObject)?.Value<string>("cardNo");
            if (member != null && (Text(data, "isNoPwd") == "False" && MemberPassword(member) != Text(data, "passwd") || data["password"] != null && MemberPassword(member) != Text(data, "password")))
            {
                return Reply(1, "密码错误", null);
            }
            decimal pointScale = 100, cardBefore = 0, paidMove = 0, giftMove = 0;
            // The member's card sent (the member itself or one of its cards), which stored value and a card's status are kept on.
            var cards = new[] { member }.Concat(member?.Descendants().OfType<JObject>() ?? new JObject[0]).Where(o => o != null && Text(o, "cardNo") == cardNo).ToArray();
            var answer = new JObject { ["status"] = 1, ["msg"] = "成功", ["voucherNo"] = Guid.NewGuid().ToString("N"), ["tradeNo"] = Text(data, "tradeNo") ?? Text(data, "payNo"), ["refundVoucherNo"] = null, ["memberId"] = member?["id"], ["mobile"] = member?["mobile"], ["cardNo"] = cardNo, ["name"] = member?["name"] };
            var closed = rule.Moves.Split(' ').FirstOrDefault(x => x.StartsWith("status="));
            if (closed != null && cards.Any(o => (o.Value<int?>("status") ?? 1) != 1))
            {
                return Reply(1, "会员卡状态非法", null);
            }
            foreach (var term in rule.Moves.Split(' ').Where(x => x.Length > 0 && x != closed))
            {
                int sign = term.Contains('-') ? -1 : 1;
                var parts = term.Split('+', '-');
                var source = parts[1].Split('/');
                // /@a:b: the held settings a per b (points per yuan, as line.system.set holds them).
                var rate = source.Length > 1 && source[1].StartsWith("@") ? source[1].Substring(1).Split(':') : null;
                decimal scale = rate != null ? Setting(rate[0]) / Setting(rate[1]) : source.Length > 1 ? decimal.Parse(source[1], CultureInfo.InvariantCulture) : 1;
                pointScale = parts[0] == "point" ? scale : pointScale;
                decimal move = sign * ((decimal?)data.GetValue(source[0], StringComparison.OrdinalIgnoreCase) ?? 0) / scale;
                var holders = parts[0] == "gift" ? new[] { giftCard } : parts[0] == "amount" ? cards : new[] { member };
                string field = parts[0] == "gift" ? "amount" : parts[0] == "point" ? "totalPoint" : parts[0] == "change" ? "smallChangeAmount" : "totalAmount";
                if (holders.Length == 0 || holders[0] == null)
                {
                    return Reply(1, parts[0] == "gift" ? "礼品卡不存在:" + cardNo : "会员不存在", null);
                }
                decimal before = holders.Last().Value<decimal?>(field) ?? 0;
                // A refund of a pay (refundTradeNo) gives back no more than the pay took, less its
                // refunds before; its points are taken back as sent.
                string paidField = parts[0] == "change" ? "changeAmount" : "totalAmount";
                if (original != null && Text(data, "refundTradeNo") != null && parts[0] != "point"
                    && _store.Docs(rule.Kind).Where(x => Text(x, "tradeNo") == Text(original, "tradeNo") && Text(x, "refundVoucherNo") != null).Sum(x => x.Value<decimal?>(paidField) ?? 0) + Math.Abs(move * scale) > (original.Value<decimal?>(paidField) ?? 0))
                {
                    return Reply(1, "退款金额超过原支付", null);
                }
                // A card not normal pays nothing: no stored value, points or small change.
                if (parts[0] != "gift" && move < 0 && Text(data, "refundTradeNo") == null && cards.Any(o => (o.Value<int?>("status") ?? 1) != 1))
                {
                    return Reply(1, "会员卡状态非法", null);
                }
                if (before + move < 0)
                {
                    return Reply(1, parts[0] == "point" ? "积分不足" : parts[0] == "change" ? "零钱余额不足" : "余额不足", null);
                }
                foreach (var holder in holders)
                {
                    holder[field] = (holder.Value<decimal?>(field) ?? 0) + move;
                    if (parts[0] == "amount")
                    {
                        // A pay takes the paid part first, then the gift; a refund gives back to the paid part.
                        decimal paid = Math.Max(move, -(holder.Value<decimal?>("globalAmount") ?? 0));
                        holder["globalAmount"] = (holder.Value<decimal?>("globalAmount") ?? 0) + paid;
                        holder["giftAmount"] = (holder.Value<decimal?>("giftAmount") ?? 0) + move - paid;
                        cardBefore = before;
                        paidMove = paid;
                        giftMove = move - paid;
                        answer["cardFaceNo"] = holder["cardFaceNo"] ?? answer["cardFaceNo"];
                    }
                }
                string suffix = parts[0] == "point" ? "Point" : "Amount";
                // Whole numbers where the request's are (fen, points*100), as the callers read them.
                bool whole = scale != 1 || data.GetValue(source[0], StringComparison.OrdinalIgnoreCase)?.Type == JTokenType.Integer;
                answer["pre" + suffix] = whole ? (long)(before * scale) : (JToken)before;
                answer["aft" + suffix] = whole ? (long)((before + move) * scale) : (JToken)(before + move);
                answer[parts[0] == "point" ? "pointValue" : parts[0] == "change" ? "changeAmount" : "totalAmount"] = data.GetValue(source[0], StringComparison.OrdinalIgnoreCase);
            }
            answer["consumeDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (save)
            {
                if (original != null && Text(data, "refundTradeNo") != null)
                {
                    answer["refundVoucherNo"] = answer["voucherNo"];
                    answer["voucherNo"] = original["voucherNo"];
                    answer["tradeNo"] = original["tradeNo"];
                }
                if (member != null)
                {
                    foreach (var card in cards.Where(x => closed != null && x != member))
                    {
                        card["status"] = int.Parse(closed.Substring(7), CultureInfo.InvariantCulture);
                    }
                    _store.Save("member", Text(member, "id"), member);
                    if (answer["prePoint"] != null && (decimal)answer["prePoint"] != (decimal)answer["aftPoint"])
                    {
                        PointRecord(member, rule.Kind == "member.point.trade" ? "积分支付" : rule.Kind == "member.point.exchange.amount" ? "积分抵现" : "消费积分", (decimal)answer["prePoint"] / pointScale, ((decimal)answer["aftPoint"] - (decimal)answer["prePoint"]) / pointScale, data);
                    }
                    if (paidMove + giftMove != 0)
                    {
                        AmountRecord(rule, member, cards.Last(), cardBefore, paidMove, giftMove, data);
                    }
                }
                if (giftCard != null)
                {
                    _store.Save("giftcard", Key(giftCard), giftCard);
                }
                _store.Save(rule.Kind, Text(data, "refundTradeNo") ?? Text(answer, "tradeNo") ?? Text(answer, "voucherNo"), answer);
            }
            return Reply(0, string.Empty, answer);
        }

        /// <summary>
        /// A member pay looked up by its pay number (payNo) among the trades of the kinds that the
        /// moves column names (kind=the request refunding it; none: the rule's kind). A query answers
        /// the trade, a refund (线上支付撤销) gives it back once through that request.
        /// </summary>
        private string Trade(Rule rule, JObject data, NameValueCollection form)
        {
            var refunds = rule.Moves.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('=')).ToList();
            var kinds = refunds.Count == 0 ? new[] { rule.Kind } : refunds.Select(x => x[0]).ToArray();
            var trades = kinds.SelectMany(k => _store.Docs(k).Where(x => Text(x, "tradeNo") == Text(data, "payNo")).Select(x => new { Kind = k, Doc = x })).ToList();
            if (trades.Count == 0)
            {
                return Reply(1, "未找到支付:" + Text(data, "payNo"), null);
            }
            if (refunds.Count == 0)
            {
                return Reply(0, "支付成功", trades[0].Doc);
            }
            if (trades.Any(x => Text(x.Doc, "refundVoucherNo") != null))
            {
                return Reply(1, "该支付已退款", null);
            }
            var pay = trades[0].Doc;
            var refund = new JObject { ["tradeNo"] = pay["tradeNo"], ["refundTradeNo"] = NextId(), ["totalAmount"] = pay["totalAmount"], ["pointValue"] = pay["pointValue"], ["amount"] = pay["changeAmount"], ["workerNo"] = data["workerNo"] };
            return Answer(refunds.First(x => x[0] == trades[0].Kind)[1], refund.ToString(), form);
        }

        /// <summary>
        /// A stocktake (inventory.apply) taken to its end. Its variance (inventory.update.variance,
        /// the stocktake's id): the count tickets (inventory.check: 盘点单, 快速盘点's 速盘单) of its
        /// store and warehouse in no other stocktake join it (taking its type), and each good they
        /// count becomes a line of the rule's kind with the stocktake's number and warehouse, the stock
        /// held, the count and their difference, and the count and the difference at the cost price;
        /// the stocktake is 差异生成 (status 3). Its audit (inventory.variance.audit: checkId, the
        /// lines ticked) books each ticked line as a stock move (stock.record) of the count less the
        /// stock then held, so that the good's stock is its count, the line marked as so booked
        /// (updateFlag 1, 修改库存), and the stocktake is 审核完成 (status 2), answered with its
        /// number.
        /// </summary>
        private string Variance(Rule rule, JObject data)
        {
            var ticked = data["detailList"] as JArray;
            string checkId = ticked == null ? Text(data, "id") : Text(data, "checkId");
            var apply = _store.Docs("inventory.apply").FirstOrDefault(x => Text(x, "id") == checkId);
            if (apply == null)
            {
                return Reply(1, "盘点单不存在:" + checkId, null);
            }
            string storeId = Text(apply, "storeId"), now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Func<string, List<JObject>> stock = specId => _store.Docs("stock.record").Where(x => Text(x, "specId") == specId && Text(x, "storeId") == storeId).ToList();
            if (ticked == null)
            {
                var tickets = _store.Docs("inventory.check").Where(x => Text(x, "storeId") == storeId && (Text(x, "checkId") ?? checkId) == checkId
                    && (Text(x, "warehouseId") ?? Text(apply, "warehouseId")) == Text(apply, "warehouseId")).ToList();
                foreach (var ticket in tickets)
                {
                    ticket["checkId"] = apply["id"];
                    ticket["checkNo"] = apply["no"];
                    ticket["typeStr"] = apply["typeStr"];
                    _store.Save("inventory.check", Text(ticket, "id"), ticket);
                    // Its count lines keep the stock held as their 系统库存 (盘点明细), each under its place in the ticket.
                    var counts = _store.Docs("inventory.check.detail").Where(x => Text(x, "ticketId") == Text(ticket, "id")).ToList();
                    for (int i = 0; i < counts.Count; i++)
                    {
                        counts[i]["stockQuantity"] = stock(Text(counts[i], "specId")).Sum(x => (decimal?)x["quantity"] ?? 0);
                        _store.Save("inventory.check.detail", Text(ticket, "id") + "-" + (i + 1), counts[i]);
                    }
                }
                foreach (var good in tickets.SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().GroupBy(x => Text(x, "specId")))
                {
                    var line = (JObject)good.First().DeepClone();
                    decimal held = stock(good.Key).Sum(x => (decimal?)x["quantity"] ?? 0), counted = good.Sum(x => (decimal?)x["quantity"] ?? 0);
                    // Generated again, a good's line keeps its id (it takes the place of the one held).
                    line["id"] = _store.Docs(rule.Kind).FirstOrDefault(x => Text(x, "checkId") == checkId && Text(x, "specId") == good.Key)?["id"] ?? NextId();
                    line["checkId"] = apply["id"];
                    line["checkNo"] = apply["no"];
                    line["ticketNo"] = apply["no"];
                    line["warehouseId"] = apply["warehouseId"];
                    line["warehouseName"] = apply["warehouseName"];
                    line["updateFlag"] = 0;
                    line["storeId"] = storeId;
                    line["stockQuantity"] = held;
                    line["checkQuantity"] = counted;
                    line["varianceQuantity"] = counted - held;
                    // 盈亏方式: 1 盘盈, 2 盘亏, 0 neither.
                    line["chickType"] = counted > held ? 1 : counted < held ? 2 : 0;
                    line["costPrice"] = _store.Docs("store.product").FirstOrDefault(x => Text(x, "specId") == good.Key && Text(x, "storeId") == storeId)?["purPrice"] ?? line["price"];
                    line["checkCostAmount"] = Math.Round(counted * (line.Value<decimal?>("costPrice") ?? 0), 2);
                    line["varianceCostAmount"] = Math.Round((counted - held) * (line.Value<decimal?>("costPrice") ?? 0), 2);
                    // 自编码, 品类 and 品牌 from its product, as the stock moves answer them.
                    line["subNo"] = Source("@productId>product:subNo", line);
                    line["categoryId"] = Source("@productId>product:categoryId", line);
                    line["categoryName"] = Source("@productId>product:categoryId>product.category:name", line);
                    line["brandId"] = Source("@productId>product:brandId", line);
                    line["brandName"] = Source("@productId>product:brandId>product.brand:name", line);
                    _store.Save(rule.Kind, Text(line, "id"), line);
                }
                apply["status"] = 3;
                apply["statusStr"] = "差异生成";
                _store.Save("inventory.apply", checkId, apply);
                return Reply(0, "盘点差异已生成", null);
            }
            foreach (var line in _store.Docs(rule.Kind).Where(x => Text(x, "checkId") == checkId && ticked.Any(t => Text((JObject)t, "id") == Text(x, "id"))))
            {
                var held = stock(Text(line, "specId"));
                decimal heldQuantity = held.Sum(x => (decimal?)x["quantity"] ?? 0), quantity = line.Value<decimal>("checkQuantity") - heldQuantity;
                var move = new JObject
                {
                    ["storeId"] = storeId, ["warehouseId"] = apply["warehouseId"], ["productId"] = line["productId"], ["specId"] = line["specId"],
                    ["ticketId"] = apply["id"], ["ticketNo"] = apply["no"], ["ticketType"] = "inventory.check", ["ticketDate"] = now,
                    ["quantity"] = quantity, ["inQuantity"] = Math.Max(quantity, 0), ["outQuantity"] = Math.Max(-quantity, 0), ["price"] = line["costPrice"]
                };
                // Its amounts at the stock's own prices (the cost price where none is held), its
                // price on the side it moves (出项单价 or 进项单价) its amount over its quantity.
                foreach (var field in new[] { "amount", "saleAmount" })
                {
                    move[field] = Math.Round(quantity * (heldQuantity > 0 ? held.Sum(x => (decimal?)x[field] ?? 0) / heldQuantity : line.Value<decimal?>("costPrice") ?? 0), 2);
                }
                move[quantity < 0 ? "outPrice" : "inPrice"] = quantity != 0 ? Math.Round((decimal)move["amount"] / quantity, 2) : move["price"];
                move[quantity < 0 ? "outAmount" : "inAmount"] = Math.Abs((decimal)move["amount"]);
                _store.Save("stock.record", checkId + "-" + Text(line, "id"), move);
                line["reason"] = ticked.OfType<JObject>().First(t => Text(t, "id") == Text(line, "id"))["reason"];
                line["updateFlag"] = 1;
                _store.Save(rule.Kind, Text(line, "id"), line);
            }
            apply["status"] = 2;
            apply["statusStr"] = "审核完成";
            apply["checkMan"] = data["workerNo"];
            apply["checkDate"] = now;
            _store.Save("inventory.apply", checkId, apply);
            return Reply(0, "审核成功", new JObject { ["ticketNo"] = apply["no"] });
        }

        /// <summary>
        /// 漏盘商品 (inventory.check.miss): per stocktake of the request's store (its 盘点批号 asked as ticketNo), the goods it
        /// counts (its rows of the rule's kind, else the goods its 盘点号申请 sent as its detailList, else the store's goods) that no line of its count
        /// tickets holds (those it took, and while 盘点中 those of its store and warehouse taken by none yet), in the rule's shape,
        /// with the stock held, the store's cost price and that stock's cost.
        /// </summary>
        private List<JObject> Missed(Rule rule, JObject data)
        {
            var rows = new List<JObject>();
            foreach (var apply in Filter(_store.Docs("inventory.apply"), new JObject { ["storeId"] = data["storeId"], ["ticketNo"] = data["ticketNo"] }))
            {
                string checkId = Text(apply, "id"), storeId = Text(apply, "storeId");
                var counted = _store.Docs("inventory.check").Where(x => Text(x, "storeId") == storeId && (Text(x, "checkId")
                    ?? (Text(apply, "status") == "1" && (Text(x, "warehouseId") ?? Text(apply, "warehouseId")) == Text(apply, "warehouseId") ? checkId : null)) == checkId)
                    .SelectMany(x => x["detailList"] as JArray ?? new JArray()).OfType<JObject>().Select(x => Text(x, "specId")).ToList();
                var goods = _store.Docs(rule.Kind).Where(x => Text(x, "checkId") == checkId).ToList();
                goods = goods.Count > 0 ? goods : (apply["detailList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
                foreach (var good in (goods.Count > 0 ? goods : _store.Docs("store.product").Where(x => Text(x, "storeId") == storeId).ToList()).Where(x => !counted.Contains(Text(x, "specId"))))
                {
                    var row = new JObject { ["storeId"] = storeId, ["warehouseId"] = apply["warehouseId"], ["checkNo"] = apply["no"], ["specId"] = good["specId"] };
                    row["stockQuantity"] = _store.Docs("stock.record").Where(x => Text(x, "specId") == Text(good, "specId") && Text(x, "storeId") == storeId).Sum(x => (decimal?)x["quantity"] ?? 0);
                    row["costPrice"] = _store.Docs("store.product").FirstOrDefault(x => Text(x, "specId") == Text(good, "specId") && Text(x, "storeId") == storeId)?["purPrice"];
                    row["costAmount"] = Math.Round((decimal)row["stockQuantity"] * ((decimal?)row["costPrice"] ?? 0), 2);
                    rows.Add((JObject)Shape(rule, row));
                }
            }
            return rows;
        }

        /// <summary>
        /// A store setting held (line.system.set, by its setKey) as a number; 1 where none is held.
        /// </summary>
        private decimal Setting(string key)
        {
            var value = Text(_store.Docs("line.system.set").FirstOrDefault(x => Text(x, "setKey") == key) ?? new JObject(), "setValue");
            return value == null ? 1 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// member.coupon.chargeoff, the store's own bookkeeping: the member's coupons that the
        /// request names (couponIds: each coupon's id), held and unused (status 1), are marked used
        /// (status 2, 已核销) with the trade; one used already or not the member's refuses them all.
        /// Answered as the till reads a charge-off done: status 1 and the trade's number.
        /// </summary>
        private string Coupon(Rule rule, JObject data)
        {
            var ids = (data["couponIds"] as JArray ?? new JArray()).Select(x => x.ToString()).Distinct().ToList();
            var held = _store.Docs(rule.Kind).Where(x => Text(x, "memberId") == Text(data, "memberId") && x.Value<int?>("status") == 1).ToList();
            var refused = ids.Where(id => !held.Any(x => Text(x, "id") == id)).ToList();
            if (refused.Count > 0)
            {
                return Reply(1, "优惠券不可用:" + string.Join(",", refused), null);
            }
            foreach (var coupon in held.Where(x => ids.Contains(Text(x, "id"))))
            {
                coupon["status"] = 2;
                coupon["usedNum"] = (coupon.Value<int?>("usedNum") ?? 0) + 1;
                coupon["useTradeNo"] = data["tradeNo"];
                _store.Save(rule.Kind, Text(coupon, "id"), coupon);
            }
            return Reply(0, "核销成功", new JObject { ["status"] = 1, ["msg"] = "核销成功", ["tradeNo"] = data["tradeNo"] });
        }

        /// <summary>
        /// A PLUS purchase (months, amount in fen): kept with its time, its amount in yuan as sold and
        /// paid, and its term, in days, as its purchase list reads it: from the buying member's PLUS end
        /// (plusEndDateStr) where that is later than now, else from now, to as many months on, so each
        /// purchase adds its months to the running term; the member buying it (memberId) is then PLUS
        /// (isPlus 1) to the term's end (plusEndDateStr).
        /// </summary>
        private void PlusTerm(JObject data)
        {
            var member = _store.Docs("member").FirstOrDefault(x => Text(x, "id") == Text(data, "memberId"));
            var now = DateTime.Now;
            var running = member?.Value<DateTime?>("plusEndDateStr");
            var start = running > now ? running.Value : now;
            var end = start.AddMonths(data.Value<int?>("months") ?? 0);
            data["operateTime"] = now.ToString("yyyy-MM-dd HH:mm:ss");
            data["startDate"] = start.ToString("yyyy-MM-dd HH:mm:ss");
            data["endDate"] = end.ToString("yyyy-MM-dd HH:mm:ss");
            data["validiteDays"] = (end.Date - start.Date).Days;
            data["saleAmount"] = data["paidAmount"] = (data.Value<decimal?>("amount") ?? 0) / 100;
            if (member != null)
            {
                member["isPlus"] = 1;
                member["plusEndDateStr"] = data["endDate"];
                _store.Save("member", Text(member, "id"), member);
            }
        }

        /// <summary>
        /// 换卡 (member.card.change, member.card.exchange): the card sent, in the stored member holding
        /// it, takes the new number (newCardNo) wherever the member holds the old one (its number, id
        /// and face number), its balance, points and status kept, so the old number finds no one.
        /// A new number another member holds is refused (false).
        /// </summary>
        private bool NewCard(JObject data)
        {
            var member = _store.Docs("member").FirstOrDefault(x => x.Descendants().OfType<JObject>().Any(o => Text(o, "cardNo") == Text(data, "cardNo")));
            if (member == null || string.IsNullOrEmpty(Text(data, "newCardNo")))
            {
                return true;
            }
            if (_store.Docs("member").Any(x => Text(x, "id") != Text(member, "id") && x.Descendants().OfType<JObject>().Any(o => Text(o, "cardNo") == Text(data, "newCardNo"))))
            {
                return false;
            }
            foreach (var held in member.Descendants().OfType<JValue>().Where(x => x.Type == JTokenType.String && (string)x == Text(data, "cardNo")))
            {
                held.Value = Text(data, "newCardNo");
            }
            _store.Save("member", Text(member, "id"), member);
            return true;
        }

        /// <summary>
        /// Card status (挂失, 解挂, 冻结, 解冻): the card sent, in the stored member holding it, takes
        /// the status in the rule's moves column (MemberCardStatusEnum: 1 正常, 3 挂失, 4 冻结).
        /// </summary>
        private void CardStatus(Rule rule, JObject data)
        {
            var member = _store.Docs("member").FirstOrDefault(x => x.Descendants().OfType<JObject>().Any(o => Text(o, "cardNo") == Text(data, "cardNo")));
            if (member == null)
            {
                return;
            }
            foreach (var card in member.Descendants().OfType<JObject>().Where(o => Text(o, "cardNo") == Text(data, "cardNo")))
            {
                card["status"] = int.Parse(rule.Moves, CultureInfo.InvariantCulture);
            }
            _store.Save("member", Text(member, "id"), member);
        }

        /// <summary>
        /// Times cards: the member's projects are the stored documents of the rule's kind (one per
        /// member and project, recordId, totalCount, effectiveCount). A recharge (projectNo, times)
        /// adds its times, making the project from the store's times-card projects when the member
        /// has none; a consume (projects: recordId, quantity) takes each quantity off. The member
        /// then holds its projects as its lookup answers them (timesCountProjectList).
        /// </summary>
        private string Times(Rule rule, JObject data)
        {
            var held = _store.Docs(rule.Kind).Where(x => Text(x, "memberId") == Text(data, "memberId")).ToList();
            var member = _store.Docs("member").FirstOrDefault(x => Text(x, "id") == Text(data, "memberId"));
            var moved = new JArray();
            var projects = data["projects"] as JArray ?? new JArray(new JObject { ["projectNo"] = data["projectNo"], ["quantity"] = -(data.Value<int?>("times") ?? 0) });
            foreach (var project in projects.OfType<JObject>())
            {
                var times = held.FirstOrDefault(x => Text(project, "recordId") != null ? Text(x, "recordId") == Text(project, "recordId") : Text(x, "projectNo") == Text(project, "projectNo"));
                if (times == null)
                {
                    var known = _store.MasterRows("download.times.count.project").FirstOrDefault(x => Text(x, "no") == Text(project, "projectNo"));
                    if (known == null || Text(project, "recordId") != null)
                    {
                        return Reply(1, "计次项目不存在", null);
                    }
                    times = new JObject { ["recordId"] = DateTime.Now.Ticks, ["memberId"] = data["memberId"], ["projectNo"] = known["no"], ["projectName"] = known["name"], ["price"] = known["price"], ["totalCount"] = 0, ["effectiveCount"] = 0, ["isExpire"] = false };
                }
                int quantity = project.Value<int?>("quantity") ?? 0;
                int before = times.Value<int?>("effectiveCount") ?? 0;
                if (before < quantity)
                {
                    return Reply(1, "剩余次数不足", null);
                }
                times["effectiveCount"] = before - quantity;
                times["totalCount"] = (times.Value<int?>("totalCount") ?? 0) + Math.Max(0, -quantity);
                _store.Save(rule.Kind, Text(times, "recordId"), times);
                moved.Add(new JObject { ["projectNo"] = times["projectNo"], ["projectName"] = times["projectName"], ["preQuantity"] = before, ["consumeQuantity"] = quantity, ["returnQuantity"] = quantity, ["aftQuantity"] = before - quantity });
            }
            if (member != null)
            {
                member["timesCountProjectList"] = new JArray(_store.Docs(rule.Kind).Where(x => Text(x, "memberId") == Text(data, "memberId"))
                    .Select(x => new JObject { ["projectNo"] = x["projectNo"], ["projectName"] = x["projectName"], ["remainCount"] = x["effectiveCount"] }));
                _store.Save("member", Text(member, "id"), member);
            }
            var answer = (JObject)data.DeepClone();
            answer["name"] = member?["name"];
            answer["mobile"] = member?["mobile"];
            answer["consumeDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            answer["consumeProjectList"] = moved;
            return Reply(0, string.Empty, Shape(rule, answer));
        }

        /// <summary>
        /// Points: the stored member's totalPoint gains an adjustment's point (type 1, else it
        /// loses it) or loses the totalPoint of each gift exchanged (products); answered with the
        /// points before, moved and after.
        /// </summary>
        private string Point(Rule rule, JObject data)
        {
            var member = _store.Docs("member").FirstOrDefault(x => Text(x, "id") == Text(data, "memberId"));
            if (member == null)
            {
                return Reply(1, "会员不存在", null);
            }
            decimal point = data["products"] is JArray products ? -products.Sum(x => x.Value<decimal?>("totalPoint") ?? 0)
                : (data.Value<int?>("type") == 1 ? 1 : -1) * (data.Value<decimal?>("point") ?? 0);
            decimal before = member.Value<decimal?>("totalPoint") ?? 0;
            if (before + point < 0)
            {
                return Reply(1, "积分不足", null);
            }
            member["totalPoint"] = before + point;
            _store.Save("member", Text(member, "id"), member);
            PointRecord(member, data["products"] != null ? "礼品兑换" : "积分调整", before, point, data);
            // Each gift exchanged is kept as 积分兑换查询 reads it, with its store and its cost (the gift's purchase price there).
            var store = StoreOf(data, member);
            string ticketNo = Number("member.gift.exchange");
            foreach (var product in (data["products"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var gift = _store.Docs("member.gift").FirstOrDefault(x => Text(x, "id") == Text(product, "giftId")) ?? new JObject();
                decimal cost = _store.Docs("store.product").FirstOrDefault(x => Text(x, "specId") == Text(gift, "specId") && Text(x, "storeId") == Text(store ?? new JObject(), "id"))?.Value<decimal?>("purPrice") ?? 0;
                _store.Save("member.gift.exchange", NextId(), new JObject
                {
                    ["operateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["ticketNo"] = ticketNo, ["storeId"] = store?["id"], ["shopId"] = store?["id"], ["shopNo"] = store?["code"], ["shopName"] = store?["name"],
                    ["memberId"] = member["id"], ["memberName"] = member["name"], ["levelId"] = member["memberLevelId"], ["levelName"] = member["memberLevelName"], ["mobile"] = member["mobile"], ["cardNo"] = member["cardNo"],
                    ["giftName"] = gift["name"], ["num"] = product["num"], ["totalPoint"] = product["totalPoint"], ["costAmount"] = cost * (product.Value<decimal?>("num") ?? 0), ["workerNo"] = (data["till"] as JObject ?? data)["workerNo"]
                });
            }
            var answer = new JObject { ["preTotalPoint"] = before, ["shouldPoint"] = -point, ["aftTotalPoint"] = before + point };
            return Reply(0, string.Empty, Shape(rule, answer));
        }

        /// <summary>
        /// A member's sale or refund uploaded the first time moves the member's points by its
        /// addPoint, less what its card pays' member.consume or member.refund (by their voucherNo)
        /// moved already.
        /// </summary>
        private void SalePoints(Rule rule, JObject data)
        {
            var member = _store.Docs("member").FirstOrDefault(x => Text(x, "id") == Text(data, "memberId"));
            var vouchers = (data["pays"] as JArray ?? new JArray()).Select(x => Text((JObject)x, "voucherNo")).Where(x => x != null).ToList();
            decimal point = (data.Value<decimal?>("addPoint") ?? 0) - _store.Docs("member.trade").Where(x => vouchers.Contains(Text(x, "refundVoucherNo") ?? Text(x, "voucherNo")))
                .Sum(x => ((x.Value<decimal?>("aftPoint") ?? 0) - (x.Value<decimal?>("prePoint") ?? 0)) / 100);
            if (member == null || point == 0 || _store.Docs(rule.Kind).Any(x => Text(x, "tradeNo") == Text(data, "tradeNo")))
            {
                return;
            }
            decimal before = member.Value<decimal?>("totalPoint") ?? 0;
            member["totalPoint"] = before + point;
            _store.Save("member", Text(member, "id"), member);
            PointRecord(member, "消费积分", before, point, data);
        }

        /// <summary>
        /// A refund's OrgOrderForUpdate: the refunded quantities and amounts so far of its sale's
        /// lines, pays and line pays, each named by the server's id or the till's own (clientId),
        /// taken by the sale held under its orgTradeNo, as sale.order.detail answers them.
        /// </summary>
        private void Refunded(Rule rule, JObject data)
        {
            var sale = _store.Docs(rule.Kind).FirstOrDefault(x => Text(x, "tradeNo") == Text(data, "orgTradeNo"));
            if (sale == null || !(data["OrgOrderForUpdate"] is JObject update))
            {
                return;
            }
            var rows = sale.Descendants().OfType<JObject>().ToList();
            foreach (var refunded in update.Properties().Select(x => x.Value).OfType<JArray>().SelectMany(x => x).OfType<JObject>())
            {
                var row = rows.FirstOrDefault(x => Text(x, "id") == Text(refunded, "id") || Text(x, "clientId") == Text(refunded, "id"));
                foreach (var field in refunded.Properties().Where(x => row != null && x.Name != "id"))
                {
                    row[field.Name] = field.Value;
                }
            }
            _store.Save(rule.Kind, Key(sale), sale);
        }

        /// <summary>
        /// A change of a member's points, kept as the points report reads it (member.point.record).
        /// </summary>
        private void PointRecord(JObject member, string subject, decimal before, decimal point, JObject data)
        {
            var store = StoreOf(data, member);
            // 积分变动汇总's column of this change (its points as a positive number).
            string column = subject == "消费积分" ? (point > 0 ? "consumePoint" : "returnConsumePont") : subject == "积分调整" ? (point > 0 ? "addChangePoint" : "reduceChangePoint")
                : subject == "积分支付" ? "payPoint" : subject == "礼品兑换" ? "exchageGiftPoint" : "exchageAmountPoint";
            _store.Save("member.point.record", NextId(), new JObject
            {
                ["storeId"] = store?["id"], ["shopNo"] = store?["code"], ["shopName"] = store?["name"], [column] = Math.Abs(point),
                ["memberId"] = member["id"], ["memberNo"] = member["no"], ["memberName"] = member["name"], ["mobile"] = member["mobile"],
                ["memberLevelName"] = member["memberLevelName"], ["subjectRealmName"] = subject, ["subjectId"] = Text(data, "tradeNo") ?? Text(data, "payNo"),
                ["point"] = point, ["preTotalPoint"] = before, ["aftTotalPoint"] = before + point,
                ["operateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["workerNo"] = (data["till"] as JObject ?? data)["workerNo"]
            });
        }

        /// <summary>
        /// A change of a card's stored value (paid and gift parts, yuan), kept as 储值余额变动明细 reads it
        /// (member.amount.record): the request that made it (subjectRealm), its number, the balances before
        /// and after, its store; and in the columns of the summaries by its kind: a recharge or its reversal
        /// (recharge*), points turned into balance (exchangeAmount), a card pay or refund (consume*: what the
        /// card paid, a refund less; returnAmount what a refund gave back).
        /// </summary>
        private void AmountRecord(Rule rule, JObject member, JObject card, decimal before, decimal paid, decimal gift, JObject data)
        {
            var store = StoreOf(data, member);
            var record = new JObject
            {
                ["memberId"] = member["id"], ["memberNo"] = member["no"], ["memberName"] = member["name"], ["mobile"] = member["mobile"], ["memberLevelId"] = member["memberLevelId"],
                ["memberLevelName"] = member["memberLevelName"], ["cardNo"] = card["cardNo"], ["cardFaceNo"] = card["cardFaceNo"], ["cardTypeId"] = card["cardTypeId"], ["cardTypeName"] = card["cardTypeName"],
                ["storeId"] = store?["id"], ["shopNo"] = store?["code"], ["shopName"] = store?["name"], ["subjectRealm"] = rule.Name,
                ["subjectId"] = Text(data, "refundTradeNo") ?? Text(data, "tradeNo") ?? Text(data, "voucherNo") ?? Text(data, "payNo"), ["workerNo"] = (data["till"] as JObject ?? data)["workerNo"],
                ["preTotalAmount"] = before, ["amount"] = paid + gift, ["aftTotalAmount"] = before + paid + gift, ["paidAmount"] = paid, ["giftAmount"] = gift,
                ["operateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["description"] = data["description"] ?? data["reason"]
            };
            if (rule.Kind == "member.card.recharge")
            {
                record["rechargeAmount"] = paid + gift;
                record["rechargePaidAmount"] = paid;
                record["rechargeGiftAmount"] = gift;
            }
            else if (rule.Kind == "member.point.exchange.amount")
            {
                record["exchangeAmount"] = paid + gift;
            }
            else if (rule.Kind == "member.trade")
            {
                record["consumeAmount"] = -(paid + gift);
                record["consumePaidAmount"] = -paid;
                record["consumeGiftAmount"] = -gift;
                record["returnAmount"] = Math.Max(paid + gift, 0);
            }
            _store.Save("member.amount.record", NextId(), record);
        }

        /// <summary>
        /// The store (store.info) a member request names (its till's storeId or storeNo, or shopNo), else
        /// the member's own (shopId: a recharge names none).
        /// </summary>
        private JObject StoreOf(JObject data, JObject member)
        {
            var till = data["till"] as JObject ?? data;
            var stores = _store.Docs("store.info");
            return stores.FirstOrDefault(x => Text(x, "id") == Text(till, "storeId"))
                ?? stores.FirstOrDefault(x => Text(x, "code") == (Text(till, "storeNo") ?? Text(data, "shopNo")))
                ?? stores.FirstOrDefault(x => Text(x, "id") == Text(member, "shopId"));
        }

        /// <summary>
        /// Deposits and their pick-up, kept under depositNo: a deposit is held (status 0) with each
        /// line's quantity as its depositQuantity and nothing received; a pick-up (pickNo) adds each
        /// line's quantity to the receiveQuantity of the deposit's line of that spec, leaves what is
        /// still held as the line's quantity, marks the deposit partly picked up (status 1) and
        /// closes it (status 2) once all is picked;
        /// its lines deposited are kept as JSON text in ext1, where the deposit report reads them;
        /// each line picked is kept as a pick.record (the pick-up report's row: the pick-up's number,
        /// time and mobile, the quantities deposited, picked so far and still held), and each line
        /// as a deposit.item with its deposit's store and member (the per-good sums' rows).
        /// A pick-up of more than a line still holds is refused. Answered with the request, shaped by
        /// the rule (a pick-up: status 1, taken).
        /// </summary>
        private string Deposit(Rule rule, JObject data)
        {
            bool pick = Text(data, "pickNo") != null;
            var deposit = pick ? _store.Docs(rule.Kind).FirstOrDefault(x => Text(x, "depositNo") == Text(data, "depositNo")) : data;
            if (deposit == null)
            {
                return Reply(1, "寄存单不存在", null);
            }
            var lines = (deposit["details"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            if (!pick)
            {
                foreach (var line in lines)
                {
                    line["depositQuantity"] = line["quantity"];
                    line["receiveQuantity"] = 0;
                }
            }
            var pickedLines = (pick ? data["details"] as JArray ?? new JArray() : new JArray()).OfType<JObject>().ToList();
            if (pickedLines.Any(p => p.Value<decimal>("quantity") > (lines.FirstOrDefault(x => Text(x, "specId") == Text(p, "specId"))?.Value<decimal>("quantity") ?? 0)))
            {
                return Reply(1, "取货数量超过寄存数量", null);
            }
            foreach (var picked in pickedLines)
            {
                var line = lines.FirstOrDefault(x => Text(x, "specId") == Text(picked, "specId"));
                if (line != null)
                {
                    line["receiveQuantity"] = line.Value<decimal>("receiveQuantity") + picked.Value<decimal>("quantity");
                    line["quantity"] = line.Value<decimal>("depositQuantity") - line.Value<decimal>("receiveQuantity");
                    var record = (JObject)picked.DeepClone();
                    record["pickNo"] = data["pickNo"];
                    record["happendTime"] = data["pickTime"];
                    record["mobile"] = data["mobile"];
                    record["aquantity"] = line["depositQuantity"];
                    record["afterRquantity"] = line["receiveQuantity"];
                    record["cquantity"] = line["quantity"];
                    _store.Save("pick.record", Text(data, "pickNo") + "-" + Text(picked, "specId"), record);
                }
            }
            deposit["status"] = lines.All(x => x.Value<decimal>("quantity") <= 0) ? 2 : lines.Any(x => x.Value<decimal>("receiveQuantity") > 0) ? 1 : 0;
            deposit["ext1"] = new JArray(lines.Select(x => new JObject { ["productName"] = x["productName"], ["specName"] = x["specName"], ["quantity"] = x["depositQuantity"] })).ToString(Formatting.None);
            foreach (var line in lines)
            {
                var item = (JObject)line.DeepClone();
                foreach (var field in new[] { "storeId", "memberId", "memberName", "mobile" })
                {
                    item[field] = deposit[field];
                }
                _store.Save("deposit.item", Text(deposit, "depositNo") + "-" + Text(line, "specId"), item);
            }
            _store.Save(rule.Kind, Text(deposit, "depositNo"), deposit);
            return Reply(0, string.Empty, Shape(rule, data));
        }

        /// <summary>
        /// 快速建档 (product.quick.create): the good sent becomes a product of the rule's kind,
        /// numbered and on sale, with its default spec (product.spec) and the store's row of it
        /// (store.product) at the prices sent, answered as the till keeps them: {product, specList,
        /// storeProductList}.
        /// </summary>
        private string Create(Rule rule, JObject data)
        {
            string id = NextId(), specId = NextId(), storeProductId = NextId();
            var product = new JObject
            {
                ["id"] = id, ["no"] = Number(rule.Kind), ["barCode"] = data["barcode"], ["name"] = data["name"], ["categoryId"] = data["categoryId"],
                ["categoryPath"] = _store.Docs("product.category").FirstOrDefault(x => Text(x, "id") == Text(data, "categoryId"))?["path"],
                ["unitId"] = data["unitId"], ["weightFlag"] = data["weightFlag"], ["weightWay"] = data["weightWay"], ["validDays"] = data["validDays"],
                ["productArea"] = data["productArea"], ["stockFlag"] = data["stockFlag"], ["status"] = 1, ["deleteFlag"] = 0, ["posSellFlag"] = 1,
                ["shortName"] = data["name"], ["rem"] = string.Empty,
                ["foreDiscount"] = 1, ["foreGift"] = 1, ["foreBargain"] = 1, ["promotionFlag"] = 1, ["pointFlag"] = 1, ["pointValue"] = 1
            };
            product["subNo"] = product["no"];
            var spec = new JObject
            {
                ["id"] = specId, ["productId"] = id, ["specNo"] = product["no"], ["specification"] = string.IsNullOrEmpty(Text(data, "spec")) ? "默认" : data["spec"],
                ["salePrice"] = data["salePrice"], ["purPrice"] = data["purPrice"], ["vipPrice"] = data["vipPrice"], ["status"] = 1, ["deleteFlag"] = 0, ["isDefault"] = 1
            };
            var storeProduct = new JObject
            {
                ["id"] = storeProductId, ["productId"] = id, ["specId"] = specId, ["storeId"] = data["storeId"], ["supplierId"] = data["supplierId"],
                ["salePrice"] = data["salePrice"], ["purPrice"] = data["purPrice"], ["vipPrice"] = data["vipPrice"], ["stockFlag"] = data["stockFlag"], ["status"] = 1,
                ["foreDiscount"] = 1, ["foreGift"] = 1, ["foreBargain"] = 1, ["pointFlag"] = 1
            };
            _store.Save(rule.Kind, id, product);
            _store.Save("product.spec", specId, spec);
            _store.Save("store.product", storeProductId, storeProduct);
            return Reply(0, string.Empty, new JObject { ["product"] = product, ["specList"] = new JArray(spec), ["storeProductList"] = new JArray(storeProduct) });
        }

        /// <summary>
        /// The documents whose fields equal the caller's fields of the same name (a ticketNo or checkNo: their no where
        /// they have no such field; fields they do not have, and -1 or an id 0, which the callers send for any,
        /// are no filter); keyword matches a document
        /// with any field containing it; a list of values (productIds) keeps the documents whose field
        /// of that name less its s (productId) is one of them (its values for any left out, and no
        /// filter when none is left); startTime/endTime keep the documents whose time is in that range.
        /// </summary>
        private static List<JObject> Filter(List<JObject> docs, JObject data)
        {
            docs = docs.Where(x => InRange(x, data)).ToList();
            foreach (var list in data.Properties().Where(p => p.Value is JArray array && array.Count > 0 && array.All(x => x is JValue) && p.Name.EndsWith("s")))
            {
                string name = list.Name.TrimEnd('s');
                var values = list.Value.Select(x => x.ToString()).Where(x => x.Length > 0 && x != "-1" && !(name.EndsWith("Id") && x == "0")).ToList();
                docs = docs.Where(d => values.Count == 0 || !(d.GetValue(name, StringComparison.OrdinalIgnoreCase) is JValue v) || values.Contains(v.ToString())).ToList();
            }
            foreach (var field in data.Properties().Where(p => p.Value is JValue && !string.IsNullOrEmpty(p.Value.ToString()) && p.Value.ToString() != "-1" && !(p.Name.EndsWith("Id") && p.Value.ToString() == "0") && !PageFields.Concat(RangeFields).Contains(p.Name, StringComparer.OrdinalIgnoreCase)))
            {
                string value = field.Value.ToString();
                if (field.Name == "keyword")
                {
                    docs = docs.Where(d => d.Properties().Any(p => p.Value is JValue && p.Value.ToString().IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
                }
                else
                {
                    docs = docs.Where(d => !((d.GetValue(field.Name, StringComparison.OrdinalIgnoreCase) ?? (field.Name == "ticketNo" || field.Name == "checkNo" ? d["no"] : null)) is JValue v) || string.Equals(v.ToString(), value, StringComparison.OrdinalIgnoreCase)).ToList();
                }
            }
            return docs;
        }

        /// <summary>
        /// Whether a summed row's quantity is in the stock range the request asks (库存区间: startInput to
        /// endInput, either end left empty for none) and, when it asks isNonzero or isNoneNgative 1, not 0 or
        /// not below 0; a row without a quantity is no filter.
        /// </summary>
        private static bool InStock(JObject row, JObject data)
        {
            var quantity = (decimal?)row["quantity"];
            return quantity == null
                || !(decimal.TryParse(Text(data, "startInput"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal from) && quantity < from)
                && !(decimal.TryParse(Text(data, "endInput"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal to) && quantity > to)
                && !(Text(data, "isNonzero") == "1" && quantity == 0)
                && !(Text(data, "isNoneNgative") == "1" && quantity < 0);
        }

        /// <summary>
        /// Whether a document's time (the first of TimeFields it has) lies in the range the request
        /// asks by startTime and endTime (a date alone: up to the end of that day); a document
        /// without a time, or a request without a range, is no filter.
        /// </summary>
        private static bool InRange(JObject doc, JObject data)
        {
            var time = TimeFields.Select(x => Text(doc, x)).FirstOrDefault(x => !string.IsNullOrEmpty(x));
            if (time == null || !DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime at))
            {
                return true;
            }
            string start = Text(data, RangeFields[0]), end = Text(data, RangeFields[1]);
            return !(DateTime.TryParse(start, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime from) && at < from)
                && !(DateTime.TryParse(end, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime to) && (end.Trim().Length <= 10 ? at >= to.Date.AddDays(1) : at > to));
        }

        /// <summary>
        /// A page of rows when the caller asks with pageSize (in any case, as the report filters
        /// send it), else the plain list.
        /// </summary>
        private static JToken Page(List<JObject> rows, JObject data)
        {
            int pageSize = (int?)data.GetValue("pageSize", StringComparison.OrdinalIgnoreCase) ?? 0;
            if (pageSize <= 0)
            {
                return new JArray(rows);
            }
            int pageNumber = Math.Max(1, (int?)data.GetValue("pageNumber", StringComparison.OrdinalIgnoreCase) ?? 1);
            return new JObject
            {
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize,
                ["pageCount"] = (rows.Count + pageSize - 1) / pageSize,
                ["totalCount"] = rows.Count,
                ["list"] = new JArray(rows.Skip((pageNumber - 1) * pageSize).Take(pageSize)),
                ["sumData"] = new JObject()
            };
        }

        /// <summary>
        /// The answer's fields from the rule (field=source: @ the document, @x its field x, @x.y the
        /// field y of its object x or the lists y of the rows of its list x joined, @x>kind:y the
        /// field y of the row of that kind whose id (kind:y:z: whose field z) is the document's
        /// field x, chained as often as written (kind:+y:z the sum of the fields y of such rows of
        /// the document's store), @x+y the sum of the fields y of the rows of its
        /// list x, @x/y its field x over its field y to 2 places (0 over 0), @x-y its field x less its field y, @x?{...} the name the value of @x has in that JSON
        /// object, a JSON array or object
        /// whose "@..." strings are such sources, # the number the stand-in gave the stored document
        /// in that field, else the value itself), or the document. A list's rows are each shaped so.
        /// </summary>
        private JToken Shape(Rule rule, JObject doc)
        {
            if (string.IsNullOrEmpty(rule.Answer))
            {
                return doc;
            }
            var shaped = new JObject();
            foreach (var pair in Pairs(rule))
            {
                shaped[pair[0]] = Source(pair[1] == "#" ? "@" + pair[0] : pair[1], doc);
            }
            return shaped;
        }

        private static IEnumerable<string[]> Pairs(Rule rule)
        {
            return rule.Answer.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(new[] { '=' }, 2));
        }

        private JToken Source(string source, JObject doc)
        {
            if (source.StartsWith("[") || source.StartsWith("{"))
            {
                var template = (JContainer)JToken.Parse(source);
                foreach (var value in template.DescendantsAndSelf().OfType<JValue>().Where(x => x.Type == JTokenType.String && ((string)x).StartsWith("@")).ToList())
                {
                    value.Replace(Source((string)value, doc) ?? JValue.CreateNull());
                }
                return template;
            }
            int names = source.IndexOf("?{", StringComparison.Ordinal);
            if (source.StartsWith("@") && names > 0)
            {
                var named = Source(source.Substring(0, names), doc);
                return JObject.Parse(source.Substring(names + 1))[named?.ToString() ?? string.Empty];
            }
            if (source.StartsWith("@") && source.Contains("~"))
            {
                // @x~n: the first n characters of the source x (a time's day: 采购汇总's 门店日汇总).
                var cut = source.Split('~');
                var text = Source(cut[0], doc)?.ToString() ?? string.Empty;
                return text.Substring(0, Math.Min(text.Length, int.Parse(cut[1])));
            }
            if (source.StartsWith("@") && source.Contains("*"))
            {
                // @x*y: the product of the sources (or plain numbers) x, y ..., to 2 places (联营's 分成: amount × lyRate × 0.01).
                return new JValue(Math.Round(source.Substring(1).Split('*').Aggregate(1m, (product, factor) => product
                    * (decimal.TryParse(factor, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number) ? number : (decimal?)Source("@" + factor, doc) ?? 0)), 2, MidpointRounding.AwayFromZero));
            }
            if (source.StartsWith("@") && source.Contains("/") && !source.Contains(">"))
            {
                var over = source.Substring(1).Split('/');
                var by = doc.Value<decimal?>(over[1]) ?? 0;
                return new JValue(by == 0 ? 0 : Math.Round((doc.Value<decimal?>(over[0]) ?? 0) / by, 2, MidpointRounding.AwayFromZero));
            }
            if (source.StartsWith("@") && source.Contains("-") && !source.Contains(">"))
            {
                var less = source.Substring(1).Split('-');
                return new JValue((doc.Value<decimal?>(less[0]) ?? 0) - (doc.Value<decimal?>(less[1]) ?? 0));
            }
            if (source.StartsWith("@") && source.Contains("+") && !source.Contains(">"))
            {
                var sum = source.Substring(1).Split('+');
                return new JValue((doc[sum[0]] as JArray ?? new JArray()).Sum(x => x.Value<decimal?>(sum[1]) ?? 0));
            }
            if (source.StartsWith("@") && source.Contains(">"))
            {
                var joins = source.Substring(1).Split('>');
                JToken value = Source("@" + joins[0], doc);
                foreach (var join in joins.Skip(1).Select(x => x.Split(':')))
                {
                    var rows = _store.Docs(join[0]).Where(x => Text(x, join.Length > 2 ? join[2] : "id") == value?.ToString());
                    value = !join[1].StartsWith("+") ? rows.FirstOrDefault()?[join[1]]
                        : new JValue(rows.Where(x => Text(doc, "storeId") == null || Text(x, "storeId") == Text(doc, "storeId")).Sum(x => x.Value<decimal?>(join[1].Substring(1)) ?? 0));
                }
                return value;
            }
            var path = source.StartsWith("@") ? source.Substring(1).Split('.') : null;
            return path == null ? source : path[0].Length == 0 ? doc : path.Length == 1 ? doc[path[0]]
                : doc[path[0]] is JObject inner ? inner[path[1]]
                : new JArray((doc[path[0]] as JArray ?? new JArray()).SelectMany(x => x[path[1]] as JArray ?? new JArray()));
        }

        private static string Key(JObject doc)
        {
            var key = KeyFields.Select(x => Text(doc, x)).FirstOrDefault(x => !string.IsNullOrEmpty(x));
            return key ?? (string)(doc["id"] = NextId());
        }

        private static string NextId()
        {
            return Interlocked.Increment(ref _lastId).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A document's number: the date and its place among the documents of its kind.
        /// </summary>
        private string Number(string kind)
        {
            return DateTime.Now.ToString("yyyyMMdd") + (_store.Docs(kind).Count + 1).ToString("D4");
        }

        private static string Text(JObject doc, string field)
        {
            var value = doc.GetValue(field, StringComparison.OrdinalIgnoreCase);
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        private static string Reply(int code, string msg, JToken data)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data }.ToString(Formatting.None);
        }
    }
}
