/*
 * Converts loosely typed values, such as DataRow fields or setting strings, to numbers, bools and
 * dates. Each method first treats null, DBNull and blank strings as missing and returns the
 * default. Strings are then trimmed and parsed, and other values go through Convert. A failed
 * parse or a conversion exception also gives the default.
 */
using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 转换，失败时返回给定的缺省值
    /// </summary>
    public class TryConvertUtil
    {
        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string s && string.IsNullOrWhiteSpace(s));
        }

        public static decimal ToDecimal(object value, decimal defaultValue = 0m)
        {
            if (IsEmpty(value)) return defaultValue;
            try
            {
                decimal result;
                if (value is string s)
                {
                    // Strings are parsed with NumberStyles.Any under the invariant culture.
                    // "1,234.50" gives 1234.50 on any machine, while a comma used as a decimal
                    // mark is read as a thousands separator, so "1,5" gives 15.
                    return decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : defaultValue;
                }
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static int ToInt(object value, int defaultValue = 0)
        {
            if (IsEmpty(value)) return defaultValue;
            try
            {
                int result;
                if (value is string s)
                {
                    // Only whole-number strings are accepted, so "12.5" gives the default. A
                    // double 12.5 instead reaches Convert.ToInt32 below and rounds to even, giving
                    // 12.
                    return int.TryParse(s.Trim(), out result) ? result : defaultValue;
                }
                return Convert.ToInt32(value);
            }
            catch
            {
                // This also catches OverflowException, so a double of 3e10 gives the default.
                return defaultValue;
            }
        }

        public static uint ToUInt(object value, uint defaultValue = 0)
        {
            if (IsEmpty(value)) return defaultValue;
            try
            {
                uint result;
                if (value is string s)
                {
                    // A negative string such as "-1" fails TryParse and gives the default.
                    return uint.TryParse(s.Trim(), out result) ? result : defaultValue;
                }
                return Convert.ToUInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static long ToLong(object value, long defaultValue = 0L)
        {
            if (IsEmpty(value)) return defaultValue;
            try
            {
                long result;
                if (value is string s)
                {
                    return long.TryParse(s.Trim(), out result) ? result : defaultValue;
                }
                return Convert.ToInt64(value);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static bool ToBool(object value, bool defaultValue = false)
        {
            if (IsEmpty(value)) return defaultValue;
            if (value is bool b) return b;
            var s = value.ToString().Trim();
            // Only 1, 0, true and false (in any case) are recognised; "yes" or "2" gives the
            // default.
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            return defaultValue;
        }

        public static DateTime ToDateTime(object value)
        {
            // DateTime.MinValue marks a missing or unparsable date.
            return ToDateTime(value, DateTime.MinValue);
        }

        public static DateTime ToDateTime(object value, DateTime defaultValue)
        {
            if (IsEmpty(value)) return defaultValue;
            if (value is DateTime d) return d;
            DateTime result;
            // A DateTime value passes through unchanged. A string is parsed with the current
            // culture's date formats.
            return DateTime.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }

        public static string ToString(object value, string defaultValue = "")
        {
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }
    }
}
