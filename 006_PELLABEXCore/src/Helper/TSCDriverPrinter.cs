/*
 * Prints one label on a TSC printer through TSCLIB_DLL. Print opens the port named by
 * pobj.Data["drive"], sets the page size from the template and clears the buffer. It then walks
 * template.ContentList and draws each printable item as a Code 128 barcode or as Windows-font
 * text, then prints and closes the port. Item positions start as template pixels, are adjusted for
 * the printer's Rotation, converted to dots and shifted by the template's millimetre padding. Text
 * placeholders between # signs are filled from args, and long text can be wrapped onto several
 * rows.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using PELLABEX.Common;
using PELLABEX.Printer;
using PELLABEX.Core.Bean;
using PELLABEX.Common.Utils;

namespace PELLABEX.Core.Helper
{
    public class TSCDriverPrinter
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// No exception leaves this method: any failure, including a missing "drive" entry or a
        /// missing args key for the barcode item, is logged in the catch and the label is not
        /// printed.
        /// </summary>
        public static void Print(PrinterObject pobj, Dictionary<string, string> args, PrintLabelTemplate template)
        {
            try
            {
                TSCLIB_DLL.openport(pobj.Data["drive"]);
                string type = "8";
                string gap = "0";
                decimal width = template.Control.BqWidth;
                decimal height = template.Control.BqHeight;
                int dpi = pobj.Dpi;
                int px = template.Control.LeftPadding;
                int py = template.Control.TopPadding;
                Regex reg = new Regex("#(.*)#");
                // The label width and height are passed as the template's millimetre values in
                // text form, not converted to dots.
                TSCLIB_DLL.setup(width.ToString(), height.ToString(), "4", type, gap, template.Control.LabelRowLength.ToString(), "0");
                // Clearing before drawing keeps commands left from an earlier job off this label.
                TSCLIB_DLL.clearbuffer();
                foreach (PrinterContent pc in template.ContentList)
                {
                    // Items with empty text or with PrintFlag off are skipped entirely.
                    if (!string.IsNullOrEmpty(pc.Text) && pc.PrintFlag)
                    {
                        // Positions are mirrored or shifted in locals, as pc is a shared template
                        // item that a later print of the same template reads again.
                        int pcX = pc.X;
                        int pcY = pc.Y;
                        // Rotation 180 mirrors both axes against the label size in pixels; 90 and
                        // 270 mirror or shift Y about half the label height. Example: if the
                        // height maps to 320 pixels, a Y of 50 becomes 110 at 90 degrees and 210
                        // at 270; any other rotation keeps the template position.
                        if (pobj.Rotation == 180)
                        {
                            pcX = DpiUtils.MillimetersToPixelsWidth(width) - pc.X;
                            pcY = DpiUtils.MillimetersToPixelsWidth(height) - pc.Y;
                        }
                        else if (pobj.Rotation == 90)
                        {
                            pcY = (DpiUtils.MillimetersToPixelsWidth(height) / 2) - pc.Y;
                        }
                        else if (pobj.Rotation == 270)
                        {
                            pcY = pc.Y + (DpiUtils.MillimetersToPixelsWidth(height) / 2);
                        }
                        // Both parts are in dots: the item position converted from pixels at the
                        // printer's dpi, plus the template padding converted from millimetres.
                        double x = DpiUtils.PixelsToDots(pcX, dpi) + DpiUtils.MillimetersToDots(dpi, px);
                        double y = DpiUtils.PixelsToDots(pcY, dpi) + DpiUtils.MillimetersToDots(dpi, py);
                        // Only the item whose text is exactly this placeholder becomes a barcode,
                        // and its data comes from args under that same key, so args must hold it.
                        if (pc.Text == "#条形码#")
                        {
                            string content = args[pc.Text];
                            TSCLIB_DLL.barcode(x.ToString(), y.ToString(), "128", DpiUtils.DotsToPixels(pc.Height + 48, dpi).ToString(), "1", pobj.Rotation.ToString(), "2", "2", content);
                        }
                        else
                        {
                            string content = pc.Text;
                            // The pattern is greedy and group 0 keeps the # signs, so
                            // "Name:#name#" looks up the key "#name#", and text with two
                            // placeholders yields one key spanning both.
                            Match match = reg.Match(pc.Text);
                            // Groups always holds group 0, so this branch runs for every text;
                            // without a match the key is empty and, unless args holds it, the text
                            // only loses its # signs.
                            if (match.Groups.Count > 0)
                            {
                                string key = match.Groups[0].Value;
                                if (args.ContainsKey(key))
                                {
                                    // A known key with an empty value removes the placeholder
                                    // instead of printing it.
                                    if (!string.IsNullOrEmpty(args[key]))
                                        content = pc.Text.Replace(key, args[key]);
                                    else
                                        content = pc.Text.Replace(key, string.Empty);
                                }
                                else
                                    content = pc.Text.Replace("#", string.Empty);
                            }
                            if (template.Control.BreakRow)
                            {
                                // lineWidth is how many characters fit in the label width minus
                                // the left padding, reduced by one to leave a spare column.
                                int lineWidth = DpiUtils.GetStrNumOneRow(dpi, double.Parse((width - px).ToString()));
                                lineWidth -= 1;
                                if (StringUtils.GetPrintStringLength(content) > lineWidth)

                                {
                                    List<string> msg = StringUtils.GetStringSplit(content, lineWidth);

                                    // Each wrapped piece is drawn at the same X and one font
                                    // height (EmSize times 3) lower; with EmSize 10 the rows sit
                                    // at y, y+30, y+60.
                                    for (int i = 0; i < msg.Count; i++)
                                    {
                                        //解决多行 间距过小存在叠加
                                        int ss = ((int)pc.Font.EmSize) * 3;
                                        string contents = msg[i];
                                        TSCLIB_DLL.windowsfont((int)x, (int)(y + ss * i), ((int)pc.Font.EmSize) * 3, pobj.Rotation, TransTscFontStyle(pc.Font.Style), 0, pc.Font.FamilyName, contents);
                                    }
                                }
                                else
                                {
                                    TSCLIB_DLL.windowsfont((int)x, (int)y, ((int)pc.Font.EmSize) * 3, pobj.Rotation, TransTscFontStyle(pc.Font.Style), 0, pc.Font.FamilyName, content);
                                }
                            }
                            else
                            {
                                TSCLIB_DLL.windowsfont((int)x, (int)y, ((int)pc.Font.EmSize) * 3, pobj.Rotation, TransTscFontStyle(pc.Font.Style), 0, pc.Font.FamilyName, content);
                            }
                        }
                    }
                }
                // Sends the buffered drawing once; clearing afterwards leaves the printer buffer
                // empty for the next job.
                TSCLIB_DLL.printlabel("1", "1");
                TSCLIB_DLL.clearbuffer();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "TSC打印异常");
            }
            finally
            {
                TSCLIB_DLL.closeport();//释放各端口资源。
            }
        }

        /// <summary>
        /// 轮廓字体样式
        /// 0: 表示常规字体
        /// 1: 表示斜体
        /// 2: 表示粗体
        /// 3: 表示粗斜体
        /// </summary>
        /// <returns></returns>
        private static int TransTscFontStyle(System.Drawing.FontStyle style)
        {
            int code = 0;
            switch (style)
            {
                case System.Drawing.FontStyle.Regular:
                    code = 0;
                    break;
                case System.Drawing.FontStyle.Italic:
                    code = 1;
                    break;
                case System.Drawing.FontStyle.Bold:
                    code = 2;
                    break;
                case System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic:
                    code = 3;
                    break;
                // Styles carrying any other flag, such as Underline or Strikeout, even together
                // with Bold, fall here and print as regular.
                default:
                    code = 0;
                    break;
            }
            return code;
        }
    }
}
