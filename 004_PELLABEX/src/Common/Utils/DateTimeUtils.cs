/*
 * Formats and reparses date-time text, falling back to yyyy-MM-dd HH:mm:ss when no format is
 * given, and renders times as relative Chinese phrases.
 */
using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 日期时间的格式化
    /// </summary>
    public class DateTimeUtils
    {
        public const string DATETIME_YYYYMMDDHHMMSS = "yyyy-MM-dd HH:mm:ss";
        public const string DATETIME_YYYYMMDDHHMMSSL2 = "yyyyMMddHHmmss";

        /// <summary>
        /// 当前时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string DateTime
        {
            // Because this property is named DateTime, the class writes System.DateTime in full
            // everywhere.
            get { return GetNowFormat(); }
        }

        public static string GetNowFormat(string format = DATETIME_YYYYMMDDHHMMSS)
        {
            return System.DateTime.Now.ToString(format);
        }

        /// <summary>
        /// 按格式重排时间文本；不能识别时原样返回
        /// </summary>
        public static string GetFormatDateTime(string time, string format)
        {
            System.DateTime value;
            // Null, blank or unparsable text is returned as it came, so null comes back as null.
            if (string.IsNullOrWhiteSpace(time) || !System.DateTime.TryParse(time, out value))
            {
                return time;
            }
            return value.ToString(string.IsNullOrEmpty(format) ? DATETIME_YYYYMMDDHHMMSS : format);
        }

        public static string FormatDatetime(string time, string format)
        {
            return GetFormatDateTime(time, format);
        }

        public static string FormatDatetime(System.DateTime time, string format)
        {
            return time.ToString(string.IsNullOrEmpty(format) ? DATETIME_YYYYMMDDHHMMSS : format);
        }

        public static System.DateTime ToDateTime(string time)
        {
            // Passes DateTime.MinValue as the value to return when the text does not convert.
            return TryConvertUtil.ToDateTime(time, System.DateTime.MinValue);
        }

        public static string GetChineseWeekOfDay(System.DateTime date)
        {
            string[] names = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // DayOfWeek counts Sunday as 0, which matches the array order.
            return names[(int)date.DayOfWeek];
        }

        /// <summary>
        /// 换成易读的相对时间：刚刚、n分钟前、n小时前、昨天，更早的给出日期
        /// </summary>
        public static string TransDate2Human(string time)
        {
            System.DateTime value;
            if (string.IsNullOrWhiteSpace(time) || !System.DateTime.TryParse(time, out value))
            {
                return time;
            }
            var span = System.DateTime.Now - value;
            // The checks run from the shortest span up, and a future time has a negative span, so
            // it gives 刚刚. At 00:20, a time of 23:50 the day before gives 30分钟前, not 昨天, because
            // minutes are tested first. At 15:30, a time of 10:10 today gives 5小时前.
            if (span.TotalMinutes < 1) return "刚刚";
            if (span.TotalHours < 1) return string.Format("{0}分钟前", (int)span.TotalMinutes);
            if (value.Date == System.DateTime.Today) return string.Format("{0}小时前", (int)span.TotalHours);
            if (value.Date == System.DateTime.Today.AddDays(-1)) return "昨天 " + value.ToString("HH:mm");
            return value.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
