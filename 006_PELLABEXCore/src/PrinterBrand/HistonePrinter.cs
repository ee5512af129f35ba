/*
 * Prints a list of rows through the pos_ad_dll_hs calls and reports the outcome as a (success,
 * message) tuple. Normal, table, QR-code and single-content rows are sent as text at a size from
 * Trans2FontSize. The three centering formats instead call BeginPrint_stdcall(4) and print the
 * row's bitmap file. After the last row BeginPrint_stdcall(4) runs once more, followed by
 * BeginPrint_stdcall(8) when the page is to be cut. ReflowCenter and its helpers pad a line with
 * spaces so that it sits centered on a line fontFullWidth units wide.
 */
using PELLABEX.Common;
using NLog;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace PELLABEX.Core.PrinterBrand
{
    public class HistonePrinter
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        // 原始字体大小
        private const int originalFontSize = 24;

        /// <summary>
        /// Divided by a font size this gives the characters per line: 768 / 24 = 32 at the original
        /// size and 768 / 32 = 24 at the larger size.
        /// </summary>
        private const int fontFullWidth = 768;

        /// <summary>
        /// Returns (true, null) unless something throws. The printer calls' numeric results are
        /// only logged, so a failing call still reports success. A null or empty list prints
        /// nothing and also skips the closing and cut calls.
        /// </summary>
        public static Tuple<bool, string> PrintContent(PELLABEX.Printer.PrinterObject pobj, List<PELLABEX.Printer.PrintContent> contentList)
        {
            Tuple<bool, string> res = new Tuple<bool, string>(true, null);
            try
            {

                var width = pobj.PageWidth;

                if (contentList != null && contentList.Count > 0)
                {
                    foreach (var item in contentList)
                    {
                        // A format that no case names is skipped without output.
                        switch (item.Format)
                        {
                            case PELLABEX.Printer.RowFormat.Normal:
                            case PELLABEX.Printer.RowFormat.Table:
                            case PELLABEX.Printer.RowFormat.QRcode:
                            case PELLABEX.Printer.RowFormat.OneContent:
                                    {
                                        // A null Content throws here, and the catch below turns
                                        // the whole job into a false result.
                                        var content = item.Content.ToString();
                                        var n_rs = pos_ad_dll_hs.PrintText_stdcall(new StringBuilder(content), Trans2FontSize(item.FontStyle));
                                        logger.Info("PrintTextByPaperWidth结果<{0}><{1}>", n_rs, content);
                                        break;
                                    }
                            case PELLABEX.Printer.RowFormat.CenterBegin:
                            case PELLABEX.Printer.RowFormat.CenterEnd:
                            case PELLABEX.Printer.RowFormat.CenterContent:
                                    {

                                        var c_r1 = pos_ad_dll_hs.BeginPrint_stdcall(4);
                                        logger.Info("BeginPrint3结果<{0}>", c_r1);
                                        var c_s1 = pos_ad_dll_hs.PrintBitmapFile_stdcall(new StringBuilder(item.BitmapFile), 0);
                                        logger.Info("BeginPrint4结果<{0}>", c_s1);
                                        break;
                                    }
                        }

                    }
                    var b_rs = pos_ad_dll_hs.BeginPrint_stdcall(4);
                    logger.Info("BeginPrint2结果<{0}>", b_rs);
                    // The cut needs both a non-empty list and CutPager set.
                    if (pobj.CutPager)
                    {
                        pos_ad_dll_hs.BeginPrint_stdcall(8);
                    }
                }




            }
            catch (Exception ex)
            {
                logger.Error(ex, "Histone一HT5200打印发生异常");
                // The message is fixed, so callers learn only that an exception happened; the
                // details go to the log.
                res = new Tuple<bool, string>(false, "Histone一HT5200打印发生异常");
            }
            return res;
        }

        /// <summary>
        /// Normal, and any style not listed, maps to 24; Bold, Larger and Huge all map to 32.
        /// </summary>
        private static int Trans2FontSize(PELLABEX.Printer.FontStyle style)
        {
            int fsize = 24;
            switch (style)
            {
                case PELLABEX.Printer.FontStyle.Normal:
                    fsize = 24;
                    break;
                case PELLABEX.Printer.FontStyle.Bold:
                case PELLABEX.Printer.FontStyle.Larger:
                case PELLABEX.Printer.FontStyle.Huge:
                    fsize = 32;
                    break;
            }
            return fsize;
        }


        /// <summary>
        /// Null, empty and whitespace-only lines come back unchanged. Any other line is trimmed and
        /// padded toward the 32-character width of the original font. Example: "AB" at size 32 gets
        /// 15 leading spaces, then 32 − 2 − 15 = 15 trailing spaces and "\r\n".
        /// </summary>
        private static string ReflowCenter(string line, int toFontSize)
        {
            if (string.IsNullOrEmpty(line)) return line;

            var trimmed = line.TrimEnd('\r', '\n').Trim();
            if (string.IsNullOrEmpty(trimmed)) return line;

            // 计算左侧需要的空格数，当前字体下整体居中
            int leadingSpaces = CalcCenterPad(trimmed, toFontSize);

            // 计算右侧补齐空格数，可以左右对齐
            int maxChars = CalcMaxChars(originalFontSize);
            int displayLen = CalcDisplayLen(trimmed);
            // The leading pad uses the new font size but this total uses the original size, so
            // wide text can give a negative count, which is clamped next.
            int trailingSpaces = maxChars - displayLen - leadingSpaces;
            if (trailingSpaces < 0) trailingSpaces = 0;

            // 生成新行：左侧空格 + 原文本 + 右侧空格
            return new string(' ', leadingSpaces) + trimmed + new string(' ', trailingSpaces) + "\r\n";
        }

        /// <summary>
        /// 计算某一行在新字体下左侧需要的空格数（整体居中）
        /// </summary>
        private static int CalcCenterPad(string text, int fontSize)
        {
            int maxChars = CalcMaxChars(originalFontSize);
            // Integer scaling rounds down: a display length of 5 at size 32 gives 5 * 32 / 24 = 6.
            int newDisplayLen = CalcDisplayLen(text) * fontSize / originalFontSize;
            // Text wider than the line would give a negative pad, so the pad is held at zero.
            return Math.Max(0, (maxChars - newDisplayLen) / 2);
        }

        private static int CalcMaxChars(int fontSize) => fontFullWidth / fontSize;

        // 显示宽度：全角2，半角1
        private static int CalcDisplayLen(string text)
        {
            int length = 0;
            if (!string.IsNullOrEmpty(text))
            {
                // The count is per UTF-16 char, so each non-ASCII char counts 2 and a surrogate
                // pair counts 4; "中a" gives 3.
                foreach (char ch in text)
                {
                    // ASCII 范围内为 1，其余视为 2
                    length += (ch <= 127) ? 1 : 2;
                }
            }
            return length;
        }

    }
}
