/*
 * Reads loosely typed values and measures text for printing. The numeric getters pass their input
 * to TryConvertUtil, so null, DBNull, blank or unparsable input gives the default.
 * GetDictionaryValue converts a dictionary entry to the requested type. GetStringLen and
 * GetStringSplit measure and wrap text by printed width, counting each UTF-16 char above 0xFF as
 * 2. The Is methods test the shape of text with regular expressions or by parsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 文本的取值与长度计算；打印长度中汉字等宽字符计 2，其余计 1
    /// </summary>
    public static class StringUtils
    {
        public static string GetString(this object value, string defaultValue = "")
        {
            // DBNull is checked as well as null, so a value read from a DataRow gives the default
            // rather than an empty string.
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }

        public static int GetInt(this object value, int defaultValue = 0)
        {
            return TryConvertUtil.ToInt(value, defaultValue);
        }

        public static decimal GetDecimal(this object value, decimal defaultValue = 0m)
        {
            return TryConvertUtil.ToDecimal(value, defaultValue);
        }

        public static int ToInt(this object value, int defaultValue = 0)
        {
            return TryConvertUtil.ToInt(value, defaultValue);
        }

        public static long ToLong(this object value, long defaultValue = 0L)
        {
            return TryConvertUtil.ToLong(value, defaultValue);
        }

        public static double GetDouble(object value, double defaultValue = 0D)
        {
            double result;
            // This double.TryParse uses the current culture, unlike the string path of
            // TryConvertUtil.ToDecimal, so the decimal separator follows the machine's settings.
            var s = GetString(value).Trim();
            return double.TryParse(s, out result) ? result : defaultValue;
        }

        /// <summary>
        /// 从字典取值并转换为 T；没有该键或不能转换时返回 defaultValue
        /// </summary>
        public static T GetDictionaryValue<T>(IDictionary<string, object> dict, string key, object defaultValue)
        {
            object value;
            // A null dictionary, a null key, a missing key or a stored null falls back to
            // defaultValue converted to T, or to default(T) when defaultValue is null.
            if (dict == null || key == null || !dict.TryGetValue(key, out value) || value == null)
            {
                return defaultValue == null ? default(T) : (T)Convert.ChangeType(defaultValue, typeof(T));
            }
            try
            {
                // A value already of type T is returned unchanged, without conversion.
                if (value is T t)
                {
                    return t;
                }
                // For a nullable T the target is the underlying type, and the value's string form
                // is converted. Example: "12" in the dictionary becomes 12 when T is int?.
                var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(value.ToString(), type);
            }
            catch
            {
                // A conversion failure, such as "abc" for int, also gives the default.
                return defaultValue == null ? default(T) : (T)Convert.ChangeType(defaultValue, typeof(T));
            }
        }

        /// <summary>
        /// 打印长度：宽字符计 2
        /// </summary>
        public static int GetStringLen(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            int length = 0;
            foreach (var c in text)
            {
                // Each UTF-16 unit is counted on its own, so a char stored as a surrogate pair
                // counts 4.
                length += c > 0xFF ? 2 : 1;
            }
            return length;
        }

        public static int GetPrintStringLength(string text)
        {
            return GetStringLen(text);
        }

        /// <summary>
        /// 按打印长度把文本切成多行，每行不超过 length
        /// </summary>
        public static List<string> GetStringSplit(string text, int length)
        {
            var result = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return result;
            }
            // A length of zero or less returns the whole text as one line instead of splitting it.
            if (length <= 0)
            {
                result.Add(text);
                return result;
            }
            var line = new System.Text.StringBuilder();
            int lineLength = 0;
            foreach (var c in text)
            {
                int w = c > 0xFF ? 2 : 1;
                // The line.Length check keeps every line non-empty, so a wide char at length 1
                // goes on a line of its own even though it is 2 wide. Example with length 3:
                // "ab中文" becomes "ab", "中" and "文".
                if (lineLength + w > length && line.Length > 0)
                {
                    result.Add(line.ToString());
                    line.Clear();
                    lineLength = 0;
                }
                line.Append(c);
                lineLength += w;
            }
            if (line.Length > 0)
            {
                result.Add(line.ToString());
            }
            return result;
        }

        public static bool IsMobilePhone(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"^1\d{10}$");
        }

        public static bool IsNumber(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"^\d+$");
        }

        /// <summary>
        /// 是否为 IPv4 地址(四段 0-255)
        /// </summary>
        public static bool IsValidIp(this string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            var parts = text.Trim().Split('.');
            int value;
            return parts.Length == 4 && parts.All(x => x.Length > 0 && x.Length <= 3 && x.All(char.IsDigit) && int.TryParse(x, out value) && value <= 255);
        }

        /// <summary>
        /// 对象是否为空
        /// </summary>
        public static bool IsNull(this object value)
        {
            return value == null;
        }
    }
}
