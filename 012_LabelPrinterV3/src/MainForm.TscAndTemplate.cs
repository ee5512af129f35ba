/*
 * Prints rows of data on a TSC label printer, and saves and restores label layouts designed on a
 * panel. TscPrinter fills #placeholders# in each row's copy of the template items and converts
 * designer pixels to printer dots. It sends barcodes or Windows-font text to TSCLIB_DLL and prints
 * one physical row once ColumnNum labels sit side by side or the data ends. GetPrinterTemplate and
 * InstallPrinterControl read the panel and settings controls into a PrinterTemplate, and
 * DrawTemplate does the reverse from template JSON. The form fields rec, labelDigmCom,
 * last_select_template and MoveFlag/xPos/yPos are shared between these methods.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using Newtonsoft.Json;
using LabelPrinterV3.Component;
using LabelPrinterV3.Entity;
using PELLABEX.Printer;
using FontStyle = System.Drawing.FontStyle;
using StringUtils = PELLABEX.Common.Utils.StringUtils;
using TSCLIB_DLL = PELLABEX.Core.Helper.TSCLIB_DLL;
using PrinterObject = LabelPrinterV3.Entity.PrinterObject;
using NLog;
using System.Linq.Expressions;
using PELLABEX.Entity;
using LabelPrinterV3.Utils;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Utils;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// Each Hashtable in dataList becomes one label, and labels are placed left to right across
        /// ColumnNum columns. The port is opened once for the whole list and closed in finally. Any
        /// exception stops the remaining rows: it is logged and shown, not rethrown, and rows
        /// already sent stay printed.
        /// </summary>
        public void TscPrinter(LabelPrinterV3.Entity.PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer)
        {
            try
            {
                // RowLen is passed to setup as the gap value unless the black-mark sensor is
                // selected; then blackLineHeight is passed instead.
                decimal RowLen = template.Control.LabelRowLength;//标签纵向间距
                decimal ColumnLen = template.Control.LabelColumnLength;//标签横向间距
                decimal LabelWidth = template.Control.BqWidth;//标签单元格宽度
                decimal LabelHeight = template.Control.BqHeight;//标签高度
                decimal barcodeHeight = template.Control.BarcodeHeight;//条形码高度
                // colmun below cycles from 1 to this count and decides both the horizontal offset
                // of each label and when printlabel is sent.
                int ColumnNum = template.Control.LabelColumnNum;//标签纵向列数
                bool border = template.Control.PrintBorder;//true边框 false没有边框

                //条码类型 1条码2货号3尺码类型
                BarcodeFormat barcodeFormat1 = BarcodeFormat.CODE_128;
                // When parsing fails, TryParse sets the out value to default(BarcodeFormat), not
                // CODE_128. That value matches no case in Convert2TscBarcode, so the result is
                // still "128".
                Enum.TryParse(printer.BarcodeFormat, out barcodeFormat1);
                // Three TSC barcode types are prepared: the 8 one is used for codes of length 8,
                // the 13 one for length 13, and barcodeFormatVal1 for every other length.
                string barcodeFormatVal1 = Convert2TscBarcode(barcodeFormat1);
                BarcodeFormat barcodeFormat8 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out barcodeFormat8);
                string barcodeFormatVal8 = Convert2TscBarcode(barcodeFormat8);
                BarcodeFormat barcodeFormat13 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out barcodeFormat13);
                string barcodeFormatVal13 = Convert2TscBarcode(barcodeFormat13);

                int left_padding = template.Control.LeftPadding;//左距离
                int top_padding = template.Control.TopPadding;//上距离
                decimal BarcodeLineWidth = template.Control.BarcodeLineWidth;//条形码宽度
                // Every pixel and millimetre to dot conversion below uses this printer dpi.
                int dpi = printer.Dpi;
                //打印机属性
                string xPortName = printer.Data["drive"];
                // When this value is 180, item positions are mirrored inside the label, and the
                // value is also passed as the rotation to barcode and windowsfont.
                int printerBqxz = printer.Bqxz;

                //打印浓度
                int density = printer.Density;
                PrinterSensorTypeEnum sensor = printer.Sensor;

                int blackLineHeight = printer.BlackLineHeight;//黑标检测时，检测区长度
                int blackLineAttachHeight = printer.BlackAttachLength;//黑标检测时，打印纸超出检测区长度

                // Total paper width across one row of labels. For example, 40 mm labels, 3 columns
                // and 2 mm between columns give 40*3 + 2*2 = 124 mm, which setup receives as the
                // width.
                decimal GapLen = LabelWidth * ColumnNum + (ColumnLen * (ColumnNum - 1));

                // openport has to come before setup, clearbuffer and any drawing calls; the
                // matching closeport is in finally, so it runs even after an exception.
                TSCLIB_DLL.openport(xPortName);

                //标签类型0间隙纸，-1黑标纸，-2连续纸 ,
                // 参数三gap为iX2Y0Z0 ，0  每列标签的缝隙距离,每个枝格中间有孔的      ，
                //参数四    bline  为iX1Y1Z-1    ，mm为单位 1 为黑标距离的参数，
                //参数五   offset  为10iX0Y0Z0   ，0offset是控制刀座偏移的，当采用连续纸type参数=-2时一定存在此参数offset=-2mm
                TSCLIB_DLL.setup(GapLen.ToString(), LabelHeight.ToString(), "4", density.ToString(), Convert.ToString((int)sensor), (sensor == PrinterSensorTypeEnum.黑标感测器 ? blackLineHeight.ToString() : RowLen.ToString()), "0");
                //清空打印机内数据缓存 
                TSCLIB_DLL.clearbuffer();

                // A 1-based column index that carries over from one data row to the next, and is
                // reset to 1 after each printlabel.
                int colmun = 1;//垂直-列数

                //nx,ny  标签间的距离                
                foreach (Hashtable dt in dataList)
                {
                    // The placeholder replacement below edits the items of templateCopy, which is
                    // taken again for every data row, rather than template.ContentList itself.
                    var templateCopy = template.ContentList.Copy<List<PrinterContent>>();
                    foreach (PrinterContent tem in templateCopy)
                    {

                        #region 打印普通信息
                        // The pattern is lazy, so a text with two placeholders yields one match
                        // for each placeholder.
                        MatchCollection mcs = Regex.Matches(tem.Text, "#(.*?)#");
                        for (int i = 0; i < mcs.Count; i++)
                        {
                            // mcs_val keeps the full match with its # marks, for example
                            // "#Price#", and is the text that gets replaced. output may be
                            // remapped through allParamTable to another key before the row is
                            // looked up. A missing key or a null value replaces the placeholder
                            // with "". For example, "Price:#Price#" with dt["#Price#"] = 12.5
                            // becomes "Price:12.5".
                            string mcs_val = mcs[i].ToString();
                            string output = mcs[i].ToString();
                            if (allParamTable.ContainsKey(output))
                            {
                                output = allParamTable[output].ToString();
                            }
                            if (dt.ContainsKey(output) && dt[output]!= null)
                            {
                                tem.Text = tem.Text.Replace(mcs_val, dt[output].ToString());
                            }
                            else
                            {
                                //未找到对应参数时，以空值替换
                                tem.Text = tem.Text.Replace(mcs_val, "");
                            }
                        }
                        #endregion
                    }

                    // All items are substituted before this second pass. The split-price branch
                    // reads the already-replaced text of a sibling item through templateCopy.Find.
                    foreach (PrinterContent tem in templateCopy)
                    {
                        //横向180度打印
                        if (printerBqxz == 180)
                        {
                            // Mirrors the position inside the label for 180-degree printing. Both
                            // sizes go through MillimetersToPixelsWidth, so X and Y are measured
                            // against the label size in designer pixels.
                            int pixelWidth = DpiUtils.MillimetersToPixelsWidth(LabelWidth);
                            int pixelHeight = DpiUtils.MillimetersToPixelsWidth(LabelHeight);

                            tem.X = pixelWidth - tem.X;
                            tem.Y = pixelHeight - tem.Y;
                        }
                        // The barcode height sent to the printer is the item's designer Height
                        // plus 24, run through DpiUtils.DotsToPixels with the printer dpi.
                        int stringheight = DpiUtils.DotsToPixels(tem.Height + 24, dpi);
                        //一排移动距离mm
                        double translated_val = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(ColumnLen * (colmun - 1)));
                        // X in dots is the item's own x plus (colmun-1) label widths, plus
                        // (colmun-1) column gaps, plus the left padding. For example, in column 2
                        // with 40 mm labels and a 2 mm gap, the item moves right by 42 mm worth of
                        // dots. Y has no row term because each physical row is a separate
                        // printlabel.
                        double X = DpiUtils.PixelsToDots(tem.X, dpi) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble((colmun - 1) * LabelWidth)) + translated_val + DpiUtils.MillimetersToDots(dpi, left_padding);
                        double Y = DpiUtils.PixelsToDots(tem.Y, dpi) + DpiUtils.MillimetersToDots(dpi, top_padding);
                        // The three barcode items ignore their substituted template text and read
                        // fixed keys ("#BarCode#", "#SubNo#", "#SpecCode#") straight from the row.
                        // A missing or empty value prints nothing for that item.
                        if (tem.Name == "itemBarCodeCom")
                        {
                            if (dt.ContainsKey("#BarCode#"))
                            {
                                string str_code = Convert.ToString(dt["#BarCode#"]);
                                string barcode_mun = barcodeFormatVal1;
                                if (!string.IsNullOrEmpty(str_code))
                                {
                                    // The barcode type is chosen by code length. For example,
                                    // "6901234567892" has 13 characters, so barcodeFormatVal13 is
                                    // used, while a 10-character code falls back to
                                    // barcodeFormatVal1.
                                    switch (str_code.Length)
                                    {
                                        case 8: barcode_mun = barcodeFormatVal8; break;
                                        case 13: barcode_mun = barcodeFormatVal13; break;
                                        default: barcode_mun = barcodeFormatVal1; break;
                                    }
                                    // TSCLIB barcode arguments are x, y, type, height, readable
                                    // flag ("1"), rotation, narrow and wide bar widths (both
                                    // BarcodeLineWidth here), and the code text.
                                    TSCLIB_DLL.barcode(X.ToString(), Y.ToString(), barcode_mun, stringheight.ToString(), "1", printerBqxz.ToString(), BarcodeLineWidth.ToString(), BarcodeLineWidth.ToString(), str_code);
                                }
                            }
                        }
                        else if (tem.Name == "itemSubNoCom")
                        {
                            if (dt.ContainsKey("#SubNo#"))
                            {
                                string str_code = Convert.ToString(dt["#SubNo#"]);
                                string barcode_mun = barcodeFormatVal1;
                                if (!string.IsNullOrEmpty(str_code))
                                {
                                    switch (str_code.Length)
                                    {
                                        case 8: barcode_mun = barcodeFormatVal8; break;
                                        case 13: barcode_mun = barcodeFormatVal13; break;
                                        default: barcode_mun = barcodeFormatVal1; break;
                                    }
                                    TSCLIB_DLL.barcode(X.ToString(), Y.ToString(), barcode_mun, stringheight.ToString(), "1", printerBqxz.ToString(), BarcodeLineWidth.ToString(), BarcodeLineWidth.ToString() + "", str_code);
                                }
                            }
                        }
                        else if (tem.Name == "itemSpecCodeCom")
                        {
                            if (dt.ContainsKey("#SpecCode#"))
                            {
                                string str_code = Convert.ToString(dt["#SpecCode#"]);
                                string barcode_mun = barcodeFormatVal1;
                                if (!string.IsNullOrEmpty(str_code))
                                {
                                    switch (str_code.Length)
                                    {
                                        case 8: barcode_mun = barcodeFormatVal8; break;
                                        case 13: barcode_mun = barcodeFormatVal13; break;
                                        default: barcode_mun = barcodeFormatVal1; break;
                                    }
                                    TSCLIB_DLL.barcode(X.ToString(), Y.ToString(), barcode_mun, stringheight.ToString(), "1", printerBqxz.ToString(), BarcodeLineWidth.ToString(), BarcodeLineWidth.ToString() + "", str_code);
                                }
                            }
                        }
                        else if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(tem.Name))
                        {
                            //符号长度为宽度/字宽
                            int charNumOnRow = (int)DpiUtils.GetStrNumOneRow(dpi, (double)(LabelWidth - (decimal)left_padding)) - 1;
                            if (StringUtils.GetPrintStringLength(tem.Text) > charNumOnRow)
                            {
                                //拆分多行打印
                                var printStrList = StringUtils.GetStringSplit(tem.Text, charNumOnRow);
                                int index = 0;
                                // Line spacing equals the font height sent to windowsfont. The
                                // cast applies to EmSize before the multiply, so EmSize 9.5 gives
                                // 9*3 = 27 dots, and lines print at Y, Y+27, Y+54 and so on.
                                int offH = (int)tem.Font.EmSize * 3;
                                foreach (var item in printStrList)
                                {
                                    // TSCLIB windowsfont arguments are x, y, font height,
                                    // rotation, style code, underline (0 here), face name and
                                    // text.
                                    TSCLIB_DLL.windowsfont((int)X, (int)(Y + offH * index), (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, item);
                                    index++;
                                }
                            }
                            else
                            {
                                //直接打印
                                TSCLIB_DLL.windowsfont((int)X, (int)Y, (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, tem.Text);
                            }

                        }
                        else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(tem.Name))
                        {
                            //符号长度为宽度/字宽
                            int charNumOnRow = (int)DpiUtils.GetStrNumOneRow(dpi, (double)(LabelWidth - (decimal)left_padding)) - 1;
                            // Items in NeedSplitPrintItemNames are split in the same way but print
                            // only the first piece at Y; the rest of the text is dropped.
                            if (StringUtils.GetPrintStringLength(tem.Text) > charNumOnRow)
                            {
                                //拆分多行打印
                                var printStrList = StringUtils.GetStringSplit(tem.Text, charNumOnRow);
                                int index = 0;
                                int offH = (int)tem.Font.EmSize * 3;
                                var printStr = printStrList[0];
                                TSCLIB_DLL.windowsfont((int)X, (int)(Y + offH * index), (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, printStr);
                            }
                            else
                            {
                                //直接打印
                                TSCLIB_DLL.windowsfont((int)X, (int)Y, (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, tem.Text);
                            }

                        }
                        else if (SplitPriceNames.ContainsKey(tem.Name) || SplitPriceNames.ContainsValue(tem.Name))
                        {
                            //价格的小数点
                            string leftTxt = "";
                            string rightTxt = "";
                            if (SplitPriceNames.ContainsKey(tem.Name))
                            {
                                leftTxt = tem.Name;
                                rightTxt = SplitPriceNames[tem.Name];
                            }
                            else
                            {
                                // This branch is reached only when ContainsValue matched, so the
                                // reverse lookup always finds a key here.
                                leftTxt = SplitPriceNames.FirstOrDefault(v => v.Value == tem.Name).Key;
                                rightTxt = tem.Name;
                            }
                            var leftTem = templateCopy.Find(x => x.Name == leftTxt);
                            var rightTem = templateCopy.Find(x => x.Name == rightTxt);
                            var emSize = tem.Font.EmSize / 9;

                            var defaultFont = tem.Font;
                            var font = new Font(defaultFont.FamilyName, defaultFont.EmSize, defaultFont.Style, defaultFont.Unit, defaultFont.GdiCharSet, defaultFont.GdiVerticalFont);
                            // The left item prints the text before the first '.'. When both halves
                            // exist and labelDigmCom is above 0, a trailing "." is added, so
                            // "12.50" prints as "12.".
                            if (tem.Name == leftTxt)
                            {
                                string left = tem.Text;

                                //打印左侧内容
                                if (leftTem != null && rightTem != null)
                                {
                                    left = left.Split('.')[0];
                                    if ((int)labelDigmCom.Value > 0)
                                    {
                                        left = left + ".";
                                    }
                                }
                                else if (leftTem != null)
                                {
                                    left = left.Split('.')[0];
                                }
                                else
                                {
                                    continue;
                                }

                                TSCLIB_DLL.windowsfont((int)X, (int)Y, (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, left);
                            }
                            // The right item prints only the digits after the point and positions
                            // itself relative to the left item, not at its own X.
                            if (tem.Name == rightTxt)
                            {
                                if (rightTem != null && leftTem != null)
                                {
                                    if (rightTem != null && leftTem != null)
                                    {
                                        // GetText receives the row and rightTem before rightTem's
                                        // text is split on '.'.
                                        GetText(dt, rightTem);
                                    }

                                    #region 右侧内容
                                    var defaultFont2 = rightTem.Font;
                                    var font2 = new Font(defaultFont2.FamilyName, defaultFont2.EmSize, defaultFont2.Style, defaultFont2.Unit, defaultFont2.GdiCharSet, defaultFont2.GdiVerticalFont);
                                    // Only rights[1] is printed. Text without a '.' prints nothing
                                    // for this item, so "12.50" gives "50" and "12" gives no
                                    // output.
                                    var rights = rightTem.Text.Split('.');
                                    if (rights.Length > 1)
                                    {
                                        // Uses the same column, gap and padding offsets as X, but
                                        // starts from the left item's x.
                                        double X2 = DpiUtils.PixelsToDots(leftTem.X, dpi) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble((colmun - 1) * LabelWidth)) + translated_val + DpiUtils.MillimetersToDots(dpi, left_padding);
                                        //防止价格文字的显示宽度错乱
                                        var leftPrice = leftTem.Text.Split('.')[0];
                                        int leftPriceLength = leftPrice.Length;
                                        int leftFontsize = (int)leftTem.Font.EmSize;
                                        var offSpace = rightTem.X - (leftTem.Width + leftTem.X);
                                        // Starts after room for the integer digits plus two font
                                        // widths, and adds the designer gap between the left
                                        // item's right edge and the right item's x. For example,
                                        // font 9 and "12" give X2 + 9*3 + 9 = X2 + 36, plus
                                        // offSpace. The adjustment below then subtracts 9/2 = 4
                                        // (integer division), because the length is under 3 and
                                        // the orientation is 0.
                                        double setX = X2 + (leftFontsize * (leftPriceLength + 1) + leftFontsize) + offSpace;
                                        if (leftPriceLength < 3 && printerBqxz == 0)
                                        {
                                            setX = setX - leftFontsize / leftPriceLength;
                                        }
                                        // Extra digits are cut off, not rounded. With labelDigmCom
                                        // 1, "50" becomes Substring(0, 2 - (2 - 1)) = "5". A
                                        // single digit is never trimmed.
                                        if (rights[1].Length > 1)
                                        {
                                            //保留小数位数 如果超过设置保留的位数，则直接舍弃
                                            int len = rights[1].Length;//小数长度
                                            if (len > labelDigmCom.Value)
                                            {
                                                rights[1] = rights[1].Substring(0, rights[1].Length - (len - (int)labelDigmCom.Value));
                                            }
                                        }
                                        //直接打印
                                        TSCLIB_DLL.windowsfont((int)setX, (int)Y, (int)font2.Size * 3, printerBqxz, TransTscFontStyle(font2.Style), 0, font2.FontFamily.Name, rights[1]);
                                    }
                                    #endregion
                                }
                            }

                        }//价格的整数部分
                        else if (tem.Name != "itemBarCodeCom" && tem.Name != "itemSubNoCom" && tem.Name != "itemSpecCodeCom")
                        {
                            if (priceTextBox.Contains(tem.Name))
                            {
                                //价格格式处理
                                DigmtPrice(tem);
                            }
                            TSCLIB_DLL.windowsfont((int)X, (int)Y, (int)tem.Font.EmSize * 3, printerBqxz, TransTscFontStyle(tem.Font.Style), 0, tem.Font.FamilyName, tem.Text);
                        }
                    }
                    //nx,ny  标签间的距离
                    //确定这针为 最后一张
                    if (colmun == ColumnNum || dt == dataList[dataList.Count - 1])
                    {
                        //一行打印1次横排全部标签
                        TSCLIB_DLL.printlabel("1", "1");
                        // Clearing the buffer here keeps the next row's labels from being drawn on
                        // top of the one just printed.
                        TSCLIB_DLL.clearbuffer();
                        colmun = 1;
                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds; for example, 0.5 gives Thread.Sleep(500).
                            // The calling thread is blocked after each printed row.
                            Thread.Sleep(decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        colmun++;
                    }
                }
            }
            catch (Exception ex)
            {
                // closeport in finally still runs after this handler.
                logger.Error(ex, "tsc打印异常");
                MessageBox.Show("打印异常");
            }
            finally
            {
                //关闭打印机
                TSCLIB_DLL.closeport();//TSC Win32 DLL
            }
        }
        /// <summary>
        /// Converts a FontStyle into the windowsfont style code. The switch matches exact values,
        /// so combinations that include Underline or Strikeout, such as Bold|Underline, fall to 0
        /// (regular).
        /// </summary>
        private int TransTscFontStyle(FontStyle style)
        {
            int type = 0;
            switch (style)
            {
                case FontStyle.Regular: type = 0; break;
                case FontStyle.Italic: type = 1; break;
                case FontStyle.Bold: type = 2; break;
                case FontStyle.Italic | FontStyle.Bold: type = 3; break;
                default: type = 0; break;
            }
            return type;
        }
        /// <summary>
        /// Converts a ZXing format into a TSC barcode type string. Formats not listed, such as
        /// QR_CODE, fall back to "128".
        /// </summary>
        public string Convert2TscBarcode(BarcodeFormat barcodeFormatVal)
        {
            string barcodeFormat = "128";
            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    barcodeFormat = "128";
                    break;
                case BarcodeFormat.CODE_39:
                    barcodeFormat = "39";
                    break;
                case BarcodeFormat.CODABAR:
                    barcodeFormat = "CODA";
                    break;
                case BarcodeFormat.CODE_93:
                    barcodeFormat = "93";
                    break;
                case BarcodeFormat.EAN_13:
                    barcodeFormat = "EAN13";
                    break;
                case BarcodeFormat.EAN_8:
                    barcodeFormat = "EAN8";
                    break;
                case BarcodeFormat.UPC_A:
                    barcodeFormat = "UPCA";
                    break;
                case BarcodeFormat.UPC_E:
                    barcodeFormat = "UPCE";
                    break;
            }
            return barcodeFormat;
        }


        /// <summary>
        /// Builds a PrinterTemplate from the settings controls and every control on
        /// labelDesignPanel. TextBoxExt controls named in colorSizeList are skipped in both modes.
        /// With enableFlag true, controls whose top-left corner lies outside rec are dropped and
        /// both multipliers are 1. With enableFlag false, every control is kept and the multipliers
        /// come from the font size.
        /// </summary>
        private PrinterTemplate GetPrinterTemplate(bool enableFlag = true)
        {
            var temp = new PrinterTemplate();
            temp.Control = InstallPrinterControl();
            List<PrinterContent> listData = new List<PrinterContent>();
            foreach (Control content in labelDesignPanel.Controls)
            {
                if (content is LabelPrinterV3.Component.TextBoxExt && colorSizeList.Contains(content.Name))
                {
                    continue;
                }
                if (content.Name == "textBoxExt18")
                {
                    // Runs before the bounds check, so an out-of-bounds textBoxExt18 still updates
                    // salePriceTemplateTextLast. For example, "#Price# net" splits on '#' into "",
                    // "Price", " net", and the last part is kept.
                    var priceText = content.Text.Split('#');
                    salePriceTemplateTextLast = priceText.LastOrDefault();
                }
                if (enableFlag)
                {
                    // Only the Location point is tested, so a control that starts inside rec but
                    // extends past its right or bottom edge is still saved. rec comes from the
                    // label size in DrawTemplate.
                    if (!rec.Contains(content.Location))//如果有控件越界，则该控件不保存
                    {
                        continue;
                    }
                    PrinterContent pc = new PrinterContent();
                    //添加背景对齐基础属性
                    if (content is LabelPrinterV3.Component.TextBoxExt tem)
                    {
                        pc.Align = tem.TextAlign;
                        pc.ForeColor = tem.ForeColor;
                        pc.BackColor = tem.BackColor;
                    }

                    pc.X = content.Location.X;//内容X轴位置
                    pc.Y = content.Location.Y;//内容Y轴位置
                    // Rotation is always saved as "0"; orientation at print time comes from the
                    // printer's Bqxz instead.
                    pc.Rotation = "0";//内容旋转角度s
                    var font = content.Font;
                    PELLABEX.Entity.FontEntity fontEntity = new PELLABEX.Entity.FontEntity();
                    fontEntity.FamilyName = font.Name;
                    fontEntity.EmSize = font.Size;
                    fontEntity.GdiVerticalFont = font.GdiVerticalFont;
                    fontEntity.GdiCharSet = font.GdiCharSet;
                    fontEntity.Style = font.Style;
                    fontEntity.Unit = font.Unit;
                    pc.Font = fontEntity;//内容字体
                    pc.X_multiplication = 1;
                    pc.Y_multiplication = 1;
                    pc.Type = content.GetType().ToString();
                    pc.Text = content.Text;//内容文本
                    pc.Name = content.Name;//内容控件名
                    pc.Width = content.Width;
                    pc.Height = content.Height;
                    listData.Add(pc);
                }
                else
                {
                    PrinterContent pc = new PrinterContent();
                    //添加背景对齐基础属性
                    if (content is LabelPrinterV3.Component.TextBoxExt tem)
                    {
                        pc.Align = tem.TextAlign;
                        pc.ForeColor = tem.ForeColor;
                        pc.BackColor = tem.BackColor;
                    }
                    pc.X = content.Location.X;//内容X轴位置
                    pc.Y = content.Location.Y;//内容Y轴位置
                    pc.Rotation = "0";//内容旋转角度s
                    var font = content.Font;
                    PELLABEX.Entity.FontEntity fontEntity = new PELLABEX.Entity.FontEntity();
                    fontEntity.FamilyName = font.Name;
                    fontEntity.EmSize = font.Size;
                    fontEntity.GdiVerticalFont = font.GdiVerticalFont;
                    fontEntity.GdiCharSet = font.GdiCharSet;
                    fontEntity.Style = font.Style;
                    fontEntity.Unit = font.Unit;
                    pc.Font = fontEntity;//内容字体
                    //默认不放大
                    int x_multiplication = 1;
                    int y_multiplication = 1;
                    // The float font size must match exactly: 12 doubles height, 15 doubles width,
                    // 18 doubles both, and any other size such as 12.5 keeps 1 and 1.
                    switch (font.Size)
                    {
                        case 12:
                            y_multiplication = 2;
                            break;
                        case 15:
                            x_multiplication = 2;
                            break;
                        case 18:
                            x_multiplication = 2;
                            y_multiplication = 2;
                            break;
                    }
                    pc.Text = content.Text;//内容文本
                    pc.X_multiplication = x_multiplication;
                    pc.Y_multiplication = y_multiplication;
                    pc.Type = content.GetType().ToString();
                    pc.Name = content.Name;//内容控件名
                    pc.Width = content.Width;
                    pc.Height = content.Height;
                    listData.Add(pc);
                }
            }
            temp.ContentList = listData;
            return temp;
        }

        /// <summary>
        /// Reads the settings controls. Values under 1 are replaced by defaults: width 60, height
        /// 40, line width 1, barcode height 50, 1 column and 0 digits. Column and row spacing are
        /// taken as they are, and the paddings are truncated to int.
        /// </summary>
        private PrinterControl InstallPrinterControl()
        {
            return new PrinterControl
            {
                LabelType = GetLabelType(),
                BqWidth = labelWidthCom.Value < 1 ? (decimal)60 : labelWidthCom.Value,
                BqHeight = labelHeightCom.Value < 1 ? (decimal)40 : labelHeightCom.Value,
                BarcodeLineWidth = barcodeLineWidthCom.Value < 1 ? (decimal)1 : barcodeLineWidthCom.Value,
                BarcodeHeight = barcodeHeightCom.Value < 1 ? (decimal)50 : barcodeHeightCom.Value,
                LabelColumnLength = labelColumnLengthCom.Value,
                LabelColumnNum = labelColumnNumCom.Value < 1 ? 1 : (int)labelColumnNumCom.Value,
                LabelRowLength = labelRowLengthCom.Value,
                TopPadding = (int)labelTopPaddingCom.Value,
                LeftPadding = (int)labelLeftPaddingCom.Value,
                PrintBorder = cbxPrintBorder.Checked,//是否打印边框
                ProductNameNewLine = chxProNameNewLine.Checked,//是否打印多行商品名称
                DigmCount = TryConvertUtil.ToInt(labelDigmCom.Value < 1 ? 0 : labelDigmCom.Value)
            };
        }
        private void SaveTemplateToCom_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.Filter = " tem files(*.tem)|*.tem";
            sfd.FilterIndex = 2;
            // The template folder sits under the application base directory and is created when
            // missing, so the dialog always opens in an existing folder.
            string initDir_tem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "label\\template");
            if (!Directory.Exists(initDir_tem))
            {
                Directory.CreateDirectory(initDir_tem);
            }
            sfd.InitialDirectory = initDir_tem;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                var filePath = sfd.FileName;

                // The steps after SaveTem run whether it returned true or false; only the final
                // message reflects the result.
                var status = SaveTem(filePath);
                //保存完假设在默认模板目录 则刷新
                var fileName = EnsureTemplateInDefaultDir(filePath);
                last_select_template = fileName;
                SaveDefaultSetting();
                RefreshTemplateCom();
                MessageBox.Show(status ? "保存成功" : "保存失败");
            }
        }

        /// <summary>
        /// MouseDown, MouseMove and MouseUp together let the user drag the barcode item. xPos and
        /// yPos hold the grab point inside the control, and MoveFlag limits movement to while the
        /// button is held.
        /// </summary>
        private void itemBarCodeCom_MouseDown(object sender, MouseEventArgs e)
        {
            MoveFlag = true;
            xPos = e.X;
            yPos = e.Y;
        }

        private void itemBarCodeCom_MouseUp(object sender, MouseEventArgs e)
        {
            MoveFlag = false;
        }

        private void itemBarCodeCom_MouseMove(object sender, MouseEventArgs e)
        {
            if (!MoveFlag)
            {
                return;
            }
            // Moves by the pointer's offset from the grab point. Left and Top are clamped to at
            // least 1, but nothing limits the right or bottom edge.
            itemBarCodeCom.Left += e.X - xPos;
            if (itemBarCodeCom.Left < 1)
                itemBarCodeCom.Left = 1;

            itemBarCodeCom.Top += e.Y - yPos;
            if (itemBarCodeCom.Top < 1)
                itemBarCodeCom.Top = 1;
        }

        private void SelectLabelTemplateCom_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.Filter = " tem files(*.tem)|*.tem";
            ofd.RestoreDirectory = true;
            string initDir_tem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "label\\template");
            if (!Directory.Exists(initDir_tem))
            {
                Directory.CreateDirectory(initDir_tem);
            }
            ofd.InitialDirectory = initDir_tem;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var filePath = ofd.FileName;
                // _currentOpenTem is set before the extension check, so it also takes the path of
                // a rejected file.
                _currentOpenTem = filePath;
                var fileNames = new string[] {
                    ".tem"
                };
                var fileExtension = Path.GetExtension(filePath);
                // The comparison ignores case, so a file ending in ".TEM" is accepted as well.
                if (!fileNames.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
                {
                    MessageBox.Show("请选择模板文件，仅能选择后缀为tem的文件！");
                    return;
                }
                // Only a non-empty file is passed to DrawTemplate. DrawTemplate handles its own
                // exceptions, so last_select_template is updated even when restoring fails.
                var str = System.IO.File.ReadAllText(filePath);
                if (!string.IsNullOrEmpty(str))
                {
                    DrawTemplate(str);
                    last_select_template = filePath;
                    SaveDefaultSetting();
                    return;
                }
                else
                {
                    MessageBox.Show("空文件，加载失败!");
                }
            }
        }

        /// <summary>
        /// Restores a layout from template JSON. Settings controls are set first, then rec is
        /// rebuilt from the label size, and finally each saved item is applied to the panel control
        /// of the same name. Items with no matching direct child of the panel are skipped. Any
        /// exception is logged and shown, leaving the controls as far as they had been updated.
        /// </summary>
        private void DrawTemplate(string temJson)
        {
            //读取模板json,并初始化对应的控件位置,样式
            try
            {
                PrinterTemplate t = JsonUtils.Deserialize<PrinterTemplate>(temJson);
                //读取模板参数配置，支持拷贝后进行修改
                PrinterControl p = t.Control;
                // FindString matches the start of an item's text without regard to case, and
                // returns -1 when nothing matches, which selects index 0 here.
                int lblIndex = cbxLabelType.FindString(p.LabelType.ToString());
                cbxLabelType.SelectedIndex = lblIndex < 0 ? 0 : lblIndex;
                labelWidthCom.Value = p.BqWidth;
                labelHeightCom.Value = p.BqHeight;
                barcodeLineWidthCom.Value = p.BarcodeLineWidth;
                barcodeHeightCom.Value = p.BarcodeHeight;
                labelColumnNumCom.Value = p.LabelColumnNum;
                // Negative spacings and paddings become 1, while 0 is kept as it is.
                labelColumnLengthCom.Value = p.LabelColumnLength < 0 ? 1 : p.LabelColumnLength;
                labelRowLengthCom.Value = p.LabelRowLength < 0 ? 1 : p.LabelRowLength;
                labelTopPaddingCom.Value = p.TopPadding < 0 ? 1 : p.TopPadding;
                labelLeftPaddingCom.Value = p.LeftPadding < 0 ? 1 : p.LeftPadding;
                cbxPrintBorder.Checked = p.PrintBorder;
                chxProNameNewLine.Checked = p.ProductNameNewLine;
                labelDigmCom.Value = p.DigmCount;
                int labelPixelWidth = DpiUtils.MillimetersToPixelsWidth(Convert.ToDecimal(labelWidthCom.Value));
                int labelPixelHeight = DpiUtils.MillimetersToPixelsWidth(Convert.ToDecimal(labelHeightCom.Value));
                // This rectangle, in designer pixels, is what GetPrinterTemplate uses to drop
                // controls placed outside the label.
                rec = new Rectangle(0, 0, labelPixelWidth, labelPixelHeight);
                //文本标签样式
                foreach (PrinterContent con in t.ContentList)
                {
                    // The false argument searches only the panel's direct children, not nested
                    // controls.
                    Control[] result = labelDesignPanel.Controls.Find(con.Name, false);
                    if (result.Length == 0)
                        continue;
                    Control ccc = result[0];
                    if (ccc is PictureBoxExt && !string.IsNullOrEmpty(con.Text))
                    {
                        //图片控件 文字内容为空
                        con.Text = string.Empty;
                    }
                    //label和TextBox的最大区别在于：Label没有文字插入点光标，也无法获得输入焦点，仅能显示文字，属于静态文本控件
                    ccc.SetBounds(con.X, con.Y, con.Width, con.Height);
                    ccc.Text = con.Text;
                    if (ccc is LabelPrinterV3.Component.TextBoxExt tt)
                    {
                        //标签对齐模式
                        if (con.BackColor.A == 0)//alpha不透明度
                        {
                            //防止改控件前提版本颜色数据传入在A （透明度16进制是data2）而导致颜色消失
                            var newBackColor = Color.FromArgb(con.BackColor.R, con.BackColor.G, con.BackColor.B);
                            con.BackColor = newBackColor;
                        }
                        tt.TextAlign = con.Align;
                        tt.ForeColor = con.ForeColor;
                        tt.BackColor = con.BackColor;
                    }
                    var font = con.Font;
                    var f = new Font(font.FamilyName, font.EmSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    ccc.Font = f;
                    // The names are matched with Contains, so any item whose name includes
                    // "BarCode", "SpecCode" or "SubNo" redraws the matching fixed barcode control
                    // with that item's text and height.
                    if (con.Name.Contains("BarCode"))
                    {
                        itemBarCodeCom.Tag = con.Text;
                        ShowBarcodeLib(itemBarCodeCom, "BarCode", ccc.Height, con.Text);
                    }
                    else if (con.Name.Contains("SpecCode"))
                    {
                        itemSpecCodeCom.Tag = con.Text;
                        ShowBarcodeLib(itemSpecCodeCom, "SpecCode", ccc.Height, con.Text);
                    }
                    else if (con.Name.Contains("SubNo"))
                    {
                        itemSubNoCom.Tag = con.Text;
                        ShowBarcodeLib(itemSubNoCom, "SubNo", ccc.Height, con.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "模板还原异常");
                MessageBox.Show("模板还原异常");
            }

        }
    }
}
