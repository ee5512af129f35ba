// Stand-in for the cloud OpenAPI server (see Program.cs): the store's promotions as its reports show
// them (promotion.query.rpt) and what a member bought under a promotion (promotion.sale.quantity),
// from the promotions held (the Promotion_Ticket master files) and the sales the tills uploaded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace OpenApiServer
{
    public partial class Requests
    {
        /// <summary>
        /// 促销查询: a row per good (or category, brand) each promotion of the rule's kind covers, a
        /// promotion covering none (the whole store) as one row, with its plan and the good's
        /// prices. The request's sn (part of it), scopeType, productNo (number, barcode or sub
        /// number), categoryId and brandId narrow it; startTime and endTime (dates) keep the
        /// promotions running within them.
        /// </summary>
        private List<JObject> Promotions(Rule rule, JObject data)
        {
            var rows = new List<JObject>();
            foreach (var ticket in _store.Docs(rule.Kind))
            {
                if (!Within(ticket, Text(data, "startTime"), Text(data, "endTime"))
                    || !string.IsNullOrEmpty(Text(data, "sn")) && (Text(ticket, "sn") ?? string.Empty).IndexOf(Text(data, "sn"), StringComparison.OrdinalIgnoreCase) < 0
                    || !string.IsNullOrEmpty(Text(data, "scopeType")) && Text(ticket, "scopeType") != Text(data, "scopeType"))
                {
                    continue;
                }
                string id = Text(ticket, "id");
                var covered = new List<JObject>();
                foreach (var good in _store.Docs("promotion.product").Where(x => Text(x, "promotionId") == id))
                {
                    var product = Find("product", Text(good, "productId"));
                    var spec = Find("product.spec", Text(good, "specId"));
                    var row = PromotionRow(ticket, good, product?["categoryId"]?.ToString(), product?["brandId"]?.ToString());
                    row["barCode"] = product?["barCode"];
                    row["productName"] = product?["name"];
                    row["subNo"] = product?["subNo"];
                    row["productNo"] = product?["no"];
                    row["salePrice"] = spec?["salePrice"];
                    row["price"] = Text(good, "specialPrice") == "0" ? spec?["salePrice"] : good["specialPrice"];
                    covered.Add(row);
                }
                covered.AddRange(_store.Docs("promotion.category").Where(x => Text(x, "promotionId") == id).Select(x => PromotionRow(ticket, x, Text(x, "categoryId"), null)));
                covered.AddRange(_store.Docs("promotion.brand").Where(x => Text(x, "promotionId") == id).Select(x => PromotionRow(ticket, x, null, Text(x, "brandId"))));
                if (covered.Count == 0)
                {
                    covered.Add(PromotionRow(ticket, _store.Docs("promotion.mix.rule").FirstOrDefault(x => Text(x, "promotionId") == id) ?? new JObject(), null, null));
                }
                rows.AddRange(covered.Where(x => Matches(data, "categoryId", x) && Matches(data, "brandId", x)
                    && (string.IsNullOrEmpty(Text(data, "productNo")) || new[] { "productNo", "barCode", "subNo" }.Any(f => Text(x, f) == Text(data, "productNo")))));
            }
            return rows;
        }

        /// <summary>
        /// 会员促销购买数量: what the member bought of the spec under the promotion in the sales of the
        /// rule's kind, today, this month and in all.
        /// </summary>
        private JObject PromotionSold(Rule rule, JObject data)
        {
            decimal day = 0, month = 0, total = 0;
            foreach (var order in _store.Docs(rule.Kind).Where(x => !string.IsNullOrEmpty(Text(data, "memberId")) && Text(x, "memberId") == Text(data, "memberId")))
            {
                DateTime.TryParse(Text(order, "finishDate") ?? Text(order, "saleDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var date);
                foreach (var item in (order["orderItems"] as JArray ?? new JArray()).OfType<JObject>().Where(x => Text(x, "specId") == Text(data, "specId")
                    && (x["promotions"] as JArray ?? new JArray()).OfType<JObject>().Any(p => Text(p, "promotionId") == Text(data, "promotionId"))))
                {
                    decimal quantity = (item.Value<decimal?>("quantity") ?? 0) - (item.Value<decimal?>("rquantity") ?? 0);
                    total += quantity;
                    month += date.Year == DateTime.Today.Year && date.Month == DateTime.Today.Month ? quantity : 0;
                    day += date.Date == DateTime.Today ? quantity : 0;
                }
            }
            return new JObject { ["dayQuantity"] = day, ["monthQuantity"] = month, ["totalQuantity"] = total };
        }

        /// <summary>
        /// A report row of a promotion: its plan and the rule's limits, with the category and brand
        /// of what it covers.
        /// </summary>
        private JObject PromotionRow(JObject ticket, JObject rule, string categoryId, string brandId)
        {
            var row = new JObject();
            foreach (var field in new[] { "sn", "confirmStatus", "status", "mode", "type", "memo", "startDate", "endDate", "startTime", "endTime", "dayType", "scopeType" })
            {
                row[field] = ticket[field];
            }
            row["name"] = ticket["scheduleName"];
            foreach (var field in new[] { "discount", "lowerAmountLimit", "lowerQuantityLimit", "amount", "giftProNumLimit", "specialPrice" })
            {
                row[field] = rule[field];
            }
            var category = Find("product.category", categoryId);
            row["categoryId"] = categoryId;
            row["categoryCode"] = category?["code"];
            row["categoryName"] = category?["name"];
            row["brandId"] = brandId;
            row["brandName"] = Find("product.brand", brandId)?["name"];
            return row;
        }

        private JObject Find(string kind, string id)
        {
            return id == null ? null : _store.Docs(kind).FirstOrDefault(x => Text(x, "id") == id);
        }

        /// <summary>The request's field is empty, or the row's is the same.</summary>
        private static bool Matches(JObject data, string field, JObject row)
        {
            return string.IsNullOrEmpty(Text(data, field)) || Text(row, field) == Text(data, field);
        }

        /// <summary>A promotion running on some day from start to end (dates; either may be empty).</summary>
        private static bool Within(JObject ticket, string start, string end)
        {
            return (string.IsNullOrEmpty(end) || string.CompareOrdinal(Text(ticket, "startDate") ?? string.Empty, end) <= 0)
                && (string.IsNullOrEmpty(start) || string.CompareOrdinal(Text(ticket, "endDate") ?? string.Empty, start) >= 0);
        }
    }
}
