/*
 * Prints a batch of label records through the native ZMPCL library behind the program's barcode
 * printer interface. DoPrint wraps PrintByPort, which maps the configured port to a native number,
 * opens it, and sets speed, darkness and label size in dots. For each record it fills #field#
 * placeholders in that record's content items and draws text and barcodes into the buffer. Records
 * fill the columns of one row from left to right, and a row is printed when its columns are full
 * or the last record is drawn. The finally block closes the port on every exit, including the
 * early return when opening fails.
 */
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ZXing;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using System.IO;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 致明兴打印
    /// </summary>
    public class Zmx : IBarcodePrinter
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly string tag = "致明兴条码打印机";

        /// <summary>
        /// Shared by all instances and never reset, so each TrueType text draw in the process gets
        /// a distinct id string, as the native text call requires.
        /// </summary>
        private static int seqParam = 1;

        /// <summary>
        /// Counting the true entries against the entry count passes only when every listed library
        /// file exists in the application's base directory. Any exception is logged and reported as
        /// false.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                var dic = new Dictionary<string, bool> {
                    {"ZMPCL", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZMPCL.dll")) },
                };
                return dic.Count(x => x.Value) == dic.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, $"检查{tag}发生异常");
                return false;
            }
        }

        public string GetInstallUrl()
        {
            return "https://downloads.example/common/ZMPCL.zip";
        }

        /// <summary>
        /// Never throws. An exception that escapes PrintByPort is logged and becomes a false status
        /// with a fixed message. True with an empty message means the batch was sent.
        /// </summary>
        public Tuple<bool, string> DoPrint(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            Tuple<bool, string> statusAndMessage = new Tuple<bool, string>(true, string.Empty);
            try
            {
                statusAndMessage = this.PrintByPort(template, dataList, printer, allParamTable);
            }
            catch (Exception e)
            {
                logger.Error(e, "致明兴打印异常");
                statusAndMessage = new Tuple<bool, string>(false, "打印异常");
            }

            return statusAndMessage;
        }

        private Tuple<bool, string> PrintByPort(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            Tuple<bool, string> statusAndMessage = new Tuple<bool, string>(true, string.Empty);
            try
            {
                //标签高度
                decimal bqHeight = template.Control.LabelRowLength;
                //标签间距间隔宽度
                decimal bqGap = template.Control.LabelColumnLength;
                //标签宽度
                decimal bqWidth = template.Control.BqWidth;
                //标签纸张高度
                decimal bqPaperHeight = template.Control.BqHeight;
                //条码高度
                decimal barcodeHeight = template.Control.BarcodeHeight;
                //标签列数
                int bqColNum = template.Control.LabelColumnNum;
                //是否打印边框
                bool printBorder = template.Control.PrintBorder;
                //条码类型
                BarcodeFormat defaultFormat = BarcodeFormat.CODE_128;
                // A name that does not parse leaves the enum's zero value here. Any format outside
                // Convert2PrinterBarcode's cases becomes "1".
                Enum.TryParse(printer.BarcodeFormat, out defaultFormat);
                // There are three type strings: the default, one for 8-character values and one
                // for 13-character values. PrintBarcodeElement picks among them by the length of
                // each value.
                string defaultBarcodeTypeStr = Convert2PrinterBarcode(defaultFormat);
                BarcodeFormat format8 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out format8);
                string barcode8TypeStr = Convert2PrinterBarcode(format8);
                BarcodeFormat format13 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out format13);
                string barcode13TypeStr = Convert2PrinterBarcode(format13);
                // 打印页边距
                int leftPadding = template.Control.LeftPadding;
                // 打印页边距
                int topPadding = template.Control.TopPadding;
                //条形码线宽
                decimal barcodeLineWidth = template.Control.BarcodeLineWidth;
                //打印机分辨率
                int printerDpi = printer.Dpi;
                string driver = printer.Data["drive"];
                // 标签旋转
                int bqxz = printer.Bqxz;
                int darkness = printer.Density;
                var sensorType = printer.Sensor;
                int blackLineHeight = printer.BlackLineHeight;
                int blackAttachLength = printer.BlackAttachLength;
                // Total width across all columns, for example 40 mm labels in 3 columns with a 2
                // mm gap gives 40*3 + 2*2 = 124 mm; this is the print width sent to the printer.
                decimal w = bqWidth * bqColNum + bqGap * (bqColNum - 1);

                // The port number comes from the mapping in Trans2PrinterPort.
                var port = (int)Trans2PrinterPort(printer);
                // A nonzero result returns before anything is sent, and the finally block still
                // runs ClosePort.
                int i = ZMPCL.OpenPort(port);
                if (i != 0)
                {
                    return new Tuple<bool, string>(false, $"打印机端口打开失败，代码：{i}");
                }
                // Clearing first drops anything left in the buffer before the settings and content
                // for this batch.
                ZMPCL.ZM_ClearBuffer();
                ZMPCL.ZM_SetPrintSpeed(4);
                ZMPCL.ZM_SetDarkness(Convert.ToUInt32(darkness));
                int bqH = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqPaperHeight));

                // For any sensor type other than the two handled, ZM_SetLabelHeight receives 0 as
                // its gap argument.
                int gapH = 0;
                switch (sensorType)
                {
                    case PrinterSensorTypeEnum.垂直间距感测器:
                        gapH = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqHeight)); //标签的间隙距离
                        break;
                    case PrinterSensorTypeEnum.黑标感测器:
                        gapH = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(blackLineHeight));
                        break;
                }

                ZMPCL.ZM_SetLabelHeight(Convert.ToUInt32(bqH), Convert.ToUInt32(gapH));
                ZMPCL.ZM_SetLabelWidth(Convert.ToUInt32(DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(w))));

                // This direction code goes to every TrueType text draw: 1 normally, 3 when the
                // label is rotated 180. Barcodes use bqDirection instead, which is set per element
                // below.
                int fontDirec = 1;
                if (bqxz == 180)
                {
                    fontDirec = 3;
                }
                // This is the 1-based column the next record lands in. It persists across records,
                // so several records share one printed row.
                int paperCol = 1;
                foreach (var data in dataList)
                {
                    // Text, X and Y of these items are overwritten below, so each record needs
                    // items separate from the template's. Otherwise later records would no longer
                    // find their #field# placeholders.
                    List<PrinterContent> bqContentList = ObjectUtils.Copy(template.ContentList);
                    foreach (var bqContent in bqContentList)
                    {
                        // The pattern is lazy, so "#A# and #B#" gives two matches, "#A#" and
                        // "#B#".
                        MatchCollection mc = Regex.Matches(bqContent.Text, @"#(.*?)#");
                        // Each match, # marks included, is first looked up in allParamTable as an
                        // alias, and the result is then looked up in the record. For example,
                        // "#Name#"→"NAME" with NAME="Bolt" yields "Bolt". A missing or null value
                        // becomes "". Replace swaps every occurrence, so a placeholder repeated in
                        // the text is filled on its first match.
                        for (int i2 = 0; i2 < mc.Count; i2++)
                        {
                            string fieldStr = mc[i2].ToString();
                            string fieldKeyStr = mc[i2].ToString();
                            if (allParamTable.ContainsKey(fieldKeyStr))
                            {
                                fieldKeyStr = allParamTable[fieldKeyStr].ToString();
                            }
                            if (data.ContainsKey(fieldKeyStr) && data[fieldKeyStr] != null)
                            {
                                bqContent.Text = bqContent.Text.Replace(fieldStr, data[fieldKeyStr].ToString());
                            }
                            else
                            {
                                bqContent.Text = bqContent.Text.Replace(fieldStr, "");
                            }
                        }
                    }

                    // The border frames the current column's label.
                    if (template.Control.PrintBorder)
                    {
                        uint thickness = 4;
                        // For example, in column 2 with 40 mm labels and a 2 mm gap, the rectangle
                        // starts at the dots for 40 + 2 mm from y 0. Its far corner is one label
                        // width and paper height on, less the 4-dot thickness.
                        long ex = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqWidth)) - thickness;
                        long ey = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqPaperHeight)) - thickness;
                        long sx = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble((paperCol - 1) * bqWidth)) + DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqGap * (paperCol - 1)));
                        ZMPCL.ZM_DrawRectangle(Convert.ToUInt32(sx), 0, thickness, Convert.ToUInt32(sx + ex), Convert.ToUInt32(ey));
                    }
                    foreach (var bqContent in bqContentList)
                    {
                        uint bqDirection = 0;
                        // When rotated, X and Y are mirrored against the label width and paper
                        // height in template pixel units, so an element at the left edge moves to
                        // the right edge. This works because the items belong to this record
                        // alone, so the mirroring does not repeat.
                        if (bqxz == 180)
                        {
                            bqDirection = 2;
                            bqContent.X = DpiUtils.MillimetersToPixelsWidth(bqWidth) - bqContent.X;
                            bqContent.Y = DpiUtils.MillimetersToPixelsWidth(bqPaperHeight) - bqContent.Y;
                        }

                        // x adds the element's own position in dots, the widths and gaps of
                        // earlier columns, and the left padding. For example, column 3 with 40 mm
                        // labels, a 2 mm gap and 1 mm padding adds the dots for 80 + 4 + 1 mm. y
                        // adds only the top padding.
                        double k = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqGap * (paperCol - 1)));
                        double x = DpiUtils.PixelsToDots(Convert.ToInt32(bqContent.X), printerDpi) + DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble((paperCol - 1) * bqWidth)) + k + DpiUtils.MillimetersToDots(printerDpi, leftPadding);
                        double y = DpiUtils.PixelsToDots(Convert.ToInt32(bqContent.Y), printerDpi) + DpiUtils.MillimetersToDots(printerDpi, topPadding);

                        // These three names are drawn as barcodes. The value is read straight from
                        // the record under a fixed #key#, not from the substituted Text and not
                        // through allParamTable.
                        if (bqContent.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElement(bqContent, data, "#BarCode#", x, y, bqDirection,
                                defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr,
                               barcodeHeight, printerDpi, barcodeLineWidth);
                        }
                        else if (bqContent.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElement(bqContent, data, "#SubNo#", x, y, bqDirection,
                                defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr,
                               barcodeHeight, printerDpi, barcodeLineWidth);
                        }
                        else if (bqContent.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElement(bqContent, data, "#SpecCode#", x, y, bqDirection,
                                defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr,
                               barcodeHeight, printerDpi, barcodeLineWidth);
                        }
                        else
                        {
                            int font3PointSizeNum;
                            int n;
                            int font3PointSizeHeight;
                            int backFHeight;
                            int backFWidth;
                            string fontFamilyName;
                            int fontDirection;
                            int fontWeightVal;
                            bool fontItalic;
                            bool fontUnline;
                            bool fontStrikeOut;
                            int seq;
                            // For wrapping items, text longer than one row's capacity is split and
                            // every piece is drawn on its own line, each line a font height lower
                            // than the one before.
                            if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(bqContent.Name))
                            {
                                // Capacity is one less than what GetStrNumOneRow gives for the
                                // width left after the left padding.
                                font3PointSizeNum = DpiUtils.GetStrNumOneRow(printerDpi, Convert.ToDouble(bqWidth - leftPadding)) - 1;
                                if (StringUtils.GetPrintStringLength(bqContent.Text) > font3PointSizeNum)
                                {
                                    var printStrs = StringUtils.GetStringSplit(bqContent.Text, font3PointSizeNum);
                                    // The cast binds before the multiply, so EmSize 10.5 gives
                                    // 10*3 = 30 dots. Lines then fall at y, y+30, y+60.
                                    font3PointSizeHeight = (int)bqContent.Font.EmSize * 3; // 文字高度， 取3倍
                                    n = 0;
                                    foreach (var printStr in printStrs)
                                    {
                                        // Despite their names, these carry the x and y dot
                                        // positions, and the draw call receives them as its x and
                                        // y.
                                        backFHeight = Convert.ToInt32(x);
                                        backFWidth = Convert.ToInt32(y + font3PointSizeHeight * n);
                                        int FHeight = (int)bqContent.Font.EmSize * 3;
                                        int FWidth = 0;
                                        fontFamilyName = bqContent.Font.FamilyName;
                                        fontDirection = fontDirec;
                                        fontWeightVal = 400;
                                        fontItalic = false;
                                        fontUnline = false;
                                        fontStrikeOut = false;
                                        // Post-increment hands out the current counter and
                                        // advances it, so each drawn line gets its own id.
                                        seq = seqParam++;
                                        ZMPCL.ZM_DrawTextTrueTypeW(backFHeight, backFWidth, FHeight, FWidth, fontFamilyName, fontDirection, fontWeightVal, fontItalic, fontUnline, fontStrikeOut, seq.ToString(), printStr);
                                        n += 1;
                                    }
                                }
                                else
                                {
                                    backFHeight = Convert.ToInt32(x);
                                    backFWidth = Convert.ToInt32(y);
                                    int FHeight = (int)bqContent.Font.EmSize * 3;
                                    int FWidth = 0;
                                    fontFamilyName = bqContent.Font.FamilyName;
                                    fontDirection = fontDirec;
                                    fontWeightVal = 400;
                                    fontItalic = false;
                                    fontUnline = false;
                                    fontStrikeOut = false;
                                    seq = seqParam++;
                                    ZMPCL.ZM_DrawTextTrueTypeW(backFHeight, backFWidth, FHeight, FWidth, fontFamilyName, fontDirection, fontWeightVal, fontItalic, fontUnline, fontStrikeOut, seq.ToString(), bqContent.Text);
                                }
                            }
                            else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(bqContent.Name))
                            {
                                // For split items, over-long text is split the same way, but only
                                // splitLines[0] is drawn, so the text is cut to one row.
                                var font3PointStrNumOneRow = DpiUtils.GetStrNumOneRow(printerDpi, Convert.ToDouble(bqWidth - leftPadding)) - 1;  // 一行三号字符数量
                                if (StringUtils.GetPrintStringLength(bqContent.Text) > font3PointStrNumOneRow)
                                {
                                    var splitLines = StringUtils.GetStringSplit(bqContent.Text, font3PointStrNumOneRow);
                                    n = 0;
                                    font3PointSizeHeight = (int)bqContent.Font.EmSize * 3;// 文字高度， 取3倍
                                    string printStr = splitLines[0];
                                    backFHeight = Convert.ToInt32(x);
                                    backFWidth = Convert.ToInt32(y + font3PointSizeHeight * n);
                                    int FHeight = (int)bqContent.Font.EmSize * 3;
                                    int FWidth = 0;
                                    fontFamilyName = bqContent.Font.FamilyName;
                                    fontDirection = fontDirec;
                                    fontWeightVal = 400;
                                    fontItalic = false;
                                    fontUnline = false;
                                    fontStrikeOut = false;
                                    seq = seqParam++;
                                    ZMPCL.ZM_DrawTextTrueTypeW(backFHeight, backFWidth, FHeight, FWidth, fontFamilyName, fontDirection, fontWeightVal, fontItalic, fontUnline, fontStrikeOut, seq.ToString(), printStr);
                                }
                                else
                                {
                                    backFHeight = Convert.ToInt32(x);
                                    backFWidth = Convert.ToInt32(y);
                                    int FHeight = (int)bqContent.Font.EmSize * 3;
                                    int FWidth = 0;
                                    fontFamilyName = bqContent.Font.FamilyName;
                                    fontDirection = fontDirec;
                                    fontWeightVal = 400;
                                    fontItalic = false;
                                    fontUnline = false;
                                    fontStrikeOut = false;
                                    seq = seqParam++;
                                    ZMPCL.ZM_DrawTextTrueTypeW(backFHeight, backFWidth, FHeight, FWidth, fontFamilyName, fontDirection, fontWeightVal, fontItalic, fontUnline, fontStrikeOut, seq.ToString(), bqContent.Text);
                                }
                            }
                            else
                            {
                                // Any other item is drawn once at x, y with no length check.
                                backFHeight = Convert.ToInt32(x);
                                backFWidth = Convert.ToInt32(y);
                                int FHeight = (int)bqContent.Font.EmSize * 3;
                                int FWidth = 0;
                                fontFamilyName = bqContent.Font.FamilyName;
                                fontDirection = fontDirec;
                                fontWeightVal = 400;
                                fontItalic = false;
                                fontUnline = false;
                                fontStrikeOut = false;
                                seq = seqParam++;
                                ZMPCL.ZM_DrawTextTrueTypeW(backFHeight, backFWidth, FHeight, FWidth, fontFamilyName, fontDirection, fontWeightVal, fontItalic, fontUnline, fontStrikeOut, seq.ToString(), bqContent.Text);
                            }
                        }
                    }

                    // The check compares records by reference, so it matches the list's last
                    // entry, and also any earlier entry that is the same Hashtable instance. For
                    // example, with 3 columns and 7 records, rows print after records 3, 6 and 7,
                    // and the last row holds one label.
                    if (paperCol == bqColNum || data == dataList[dataList.Count - 1])
                    {
                        ZMPCL.ZM_PrintLabel(1, 1);
                        ZMPCL.ZM_ClearBuffer();
                        paperCol = 1;
                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds and is truncated to whole milliseconds, so
                            // 0.5 waits 500 ms.
                            System.Threading.Thread.Sleep((int)(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        paperCol++;
                    }
                }  //标签数量数据循环结束
            }
            catch (Exception e1)
            {
                // Rows already sent by ZM_PrintLabel stay printed. The failure covers the records
                // that remained.
                statusAndMessage = new Tuple<bool, string>(false, "打印异常");
                logger.Error(e1, "致明兴打印异常");
            }
            finally
            {
                // This runs on every path, including a failed open, and its result is only logged.
                int res = ZMPCL.ClosePort();
                logger.Info($"端口打印关闭端口结果：{res}");
            }
            return statusAndMessage;
        }

        /// <summary>
        /// A missing key gives null, which Convert.ToString turns into "", and nothing is drawn for
        /// an empty value. Length picks the type string: 8 characters take barcode8TypeStr, 13 take
        /// barcode13TypeStr, and any other length takes the default.
        /// </summary>
        private void PrintBarcodeElement(PrinterContent tem, Hashtable dataMap, string key, double temX,
            double temY, uint bqDirec, string defaultBarcodeTypeStr, string barcode8TypeStr, string barcode13TypeStr,
            decimal barcodeHeight, int printerDpi, decimal barcodeLineWidth)
        {
            var barcodeStr = Convert.ToString(dataMap[key]);
            string barcodeTypeStr = defaultBarcodeTypeStr;
            if (!string.IsNullOrEmpty(barcodeStr))
            {
                switch (barcodeStr.Length)
                {
                    case 8:
                        barcodeTypeStr = barcode8TypeStr;
                        break;
                    case 13:
                        barcodeTypeStr = barcode13TypeStr;
                        break;
                    default:
                        barcodeTypeStr = defaultBarcodeTypeStr;
                        break;
                }
                // The configured height plus 24 is truncated to int, treated as dots and converted
                // by DotsToPixels. For example, 50.7 gives 74 before the conversion.
                int bHeight = DpiUtils.DotsToPixels((int)(barcodeHeight + 24), printerDpi);
                // Convert.ToUInt32 rounds the double positions, and one that rounds negative
                // throws OverflowException, which PrintByPort reports as a print failure.
                // barcodeLineWidth goes to both pHorizontal and pVertical.
                ZMPCL.ZM_DrawBarcode(Convert.ToUInt32(temX), Convert.ToUInt32(temY), bqDirec, barcodeTypeStr, Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(bHeight), 'B', barcodeStr);
            }
        }


        /// <summary>
        /// 条码类型转换
        /// </summary>
        /// <param name="barcodeFormatVal"></param>
        /// <returns></returns>
        public string Convert2PrinterBarcode(BarcodeFormat barcodeFormatVal)
        {
            // Any format not listed, including an unparsed configuration value, yields "1", the
            // same as CODE_128.
            string barcodeTypeStr = "1";

            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    barcodeTypeStr = "1";
                    break;
                case BarcodeFormat.CODE_39:
                    barcodeTypeStr = "3";
                    break;
                case BarcodeFormat.CODABAR:
                    barcodeTypeStr = "K";
                    break;
                case BarcodeFormat.CODE_93:
                    barcodeTypeStr = "9";
                    break;
                case BarcodeFormat.EAN_13:
                    barcodeTypeStr = "E30";
                    break;
                case BarcodeFormat.EAN_8:
                    barcodeTypeStr = "E80";
                    break;
                case BarcodeFormat.UPC_A:
                    barcodeTypeStr = "UA0";
                    break;
                case BarcodeFormat.UPC_E:
                    barcodeTypeStr = "UE0";
                    break;

            }
            return barcodeTypeStr;
        }

        /// <summary>
        /// COM1–COM3 map to 4–6, LPT1–LPT3 to 1–3, and USB to 7. Any unmatched name or port type
        /// keeps 255, the value also used for the network port. A driver port throws, and
        /// PrintByPort reports that as a print failure after closing the port.
        /// </summary>
        private uint Trans2PrinterPort(PrinterObject printer)
        {
            uint portVal = 255;
            switch (printer.PortType)
            {
                case PortType.串口:
                    string portName = printer.Data["port"];
                    switch (portName)
                    {
                        case "COM1":
                            portVal = 4;
                            break;
                        case "COM2":
                            portVal = 5;
                            break;
                        case "COM3":
                            portVal = 6;
                            break;
                        default:
                            break;
                    }
                    break;
                case PortType.网口:
                    portVal = 255;
                    break;
                case PortType.并口:
                    string lpt = printer.Data["lpt"];
                    switch (lpt)
                    {
                        case "LPT1":
                            portVal = 1;
                            break;
                        case "LPT2":
                            portVal = 2;
                            break;
                        case "LPT3":
                            portVal = 3;
                            break;
                        default:
                            break;
                    }
                    break;
                case PortType.驱动:
                    throw new Exception("当前方法不支持驱动打印");
                case PortType.USB:
                    portVal = 7;
                    break;
                default:
                    break;
            }
            return portVal;
        }
    }
}
