/*
 * Builds option lists for report filter drop-downs from enum values. Each public method picks
 * OrderStatus or OrderSource values and passes them to FromEnum, which starts the list with a "全部"
 * entry whose Value is null. It then adds one Text/Value pair per described number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 报表筛选下拉项：显示文字与取值；第一项“全部”取值为空
    /// </summary>
    public class SalePlantEx
    {
        public string Text { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// 收银台订单的状态
        /// </summary>
        public static List<SalePlantEx> GetPosOrderStatus()
        {
            return FromEnum(new[] { OrderStatus.已支付, OrderStatus.已完成, OrderStatus.已退单, OrderStatus.部分退款 });
        }

        /// <summary>
        /// 全部订单状态
        /// </summary>
        public static List<SalePlantEx> GetOrderStatus()
        {
            return FromEnum(Enum.GetValues(typeof(OrderStatus)).Cast<OrderStatus>());
        }

        /// <summary>
        /// 订单来源
        /// </summary>
        public static List<SalePlantEx> GetOrderSource()
        {
            return FromEnum(Enum.GetValues(typeof(OrderSource)).Cast<OrderSource>());
        }

        /// <summary>
        /// 带说明的枚举值（同值的别名只取一次），按数值排序，前加“全部”
        /// </summary>
        private static List<SalePlantEx> FromEnum<T>(IEnumerable<T> values) where T : struct
        {
            var list = new List<SalePlantEx> { new SalePlantEx { Text = "全部", Value = null } };
            // Values become distinct integers in ascending order, so aliases sharing a number give
            // one entry; e.g. values 3, 1, 3 yield 1 then 3.
            foreach (var number in values.Select(v => Convert.ToInt32(v)).Distinct().OrderBy(n => n))
            {
                // Takes the first name, in Enum.GetNames order, with this number and a
                // Description; numbers with no described name are skipped.
                var name = Enum.GetNames(typeof(T)).FirstOrDefault(n =>
                    Convert.ToInt32(Enum.Parse(typeof(T), n)) == number
                    && typeof(T).GetField(n).GetCustomAttributes(typeof(DescriptionAttribute), false).Length > 0);
                if (name == null)
                {
                    continue;
                }
                var description = (DescriptionAttribute)typeof(T).GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), false)[0];
                list.Add(new SalePlantEx { Text = description.Description, Value = number.ToString() });
            }
            return list;
        }
    }
}
