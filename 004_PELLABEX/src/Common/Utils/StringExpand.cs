/*
 * Pads, centres and cuts text by printed width, where a char above 0xFF counts 2 and any other
 * char counts 1; BLength applies the same rule through StringUtils.GetStringLen. Padding adds
 * padding chars up to the width and returns longer text unchanged. Cutting keeps whole chars, so a
 * wide char that would cross the limit is left out and the result can be one short of the width.
 * Null text is treated as empty.
 */
using System.Collections.Generic;
using System.Text;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 按打印宽度(宽字符计 2)填充与截取文本
    /// </summary>
    public static class StringExpand
    {
        private static int Width(char c)
        {
            return c > 0xFF ? 2 : 1;
        }

        public static int BLength(string text)
        {
            return StringUtils.GetStringLen(text);
        }

        public static string PadBLeft(string text, int totalWidth, char paddingChar)
        {
            text = text ?? string.Empty;
            int pad = totalWidth - BLength(text);
            // Example: "中a" has width 3, so PadBLeft with width 5 and '*' gives "**中a". Text
            // already at or over the width comes back as it is.
            return pad > 0 ? new string(paddingChar, pad) + text : text;
        }

        public static string PadBRight(string text, int totalWidth, char paddingChar)
        {
            text = text ?? string.Empty;
            int pad = totalWidth - BLength(text);
            return pad > 0 ? text + new string(paddingChar, pad) : text;
        }

        /// <summary>
        /// 两侧填充居中，多出的一格放在右侧
        /// </summary>
        public static string PadBSide(this string text, int totalWidth, char paddingChar)
        {
            text = text ?? string.Empty;
            int pad = totalWidth - BLength(text);
            if (pad <= 0)
            {
                return text;
            }
            // Example: a pad of 5 puts 2 chars on the left and 3 on the right.
            int left = pad / 2;
            return new string(paddingChar, left) + text + new string(paddingChar, pad - left);
        }

        /// <summary>
        /// 从左起截取不超过 width 的部分
        /// </summary>
        public static string CutBRightString(string text, int width)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            var builder = new StringBuilder();
            int length = 0;
            foreach (var c in text)
            {
                // Stops at the first char that does not fit, even if a later narrow char would
                // fit. Example: "ab中c" at width 3 gives "ab".
                if (length + Width(c) > width)
                {
                    break;
                }
                builder.Append(c);
                length += Width(c);
            }
            return builder.ToString();
        }

        /// <summary>
        /// 从右起截取不超过 width 的部分
        /// </summary>
        public static string CutBLeftString(string text, int width)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            int length = 0;
            int start = text.Length;
            // Walks back from the end of the text. Example: "a中bc" at width 3 gives "bc", because
            // adding 中 would make the width 4.
            while (start > 0 && length + Width(text[start - 1]) <= width)
            {
                start--;
                length += Width(text[start]);
            }
            return text.Substring(start);
        }

        /// <summary>
        /// 按宽度切成多段，末段不足的补空格
        /// </summary>
        public static List<string> CutBRightStringArray(string text, int width)
        {
            var result = StringUtils.GetStringSplit(text, width);
            if (result.Count > 0)
            {
                // Only the last piece is padded, so an earlier piece can be one short when a wide
                // char moved to the next piece. Null or empty text gives an empty list.
                result[result.Count - 1] = PadBRight(result[result.Count - 1], width, ' ');
            }
            return result;
        }

        /// <summary>
        /// 超出宽度时截断并以 .. 结尾，不足时右侧补空格
        /// </summary>
        public static string FillRightOmit(string text, int width)
        {
            text = text ?? string.Empty;
            if (BLength(text) <= width)
            {
                return PadBRight(text, width, ' ');
            }
            // Two columns are kept for "..". Example: "abcdefgh" at width 6 gives "abcd..".
            // "abc中中" at width 6 gives "abc" plus "..", padded with one space, because adding 中
            // would exceed the cut width of 4.
            return PadBRight(CutBRightString(text, width - 2) + "..", width, ' ');
        }
    }
}
