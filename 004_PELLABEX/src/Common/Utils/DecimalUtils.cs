/*
 * Rounds amounts half away from zero and converts between fen and yuan at 100 fen per yuan.
 */
using System;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 金额换算与舍入(也可作扩展方法使用)
    /// </summary>
    public static class DecimalUtils
    {
        /// <summary>
        /// 四舍五入(远离零)
        /// </summary>
        public static decimal ToRound(this decimal value, int decimals = 2)
        {
            // Unlike the default banker's rounding, 2.345 becomes 2.35 and -2.345 becomes -2.35.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 分转元
        /// </summary>
        public static decimal Fen2Yuan(object fen)
        {
            return ToRound(TryConvertUtil.ToDecimal(fen) / 100m, 2);
        }

        /// <summary>
        /// 元转分
        /// </summary>
        public static string Yuan2Fen(this decimal yuan)
        {
            // For example, 12.345 yuan gives 1234.5 fen, which rounds to "1235".
            return ToRound(yuan * 100m, 0).ToString("0");
        }

        public static int Yuan2FenToInt(this decimal yuan)
        {
            return (int)ToRound(yuan * 100m, 0);
        }
    }
}
