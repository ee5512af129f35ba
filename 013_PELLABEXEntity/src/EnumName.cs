/*
 * Name returns a cached field name for an enum value; Names checks stored text against a value by
 * parsing it.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 枚举值的名称：许多枚举为一个值另设了调用方使用的别名，Enum.ToString 会返回同值名中的任意一个，
    /// 故存储、发送、比较或显示的文本取先声明的名字（原名写在它的别名之前）。
    /// </summary>
    public static class EnumName
    {
        private static readonly ConcurrentDictionary<Enum, string> _names = new ConcurrentDictionary<Enum, string>();

        public static string Name(this Enum value)
        {
            // Computed once per value, then served from the cache.
            return _names.GetOrAdd(value, v =>
            {
                foreach (var field in v.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (Equals(field.GetValue(null), v))
                    {
                        return field.Name;
                    }
                }
                // Reached for values no field holds, such as (EmRecharge)0, which gives "0".
                return v.ToString();
            });
        }

        /// <summary>
        /// 存储或收到的文本（任一名字或数值）是否指这个值：按值比较，不按名字。
        /// </summary>
        public static bool Names<T>(this string text, T value) where T : struct, Enum
        {
            T parsed;
            // "10" and "Card" both match EmShiftOverTicketPayBusinessType.Card; null or unknown
            // text returns false.
            return Enum.TryParse(text, out parsed) && parsed.Equals(value);
        }
    }
}
