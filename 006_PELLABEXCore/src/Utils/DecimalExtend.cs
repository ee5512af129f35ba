/*
 * Rounds decimal amounts to a fixed number of places and formats them for display. ToFixed is the
 * shared step: it either pads the value's text with zeros and converts it back, or rounds half
 * away from zero. The string and formatting helpers call ToFixed, so they share its rounding.
 */
using PELLABEX.Common.Utils;
using System;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 扩展Decimal
    /// </summary>
    public static class DecimalExtend
    {
        /// <summary>
        /// 默认保留2位数据
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static string ToFixedStr(this decimal d, int s = 2)
        {
            return d.ToFixed(s).ToString("N" + s);
        }

        public static decimal ToFixed(this decimal d, int s = 2)
        {
            var dstr = d.ToString();
            if (dstr.IndexOf('.') < 0)
            {
                // A whole number gets a point and s zeros before TryConvertUtil.ToDecimal converts
                // it back, e.g. 5 with s=2 becomes "5.00".
                return TryConvertUtil.ToDecimal((dstr + ".").PadRight(s + 1 + dstr.Length, '0'));
            }
            var tempStr = dstr.Split('.');
            if (tempStr.Length > 1 && tempStr[1].Length == 1)
            {
                return TryConvertUtil.ToDecimal(dstr.PadRight(1 + dstr.Length, '0'));
            }
           
          // Values with two or more decimals round half away from zero, e.g. 1.005 becomes 1.01
          // and -1.005 becomes -1.01.
          return  Math.Round(d, s, MidpointRounding.AwayFromZero);
            
        }

        public static decimal Retain2Fix(this decimal d)
        {
            // The format keeps at least two and at most eight decimals, e.g. 3 gives "3.00" and
            // 0.5 gives ".50" before parsing.
            return decimal.Parse(d.ToString("#.00######"));
        }
        public static string ToStrFixed(this string v, int s = 2)
        {
            if (!string.IsNullOrWhiteSpace(v))
            { return Convert.ToDecimal(v).ToFixed(s).ToString("F" + s); }
            else { return "0"; }
        }

        /// <summary>
        /// 折扣率, 保留2位
        /// </summary>
        public static decimal ToDiscountPrice(this decimal d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 文本转金额, 不能转换时为0
        /// </summary>
        public static decimal ToDecimal(this string v)
        {
            return TryConvertUtil.ToDecimal(v);
        }
        public static decimal ToStrDecimal(this string v, int s = 2)
        {
            if (!string.IsNullOrWhiteSpace(v))
            {
                return (Convert.ToDecimal(v).ToFixed(s)).ToFixed(s);
            }
            else { return Decimal.Zero; }
        }
    }
}
