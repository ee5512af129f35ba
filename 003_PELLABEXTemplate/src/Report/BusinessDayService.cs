/*
 * Builds the business-day report from finished orders in the local database, along with the small
 * types and helpers the report needs. GetBusinessDayReport turns the time range and optional
 * filters into one where clause. It runs two grouped queries with that clause, one over payments
 * and one over order items, and gives each row its share of its group's total through Rate. Both
 * row sets come back together in a single page. DataManager supplies the day bounds as the whole
 * current calendar day.
 */
using NLog;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Service.Service
{
    /// <summary>
    /// 页面在主界面中的位置(页面初始化时传入)
    /// </summary>
    public class PositionContainer
    {
    }

    /// <summary>
    /// 页面的公共工具
    /// </summary>
    public class CommonUtils
    {
    }

    /// <summary>
    /// 页面的分页状态
    /// </summary>
    public class PageEx
    {
    }

    /// <summary>
    /// 一页数据
    /// </summary>
    public class Page<T>
    {
        /// <summary>
        /// Starts at page 1 with an empty, non-null item list, so a new page can be read without
        /// null checks.
        /// </summary>
        public int CurrentPage { get; set; } = 1;

        public int ItemsPerPage { get; set; }

        public int TotalItems { get; set; }

        public List<T> Items { get; set; } = new List<T>();
    }

    /// <summary>
    /// 下拉选项(收银员)
    /// </summary>
    public class UserName
    {
        public string Text { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// 配送方式
    /// </summary>
    public class PostWayEx
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public bool Show { get; set; }
    }

    /// <summary>
    /// 配送方式：PostWay 的各值(同值别名只取一次)
    /// </summary>
    public class PostWayExService
    {
        public List<PostWayEx> QueryByParams(PostWayEx param)
        {
            // Casting to int and applying Distinct keeps one entry per numeric enum value, so
            // aliases that share a value appear once. The filter keeps everything when param is
            // null or param.Show is false, and otherwise only entries with Show set. Every entry
            // built here has Show true.
            return Enum.GetValues(typeof(PostWay)).Cast<PostWay>().Select(x => (int)x).Distinct()
                .Select(x => new PostWayEx { Id = x.ToString(), Name = ((PostWay)x).Name(), Show = true })
                .Where(x => param == null || !param.Show || x.Show).ToList();
        }
    }

    /// <summary>
    /// 营业日报的一行：支付方式行(Name、OrderNo 单数、PaidAmount)或品类行(CategoryName、Quantity、
    /// TotalReceivableAmonut)；TempRate 为所占百分比
    /// </summary>
    public class ReportCashier
    {
        public string Name { get; set; }
        public int OrderNo { get; set; }
        public decimal PaidAmount { get; set; }
        public string CategoryName { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalReceivableAmonut { get; set; }
        public decimal PromotionAmount { get; set; }
        public string TempRate { get; set; }
    }

    /// <summary>
    /// 营业日设置
    /// </summary>
    public class SystemSetting
    {
        public string CurBusinessDay { get; set; }
        public string BeginBusinessTime { get; set; }
        public string EndBusinessTime { get; set; }
    }

    /// <summary>
    /// 营业日：以自然日为营业日
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// A single shared instance is created once and returned on every access.
        /// </summary>
        public static DataManager GetInstance { get; } = new DataManager();

        public Dictionary<string, object> GetSystemSettings()
        {
            // The business day is the current calendar day, from 00:00:00 to 23:59:59, with the
            // date in yyyy-MM-dd form.
            return new Dictionary<string, object>
            {
                ["CurBusinessDay"] = DateTime.Now.ToString("yyyy-MM-dd"),
                ["BeginBusinessTime"] = "00:00:00",
                ["EndBusinessTime"] = "23:59:59",
            };
        }
    }

    /// <summary>
    /// 对象转换(经 JSON)
    /// </summary>
    public static class DataUtils
    {
        public static T ObjToObject<T>(object value) where T : class
        {
            // Serialising and then deserialising produces a new object of type T. A null input
            // returns null without calling the serialiser.
            return value == null ? null : JsonUtils.Deserialize<T>(JsonUtils.Serialize(value));
        }
    }

    /// <summary>
    /// 日志
    /// </summary>
    public static class LogUtil
    {
        private static readonly Logger logger = LogManager.GetLogger("LogUtil");

        public static void Info(string message)
        {
            logger.Info(message);
        }
    }

    /// <summary>
    /// 营业日报数据：收银员列表与本机订单的支付方式、品类汇总
    /// </summary>
    public class NoticeService
    {
        public static NoticeService GetInstance { get; } = new NoticeService();

        /// <summary>
        /// 收银员，第一项“全部”
        /// </summary>
        public List<UserName> GetPlatformCashiers()
        {
            // The "全部" entry has a null Value and is placed first, so choosing it applies no
            // cashier filter.
            var list = new List<UserName> { new UserName { Text = "全部", Value = null } };
            list.AddRange(OrderUtils.GetAllCashier().Select(x => new UserName { Text = x.Name, Value = x.No }));
            return list;
        }

        /// <summary>
        /// 按条件汇总本机已完成订单：各支付方式的单数与实收，各品类的数量与应收
        /// </summary>
        public Page<ReportCashier> GetBusinessDayReport(string postWay, string orderSource, string orderStatus, string keyword, string startTime, string endTime, string cashier)
        {
            // Both bounds go through Convert.ToDateTime, so text it cannot parse throws, and a
            // null string becomes DateTime.MinValue. Both bounds are inclusive.
            var where = new Sql("where o.finishDate >= @0 and o.finishDate <= @1",
                Convert.ToDateTime(startTime).ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToDateTime(endTime).ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(postWay))
                where.Append("and o.postWay = @0", postWay);
            if (!string.IsNullOrEmpty(orderSource))
                where.Append("and o.orderSource = @0", orderSource);
            if (!string.IsNullOrEmpty(orderStatus))
                where.Append("and o.orderStatus = @0", orderStatus);
            if (!string.IsNullOrEmpty(keyword))
                where.Append("and o.tradeNo like @0", "%" + keyword + "%");
            // The text "全部" is treated the same as an empty cashier. Any other value matches
            // either the worker number or the worker name.
            if (!string.IsNullOrEmpty(cashier) && cashier != "全部")
                where.Append("and (o.workerNo = @0 or o.workerName = @0)", cashier);

            var rows = new List<ReportCashier>();
            using (var db = Global.Instance.OpenDataBase)
            {
                // Orders are counted distinctly within each payment name. An order paid by two
                // methods is counted under both, so the OrderNo values can add up to more than the
                // number of orders.
                var pays = db.Fetch<ReportCashier>(new Sql("select p.name as Name, count(distinct p.orderId) as OrderNo, sum(p.paidAmount) as PaidAmount from pos_order_pay p join pos_order o on o.id = p.orderId")
                    .Append(where).Append("group by p.name"));
                var paid = pays.Sum(x => x.PaidAmount);
                // Each payment's share is its amount over the sum of all payment amounts. For
                // example, 50 out of a total of 200 gives "25.00%".
                pays.ForEach(x => x.TempRate = Rate(x.PaidAmount, paid));
                rows.AddRange(pays);

                // The category query reuses the same where clause, so both sections describe the
                // same set of orders.
                var categories = db.Fetch<ReportCashier>(new Sql("select i.categoryName as CategoryName, sum(i.quantity) as Quantity, sum(i.totalReceivableAmount) as TotalReceivableAmonut from pos_order_item i join pos_order o on o.id = i.orderId")
                    .Append(where).Append("group by i.categoryName"));
                var receivable = categories.Sum(x => x.TotalReceivableAmonut);
                categories.ForEach(x => x.TempRate = Rate(x.TotalReceivableAmonut, receivable));
                rows.AddRange(categories);
            }
            // Payment rows come first, followed by category rows, all in one page whose size
            // equals the row count.
            return new Page<ReportCashier> { CurrentPage = 1, ItemsPerPage = rows.Count, TotalItems = rows.Count, Items = rows };
        }

        private static string Rate(decimal part, decimal total)
        {
            // A zero total returns "0.00%" instead of dividing by zero. Otherwise the percentage
            // is rounded to two places, so 1 out of 3 gives "33.33%".
            return total == 0 ? "0.00%" : OrderUtils.ToRound(part * 100 / total, 2).ToString("0.00") + "%";
        }
    }
}
