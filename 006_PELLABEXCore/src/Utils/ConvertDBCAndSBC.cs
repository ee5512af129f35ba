/*
 * Converts strings between half-width ASCII and full-width forms, shifting each UTF-16 code unit
 * of a copied char array in place. DBCToSBC widens and SBCToDBC narrows. Characters outside the
 * handled ranges pass through unchanged. A null input throws NullReferenceException at
 * ToCharArray.
 */
namespace PELLABEX.Core.Utils
{
    public class ConvertDBCAndSBC
    {
        /// <summary>
        /// 将字符串中的字符转为全角格式
        /// 半角转全角
        /// </summary>
        /// <param name="input">待转换的字符串</param>
        /// <returns>转换之后的字符串</returns>
        public static string DBCToSBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                // Printable ASCII 33–126 moves up by 65248 into the full-width block, e.g. 'A'
                // (65) becomes 65313. Space is handled just above as the ideographic space 12288.
                if (c[i] < 127 && c[i] > 32)
                    c[i] = (char)(c[i] + 65248);
            }

            return new string(c);
        }

        /// <summary>
        /// 将字符串中的字符转为半角格式
        /// 全角转半角
        /// </summary>
        /// <param name="input">待转换的字符串</param>
        /// <returns>转换之后的字符串</returns>
        public static string SBCToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }

            return new string(c);
        }
    }
}
