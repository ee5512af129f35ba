/*
 * Prints product labels in two ways. PrintByCmd fills each data row into the template's content
 * items, replacing #Field# placeholders, with allParamTable able to redirect a placeholder to
 * another row key. It turns each filled row into TSC printer command text (BOX, BARCODE and TEXT),
 * placed in its column of a strip of labelColumnNum labels. Each strip is sent with a fixed header
 * and a PRINT/EOP tail once it is full or the rows run out. PrintByDriver2 instead sets up a
 * PrintDocument the size of one strip and prints through the Windows driver. Its BeginPrint
 * handler reloads the rows, printer and template into form fields and counts the pages, and its
 * EndPrint handler clears the counters.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template;
using PrintContent = PELLABEX.Printer.PrintContent;
using PrinterUtils = PELLABEX.Printer.PrinterUtils;
using RowFormat = PELLABEX.Printer.RowFormat;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ZXing;

using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Drawing.Imaging;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        #region 指令打印

        /// <summary>
        /// 指令打印
        /// </summary>
        private void PrintByCmd(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer)
        {
            // Any exception while building or sending ends the whole job: it is logged and a
            // message box is shown, and strips already sent to the printer stay sent.
            try
            {
                decimal labelRowLength = template.Control.LabelRowLength;
                decimal labelColumnLength = template.Control.LabelColumnLength;
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int labelColumnNum = template.Control.LabelColumnNum;
                bool printBorder = template.Control.PrintBorder;
                // 条码类型
                BarcodeFormat format = BarcodeFormat.CODE_128;
                // Three barcode types are read from the printer settings, one general and one each
                // for 8- and 13-character codes. Each name is parsed into ZXing's BarcodeFormat
                // and turned into a printer type string by Convert2TscBarcode.
                Enum.TryParse(printer.BarcodeFormat, out format);
                string barcodeFormat = Convert2TscBarcode(format);
                // 条码类型
                BarcodeFormat format8 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out format8);
                string barcodeFormat8 = Convert2TscBarcode(format8);
                //条码类型
                BarcodeFormat format13 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out format13);
                string barcodeFormat13 = Convert2TscBarcode(format13);
                int leftPadding = template.Control.LeftPadding;
                int topPadding = template.Control.TopPadding;
                // The printer's narrow bar width is one more than the template's, the same on every label.
                decimal barcodeLineWidth = template.Control.BarcodeLineWidth + 1;
                // drive is the printer's dot density and is the value handed to every DpiUtils
                // conversion below.
                int drive = printer.Dpi;
                string dpi = printer.Data["drive"];
                // bqxz is written into every BARCODE and TEXT command as the rotation and also
                // selects the divisor used for text wrapping.
                int bqxz = printer.Bqxz;
                // This header (CLS, SIZE, GAP, DIRECTION) is prepended unchanged to
                // every row sent, so each row is a self-contained job.
                StringBuilder cmd = new StringBuilder();
                //初始化  
                cmd.AppendLine("CLS");
                // 标签总宽度=标签内容宽度 * 每行数量 + 列间距 * (标签列数 - 1)
                decimal sizeX = bqWidth * labelColumnNum + labelColumnLength * (labelColumnNum - 1);
                // Worked example: 40 mm labels, 2 per row and a 2 mm column gap give 40*2 + 2*1 =
                // 82 mm, so SIZE describes the whole strip, not one label.
                cmd.AppendLine("SIZE " + sizeX.ToString() + " mm," + bqHeight.ToString() + " mm");
                // 设置间隙的大小
                cmd.AppendLine("GAP " + labelRowLength.ToString() + " mm," + "0" + " mm");
                cmd.AppendLine("DIRECTION 1,0");
                //设置一行打印数量
                int labelNum = 1;
                //字体
                string font = "\"TSS24.BF2\"";
                //正文
                StringBuilder content = new StringBuilder();

                //打印结束
                StringBuilder printEndCmd = new StringBuilder();
                // Appended after each strip's commands so the buffered strip prints once.
                printEndCmd.AppendLine("PRINT 1");
                printEndCmd.AppendLine("EOP");

                // Each row of dataList becomes one label, and rows fill the strip from left to
                // right.
                foreach (Hashtable printData in dataList)
                {
                    // Each row starts from a fresh result of template.ContentList.Copy(), and the
                    // placeholder replacement below rewrites Text on the items of that list.
                    List<PrinterContent> printList = template.ContentList.Copy();
                    foreach (PrinterContent printTemplate in printList)
                    {
                        // Align is taken again from the template item that has the same Name.
                        var findTemplate = template.ContentList.Find(x => x.Name == printTemplate.Name);
                        if (findTemplate != null)
                            printTemplate.Align = findTemplate.Align;
                        // The match is non-greedy, so "#Name# #Price#" yields two placeholders.
                        // key keeps its # marks because the row tables use keys of that form, as
                        // the #BarCode# lookups below show.
                        MatchCollection matchCollection = Regex.Matches(printTemplate.Text, @"#(.*?)#");
                        for (int i = 0; i < matchCollection.Count; i++)
                        {
                            string key = matchCollection[i].ToString();
                            string val = matchCollection[i].ToString();
                            // 获取绑定字段名称
                            if (allParamTable.ContainsKey(val))
                            {
                                // When allParamTable maps the placeholder, the row is looked up by
                                // the mapped key instead, while key still names the text to
                                // replace.
                                val = allParamTable[val].ToString();
                            }
                            // A missing or null value replaces the placeholder with an empty
                            // string, so no #...# text reaches the label.
                            if (printData.ContainsKey(val) && printData[val] != null)
                            {
                                // For an item whose text contains 会员价, a value that converts to
                                // zero is blanked in the row table itself. Every later item that
                                // reads that key in this row therefore also gets an empty string.
                                if (printTemplate.Text.Contains("会员价") && TryConvertUtil.ToDecimal(printData[val].ToString()) == decimal.Zero)
                                {
                                    // 如果会员价是0则不打印文本
                                    printData[val] = "";
                                }
                                printTemplate.Text = printTemplate.Text.Replace(key, printData[val].ToString());
                            }
                            else
                            {
                                printTemplate.Text = printTemplate.Text.Replace(key, "");
                            }
                        }
                    }
                    // The optional border is drawn once per label, before that label's content, at
                    // its column position.
                    if (printBorder)
                    {
                        int boxMargin = 4;
                        // Each label's box covers its width and height, less the 4-dot line
                        // thickness, so the line stays inside that label.
                        int boxWidth = DpiUtils.MillimetersToDots(drive,Convert.ToDouble(bqWidth)) - boxMargin;
                        int boxHeight= DpiUtils.MillimetersToDots(drive, Convert.ToDouble(bqHeight)) - boxMargin;
                        // Worked example: for the second label (labelNum 2) the box starts one
                        // label width plus one column gap to the right. The two distances are
                        // converted to dots separately and then summed.
                        int boxX = DpiUtils.MillimetersToDots(drive, Convert.ToDouble((labelNum - 1) * bqWidth)) + DpiUtils.MillimetersToDots(drive, Convert.ToDouble(labelColumnLength * (labelNum - 1)));
                        // Fields are x start, y start 0, x end, y end, line thickness and corner
                        // radius 0.
                        content.AppendLine(String.Format("BOX {0}, 0,{1},{2},{3},{4}", boxX, boxX + boxWidth, boxHeight, boxMargin, 0));
                    }
                    foreach (PrinterContent tem in printList)
                    {
                        // The template font size becomes a whole multiplier: EmSize 12 gives
                        // ceil(12/9) = 2 and EmSize 9 gives 1. The same value is used for both
                        // width and height.
                        double size = Math.Ceiling(tem.Font.EmSize / 9f);
                        double font_width = size;
                        double offset_X = DpiUtils.MillimetersToDots(drive, Convert.ToDouble(labelColumnLength * (labelNum - 1)));
                        // Designer coordinates are in pixels and are converted to dots. x is then
                        // shifted by the label's strip position, the column gaps before it and the
                        // left padding; y only adds the top padding.
                        double local_x = DpiUtils.PixelsToDots(tem.X, drive) + DpiUtils.MillimetersToDots(drive, Convert.ToDouble((labelNum - 1) * bqWidth)) + offset_X + DpiUtils.MillimetersToDots(drive, leftPadding);
                        double local_y = DpiUtils.PixelsToDots(tem.Y, drive) + DpiUtils.MillimetersToDots(drive, topPadding);
                        // The template barcode height plus 24 is cast to int and passed through
                        // DotsToPixels, and the result is the height field of each BARCODE
                        // command.
                        int barcodeHeightPixels = DpiUtils.DotsToPixels((int)(barcodeHeight + 24), drive);

                        // The three barcode items ignore the item's Text and read their value
                        // straight from the row under a fixed key. A missing key or an empty value
                        // prints nothing for that item.
                        if (tem.Name == "itemBarCodeCom")
                        {
                            if (printData.ContainsKey("#BarCode#"))
                            {
                                string CODE = Convert.ToString(printData["#BarCode#"]);
                                string barcodeFormartStr = barcodeFormat;
                                if (!string.IsNullOrEmpty(CODE))
                                {
                                    // A 13-character code uses barcodeFormat13, an 8-character
                                    // code uses barcodeFormat8, and any other length uses the
                                    // general format.
                                    switch (CODE.Length)
                                    {
                                        case 8:
                                            barcodeFormartStr = barcodeFormat8;
                                            break;
                                        case 13:
                                            barcodeFormartStr = barcodeFormat13;
                                            break;
                                        default:
                                            barcodeFormartStr = barcodeFormat;
                                            break;
                                    }
                                    // Fields in order are x, y, type, height, 1 for the
                                    // human-readable line, rotation, narrow bar width, wide bar
                                    // width 4, and the data.
                                    content.Append("BARCODE ")
                                        .Append(local_x.ToString() + ",")
                                        .Append(local_y.ToString() + ",\"" + barcodeFormartStr + "\","
                                        + barcodeHeightPixels.ToString() + ",1,"
                                        + bqxz.ToString() + "," + barcodeLineWidth.ToString() + ",4")
                                        .Append(",\"" + CODE + "\"");
                                    content.Append("\n");
                                }
                            }
                        }
                        else if (tem.Name == "itemSubNoCom")
                        {
                            // Same rule as the barcode item above, keyed on #SubNo#.
                            if (printData.ContainsKey("#SubNo#"))
                            {
                                string CODE = Convert.ToString(printData["#SubNo#"]);
                                string barcodeFormartStr = barcodeFormat;
                                if (!string.IsNullOrEmpty(CODE))
                                {
                                    switch (CODE.Length)
                                    {
                                        case 8:
                                            barcodeFormartStr = barcodeFormat8;
                                            break;
                                        case 13:
                                            barcodeFormartStr = barcodeFormat13;
                                            break;
                                        default:
                                            barcodeFormartStr = barcodeFormat;
                                            break;
                                    }
                                    content.Append("BARCODE ")
                                        .Append(local_x.ToString() + ",")
                                        .Append(local_y.ToString() + ",\"" + barcodeFormartStr + "\","
                                        + barcodeHeightPixels.ToString() + ",1,"
                                        + bqxz.ToString() + "," + barcodeLineWidth.ToString() + ",4")
                                        .Append(",\"" + CODE + "\"");
                                    content.Append("\n");
                                }
                            }
                        }
                        else if (tem.Name == "itemSpecCodeCom")
                        {
                            // Same rule as the barcode item above, keyed on #SpecCode#.
                            if (printData.ContainsKey("#SpecCode#"))
                            {
                                string CODE = Convert.ToString(printData["#SpecCode#"]);
                                string barcodeFormartStr = barcodeFormat;
                                if (!string.IsNullOrEmpty(CODE))
                                {
                                    switch (CODE.Length)
                                    {
                                        case 8:
                                            barcodeFormartStr = barcodeFormat8;
                                            break;
                                        case 13:
                                            barcodeFormartStr = barcodeFormat13;
                                            break;
                                        default:
                                            barcodeFormartStr = barcodeFormat;
                                            break;
                                    }
                                    content.Append("BARCODE ")
                                        .Append(local_x.ToString() + ",")
                                        .Append(local_y.ToString() + ",\"" + barcodeFormartStr + "\","
                                        + barcodeHeightPixels.ToString() + ",1,"
                                        + bqxz.ToString() + "," + barcodeLineWidth.ToString() + ",4")
                                        .Append(",\"" + CODE + "\"");
                                    content.Append("\n");
                                }
                            }
                        }
                        else if (SplitPriceNames.ContainsKey(tem.Name) || SplitPriceNames.ContainsValue(tem.Name))
                        {
                            // SplitPriceNames pairs a left item name with a right item name, so a
                            // price can print its integer part from one item and its decimals from
                            // the other. If tem is a key, it is the left item; otherwise the left
                            // is the key whose value equals tem.
                            string left = "";
                            string right = "";
                            if (SplitPriceNames.ContainsKey(tem.Name))
                            {
                                left = tem.Name;
                                right = SplitPriceNames[tem.Name];
                            }
                            else
                            {
                                left = SplitPriceNames.FirstOrDefault(v => v.Value == tem.Name).Key;
                                right = tem.Name;
                            }
                            // Both partners are searched in this row's list, and a null means the
                            // template has no item of that name.
                            PrinterContent leftTemplate = printList.Find(x => x.Name == left);
                            PrinterContent rightTemplate = printList.Find(x => x.Name == right);
                            var leftFont = tem.Font;
                            if (tem.Name == left)
                            {
                                //左边的值
                                string leftStr = tem.Text;
                                //有小数
                                if (leftTemplate != null && rightTemplate != null)
                                {
                                    // With both items present, the left item prints only the part
                                    // before the first '.', plus a trailing '.' when labelDigmCom
                                    // asks for decimals. For example, "12.50" with 2 digits prints
                                    // "12." on the left.
                                    leftStr = leftStr.Split('.')[0];
                                    if ((int)labelDigmCom.Value > 0)
                                        leftStr += ".";
                                }
                                else if (leftTemplate != null)//没有小数
                                {
                                    // Without a right partner the decimals are dropped, so "12.50"
                                    // prints "12".
                                    leftStr = leftStr.Split('.')[0];
                                }
                                else
                                {
                                    continue;
                                }
                                // TEXT fields are x, y, font, rotation, x multiplier, y multiplier
                                // and text.
                                content.Append("TEXT ").Append(local_x.ToString() + ",")
                                        .Append(local_y.ToString() + ",")
                                        .Append(font)
                                        .Append("," + bqxz.ToString() + "," + size.ToString() + "," + font_width.ToString() + ",")
                                        .Append("\"" + leftStr + "\"");
                                content.Append("\n");
                            }
                            // The decimal part is printed at the right item's own position, which
                            // was computed above from its X and Y.
                            if (tem.Name == right && rightTemplate != null)
                            {
                                if (leftTemplate != null && rightTemplate != null && leftTemplate != null && rightTemplate != null)
                                {
                                    //计算位置
                                    GetText(printData, rightTemplate);
                                    FontEntity fontEntity = rightTemplate.Font;
                                    Font printDocumentFont = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style, fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                                    // GetText is called with the row and the right item before its
                                    // Text is split on '.'. When that text has no '.', nothing is
                                    // printed for the right item.
                                    var rightStr = rightTemplate.Text.Split('.');
                                    if (rightStr.Length > 1)
                                    {
                                        double local_x2 = DpiUtils.PixelsToDots(leftTemplate.X, drive) + DpiUtils.MillimetersToDots(drive, Convert.ToDouble((labelNum - 1) * bqWidth)) + offset_X + DpiUtils.MillimetersToDots(drive, leftPadding);
                                        //左边数字长度
                                        int lenLeft = leftTemplate.Text.Split('.')[0].Length;
                                        //字体宽度
                                        int intFontWidth = (int)leftTemplate.Font.EmSize;
                                        int xOffset = rightTemplate.X - leftTemplate.Width - leftTemplate.X;
                                        double rightX = local_x2 + (intFontWidth * (lenLeft + 1) + intFontWidth) + xOffset;
                                        //小于3位，表示没有元未满元，就微调一下位置和精度小数点宽度差不多
                                        if (lenLeft < 3 && bqxz == 0)
                                            rightX = rightX - intFontWidth / lenLeft;
                                        //右边小数
                                        if (rightStr[1].Length > 1)
                                        {
                                            // Decimals longer than labelDigmCom are cut to that
                                            // many digits, so "456" with 2 gives "45". A one-digit
                                            // decimal part is printed as it is.
                                            int len = rightStr[1].Length;
                                            if (len > labelDigmCom.Value)
                                            {
                                                rightStr[1] = rightStr[1].Substring(0, rightStr[1].Length - (len - (int)labelDigmCom.Value));
                                            }
                                        }
                                        content.Append("TEXT ").Append(local_x.ToString() + ",")
                                            .Append(local_y.ToString() + ",")
                                            .Append(font)
                                            .Append("," + bqxz.ToString() + "," + size.ToString() + "," + font_width.ToString() + ",")
                                            .Append("\"" + rightStr[1] + "\"");
                                        content.Append("\n");
                                    }
                                }
                            }
                        }
                        else if (tem.Name != "itemBarCodeCom" && tem.Name != "itemSubNoCom" && tem.Name != "itemSpecCodeCom")
                        {
                            //根据打印机dpi 行数 文本宽度设置边距 长标签多行打印效果
                            decimal widthDivisor = new decimal(2);
                            // Rotated text (90 or 270) uses the larger divisor, which allows fewer
                            // characters per line for the same item width.
                            if (bqxz == 90 || bqxz == 270)
                            {
                                widthDivisor = new decimal(2.5);
                            }
                            decimal maxWidth = bqWidth;
                            // maxWidth - sizeXMove reduces to the item's width in pixels over the
                            // divisor. The characters per line therefore depend on the item width,
                            // dpi, font multiplier and leftPadding, not on the label width.
                            decimal sizeXMove = maxWidth - (DpiUtils.DotsToPixels(tem.Width, drive) / widthDivisor);
                            double rowNum = DpiUtils.GetStrNumOneRow(drive, Convert.ToDouble(maxWidth - sizeXMove - leftPadding)) / font_width + leftPadding;
                            // Text whose printed length reaches rowNum is split into chunks of
                            // (int)rowNum by GetStringSplit. Shorter text goes out as a single
                            // TEXT command.
                            if (StringUtils.GetPrintStringLength(tem.Text) >= rowNum)
                            {
                                List<string> lines = StringUtils.GetStringSplit(tem.Text, (int)rowNum);
                                int intCount = 0;
                                // Each further line sits 27 dots per font multiplier lower, so
                                // with multiplier 2 the second line starts 54 dots below the
                                // first.
                                double rowHeight = font_width * 27;
                                foreach (var item in lines)
                                {

                                    content.Append("TEXT ").Append(local_x.ToString() + ",")
                                        .Append((local_y + (rowHeight * intCount)).ToString() + ",")
                                        .Append(font)
                                        .Append("," + bqxz.ToString() + "," + size.ToString() + "," + font_width.ToString() + ",")
                                        .AppendLine("\"" + item + "\"");
                                    content.Append("\n");
                                    intCount++;  //控制打印行数即一行铁打印
                                    // With chxProNameNewLine unchecked, only the first chunk is
                                    // printed and the rest of the text is dropped.
                                    if (!chxProNameNewLine.Checked)
                                        break;
                                }
                            }
                            else
                            {
                                content.Append("TEXT ").Append(local_x.ToString() + ",")
                                    .Append(local_y.ToString() + ",")
                                    .Append(font)
                                    .Append("," + bqxz.ToString() + "," + size.ToString() + "," + font_width.ToString() + ",")
                                    .AppendLine("\"" + tem.Text + "\"");
                                content.Append("\n");
                            }
                        }
                    }

                    // A strip is sent when it holds labelColumnNum labels or the row is the last
                    // element of dataList. With 3 columns and 7 rows, jobs go out after rows 3, 6
                    // and 7, and the last job holds one label.
                    if (labelNum == labelColumnNum || printData == dataList[dataList.Count - 1])
                    {
                        StringBuilder labelStr = new StringBuilder();
                        labelStr.Append(cmd);

                        labelStr.Append(content);
                        labelStr.Append(printEndCmd);
                        List<PrintContent> printContents = new List<PrintContent>();
                        PrintContent content1 = new PrintContent();
                        content1.Content = labelStr;
                        content1.Format = RowFormat.None;
                        printContents.Add(content1);
                        // The header, the buffered commands and the PRINT/EOP tail go to
                        // PrinterUtils.PrintContent as one unformatted item for this printer.
                        PrinterUtils.PrintContent(printer, printContents);
                        // Clearing content and resetting labelNum starts the next strip at the
                        // left edge. The continue below skips the increment.
                        content.Clear();
                        labelNum = 1;
                        // PrintDelay is multiplied by 1000 for Thread.Sleep, so 0.5 sleeps 500 ms
                        // and blocks the current thread between strips.
                        if (printer.PrintDelay > 0)
                        {
                            //线程延迟防卡纸
                            Thread.Sleep((int)(printer.PrintDelay * 1000));
                        }
                        continue;
                    }
                    labelNum++;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "指令打印异常");
                MessageBox.Show("打印异常");
            }
        }
        #endregion

        #region 驱动打印
        /// <summary>
        /// Prints through the Windows driver chosen in printerDriverCom rather than through command
        /// text. Each page is one strip of labels, sized like the SIZE header in PrintByCmd.
        /// </summary>
        private void PrintByDriver2()
        {
            try
            {
                var driver = printerDriverCom.SelectedValue.ToString();
                var template = GetPrinterTemplate(true);
                PrintDocument printDocument = new PrintDocument();
                PrinterControl printerControl = template.Control;
                // PaperSize and Margins take hundredths of an inch, so every millimetre value goes
                // through MM2in100.
                int paperWidth = MM2in100(printerControl.BqWidth * printerControl.LabelColumnNum +
                                          (printerControl.LabelColumnNum - 1) * printerControl.LabelColumnLength);
                int paperHeigth = MM2in100(printerControl.BqHeight);
                printDocument.DefaultPageSettings.PaperSize = new PaperSize("custom",
                    paperWidth,
                    paperHeigth);
                // With OriginAtMargins set, drawing coordinates in the page handler start at the
                // left and top margins. The padding from labelLeftPaddingCom and
                // labelTopPaddingCom therefore shifts all content, and the right and bottom
                // margins are 0.
                printDocument.OriginAtMargins = true;
                int yMargin = MM2in100(labelTopPaddingCom.Value);
                int xMargin = MM2in100(labelLeftPaddingCom.Value);
                printDocument.DefaultPageSettings.Margins = new Margins(Convert.ToInt32(xMargin), 0, Convert.ToInt32(yMargin), 0);
                printDocument.DocumentName = "标签打印";
                printDocument.PrinterSettings.PrinterName = driver;
                // The handlers are attached to this new document only, so repeated calls do not
                // stack them. Print() raises BeginPrint, then PrintPage for each page, then
                // EndPrint, and exceptions from those handlers reach the catch here.
                printDocument.BeginPrint += PrintDocument1_BeginPrint2;
                printDocument.EndPrint += PrintDocument1_EndPrint2;
                printDocument.PrintPage += PrintDocument1_PrintPage2;
                printDocument.Print();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "驱动打印异常");
                MessageBox.Show("打印异常");
            }
        }

        /// <summary>
        /// Zeroing both counters after the job leaves no page state behind for the next print.
        /// </summary>
        private void PrintDocument1_EndPrint2(object sender, PrintEventArgs e)
        {
            currentPage = 0;
            totalPage = 0;
        }

        /// <summary>
        /// Runs before the first page and loads rows, printer and template into form fields. The
        /// data therefore reflects the form at print time, not the moment PrintByDriver2 read the
        /// template for the paper size.
        /// </summary>
        private void PrintDocument1_BeginPrint2(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            currentPage = 0;
            dataList = InstallPrintProduct();
            printer = GetPrinterObject();
            template = GetPrinterTemplate(true);
            int ncol = template.Control.LabelColumnNum;
            // This is ceiling division: 7 rows in 3 columns gives (7 + 2) / 3 = 3 pages. A column
            // count of 0 throws DivideByZeroException.
            totalPage = (dataList.Count + ncol - 1) / ncol;
        }
        #endregion
    }
}
