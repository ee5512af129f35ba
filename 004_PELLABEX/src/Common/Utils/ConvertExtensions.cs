using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// The conversions of TryConvertUtil, DecimalUtils, DateTimeUtils and JsonUtils in the
    /// extension form the screens call them in.
    /// </summary>
    public static class ConvertExtensions
    {
        /// <summary>
        /// The value as a decimal, or defaultValue when it is empty or no number
        /// </summary>
        public static decimal ToDecimal(this object value, decimal defaultValue)
        {
            return TryConvertUtil.ToDecimal(value, defaultValue);
        }

        /// <summary>
        /// 分转元
        /// </summary>
        public static decimal Fen2Yuan(this decimal fen)
        {
            return DecimalUtils.Fen2Yuan(fen);
        }

        /// <summary>
        /// The text as a time, or DateTime.MinValue when it is no time
        /// </summary>
        public static DateTime ToDateTime(this string time)
        {
            return DateTimeUtils.ToDateTime(time);
        }

        /// <summary>
        /// The JSON text read as a T
        /// </summary>
        public static T Deserialize<T>(this string json)
        {
            return JsonUtils.Deserialize<T>(json);
        }
    }
}
