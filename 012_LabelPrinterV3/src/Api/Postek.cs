/*
 * Sends label print jobs to a barcode printer through one of two native libraries: CDFPSKDll for
 * serial, parallel, network and USB ports, and WINPSKDll for an installed printer driver. DoPrint
 * picks the path from the port type. Both paths open the port and set speed, darkness and label
 * size. Then, for each data record, they fill the template's #...# placeholders, draw an optional
 * border, text and barcodes at that column's offset, and print once a physical row of labelColumn
 * labels is full or the records run out. The port is closed in a finally block on every exit,
 * including a failed open, and every text draw takes the next number from the static seqParam
 * counter.
 */
using PELLABEX.Common;
using PELLABEX.Entity;
using System;
using LabelPrinterV3.Entity;
using NLog;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LabelPrinterV3.Utils;
using PELLABEX.Common.Utils;
using System.Text.RegularExpressions;
using System.Threading;
using ZXing;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 博思得条码打印机
    /// </summary>
    public class Postek : IBarcodePrinter
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Only used to name the device in the error message that CheckDll logs.
        /// </summary>
        private static readonly string tag = "Postek博思得条码打印机";
        /// <summary>
        /// Param递增序列
        /// </summary>
        private static int seqParam = 1;

        /// <summary>
        /// Reports whether both CDFPSK.dll and WINPSK.dll exist in the application's base
        /// directory. Returns false if either file is missing or if the check itself throws; in
        /// that case the exception is logged.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                // Each entry holds the existence result for one file, and the method returns true
                // only when the number of true entries equals the number of entries. A further
                // required library needs only one more entry here.
                var checkFile = new Dictionary<string, bool>
                {
                    {"CDFPSK", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CDFPSK.dll"))},
                    {"WINPSK", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WINPSK.dll"))}
                };
                //总数
                return checkFile.Count(x => x.Value) == checkFile.Count;
            }
            catch (Exception e)
            {
                logger.Error(e, string.Format("检查{0}发生异常", tag));
                return false;
            }
        }

        /// <summary>
        /// Returns a fixed address string; nothing in this class downloads or checks it.
        /// </summary>
        public string GetInstallUrl()
        {
            return "https://downloads.example/common/PostekDLL.zip";
        }

        /// <summary>
        /// Entry point for a job: a driver port type goes to PrintByDriver and every other port
        /// type goes to PrintByPort. The result pairs a success flag with a message, which is empty
        /// on success.
        /// </summary>
        public Tuple<bool, string> DoPrint(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            Tuple<bool, string> result = new Tuple<bool, string>(true, string.Empty);
            try
            {
                if (printer.PortType == PortType.驱动)
                {
                    result = PrintByDriver(template, dataList, printer, allParamTable);
                }
                else
                {
                    result = PrintByPort(template, dataList, printer, allParamTable);
                }
            }
            catch (Exception ex)
            {
                // Both print paths catch their own exceptions, so this catch only meets failures
                // raised outside them, such as a null printer, and reports the same generic
                // message.
                logger.Error(ex, "postek打印异常");
                result = new Tuple<bool, string>(false, "打印异常");
            }
            return result;
        }
        
        /// <summary>
        /// 端口方式打印
        /// </summary>
        /// <param name="template"></param>
        /// <param name="dataList"></param>
        /// <param name="printer"></param>
        /// <param name="allParamTable"></param>
        /// <returns></returns>
        private Tuple<bool, string> PrintByPort(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            // Success unless the catch replaces it. An early return after a failed open skips this
            // value but still passes through finally, so ClosePort runs even when OpenPort failed.
            var result = new Tuple<bool, string>(true, string.Empty);
            try
            {
                // Template sizes are in millimetres and are converted to printer dots with the
                // printer's dpi where needed; LabelColumnNum is how many labels sit side by side
                // on one physical row.
                decimal rowGap = template.Control.LabelRowLength;
                decimal columnGap = template.Control.LabelColumnLength;
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int labelColumn = template.Control.LabelColumnNum;
                bool printBorder = template.Control.PrintBorder;
                // Three configured format names are parsed separately: the plain one for general
                // values, and the 8 and 13 variants for values of exactly that length. A failed or
                // null parse makes Enum.TryParse write the enum's default value over the CODE_128
                // initializer, and Convert2PrinterBarcode turns any format it has no case for into
                // "1".
                var barcodeFormat = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat, out barcodeFormat);
                var printerBarcodeFm = Convert2PrinterBarcode(barcodeFormat);
                var barcodeFormat8 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out barcodeFormat8);
                var printerBarcodeFm8 = Convert2PrinterBarcode(barcodeFormat8);
                var barcodeFormat13 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out barcodeFormat13);
                var printerBarcodeFm13 = Convert2PrinterBarcode(barcodeFormat13);
                // LeftPadding and TopPadding are whole millimetres added to the position of every
                // element on every label.
                int temXdelta = template.Control.LeftPadding;
                int temYdelta = template.Control.TopPadding;
                decimal barcodeLineWidth = template.Control.BarcodeLineWidth;
                int dpi = printer.Dpi;
                string drive = printer.Data["drive"];
                int bqDirec = printer.Bqxz;
                int density = printer.Density;
                var sensor = printer.Sensor;
                int blackLineHeight = printer.BlackLineHeight;
                // Total printable width spans all columns plus the gaps between them: 40 mm
                // labels, 3 columns and a 2 mm gap give 40*3 + 2*2 = 124 mm. With one column the
                // gap term is zero.
                decimal contentWidth = bqWidth * labelColumn + columnGap * (labelColumn - 1);
                // Trans2PostekPort turns the port settings into a port number. Any nonzero open
                // result counts as failure and is returned with its code before anything is sent.
                int openResult = CDFPSKDll.OpenPort(Trans2PostekPort(printer));
                if (openResult != 0)
                {
                    return new Tuple<bool, string>(false, "打印机端口打开失败，代码：" + openResult);
                }
                // Serial ports also need the baud rate, read as text from printer.Data and
                // converted; a non-numeric value throws and ends the job in the catch.
                if (printer.PortType == PortType.串口)
                {
                    CDFPSKDll.SetPCComPort(Convert.ToUInt32(printer.Data["baud"]), true);
                }
                // In port mode the page setup is sent once, before the record loop. After each
                // printed row only the buffer is cleared; speed, darkness and size are not sent
                // again.
                CDFPSKDll.PTK_ClearBuffer();
                // Speed is fixed at 4 for every job; only darkness comes from the printer
                // settings.
                CDFPSKDll.PTK_SetPrintSpeed(4);
                CDFPSKDll.PTK_SetDarkness(Convert.ToUInt32(density));
                int height = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight));
                int gap = 0;
                // The gap between labels depends on the sensor: the vertical-gap sensor uses the
                // template's row gap, the black-mark sensor uses the printer's BlackLineHeight,
                // and any other sensor leaves it at 0.
                switch (sensor)
                {
                    case PrinterSensorTypeEnum.垂直间距感测器:
                        gap = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(rowGap));
                        break;
                    case PrinterSensorTypeEnum.黑标感测器:
                        gap = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(blackLineHeight));
                        break;
                }
                CDFPSKDll.PTK_SetLabelHeight(Convert.ToUInt32(height), Convert.ToUInt32(gap), 0, false);
                // The width sent covers the whole row, all columns and gaps, not a single label.
                CDFPSKDll.PTK_SetLabelWidth(Convert.ToUInt32(DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(contentWidth))));
                // A Bqxz of 180 switches the text direction argument from 1 to 3; the barcode
                // direction is set per element as 0 or 2. Any other value, 90 or 270 included,
                // keeps the unrotated values.
                var direction = 1;
                if (bqDirec == 180)
                {
                    direction = 3;
                }
                // 1-based column of the current record within its physical row; it runs from 1 to
                // labelColumn and resets after each print.
                int tempColumnCount = 1;
                // Records are laid out left to right. With labelColumn 3 and 7 records, labels
                // print after records 3, 6 and 7, and the last row holds one label. An empty
                // dataList sends only the setup and prints nothing.
                foreach (var valueMap in dataList)
                {
                    // Text, X and Y of the elements are overwritten below, so each record works on
                    // the list returned by ObjectUtils.Copy instead of on template.ContentList
                    // itself.
                    List<PrinterContent> commands = ObjectUtils.Copy(template.ContentList);
                    foreach (PrinterContent item in commands)
                    {
                        // The pattern is lazy, so each placeholder in a text matches on its own
                        // span. A key found in allParamTable
                        // is first mapped to its data key. A missing or null value blanks the
                        // placeholder, so no raw "#...#" is printed.
                        MatchCollection mc = Regex.Matches(item.Text, "#(.*?)#");
                        for (int i = 0; i < mc.Count; i++)
                        {
                            // The match value keeps its # delimiters, so both tables are looked up
                            // with keys such as "#Lot#". For "Lot: #Lot#" with valueMap["#Lot#"] =
                            // "A1", the text becomes "Lot: A1".
                            string key = mc[i].ToString();
                            string keyParam = mc[i].ToString();
                            if (allParamTable.ContainsKey(keyParam))
                            {
                                keyParam = allParamTable[keyParam].ToString();
                            }
                            if (valueMap.ContainsKey(keyParam) && valueMap[keyParam] != null)
                            {
                                // Replace swaps every occurrence, so a placeholder used twice is
                                // filled on its first match and its later matches find nothing
                                // left to replace.
                                item.Text = item.Text.Replace(key, valueMap[keyParam].ToString());
                            }
                            else
                            {
                                item.Text = item.Text.Replace(key, "");
                            }
                        }
                    }
                    //绘制标签外框
                    if (template.Control.PrintBorder)
                    {
                        // The border is 4 dots thick and shortened by that width so that its far
                        // edges stay inside the label: on a 320-dot wide label it runs from
                        // boundLeft to boundLeft + 316. It always starts at y 0, because each
                        // physical row is printed as its own label.
                        uint lineWidth = 4;
                        long boundX = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth)) - lineWidth;
                        long boundY = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight)) - lineWidth;
                        // Left edge of the current column: (column - 1) label widths plus (column
                        // - 1) gaps, each converted to dots separately. For column 3 with 40 mm
                        // labels and 2 mm gaps that is 80 mm plus 4 mm.
                        long boundLeft = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble((tempColumnCount - 1) * bqWidth)) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnGap * (tempColumnCount - 1)));
                        CDFPSKDll.PTK_DrawRectangle(Convert.ToUInt32(boundLeft), 0, lineWidth, Convert.ToUInt32(boundLeft + boundX), Convert.ToUInt32(boundY));
                    }
                    foreach (PrinterContent item in commands)
                    {
                        // Barcode direction for this element: 0 normally and 2 when Bqxz is 180.
                        uint bqDirect = 0;
                        if (bqDirec == 180)
                        {
                            bqDirect = 2;
                            // For a 180 rotation the element's position is mirrored against the
                            // label size, converted by DpiUtils.MillimetersToPixelsWidth into the
                            // template's pixel units, before it is turned into dots below.
                            item.X = DpiUtils.MillimetersToPixelsWidth(bqWidth) - item.X;
                            item.Y = DpiUtils.MillimetersToPixelsWidth(bqHeight) - item.Y;
                        }
                        double temX = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnGap * (tempColumnCount - 1)));
                        // Final x in dots is the template X converted from pixels, plus the
                        // column's label offset, plus its gap offset (temX), plus the left
                        // padding. The y position has no column term because all columns share one
                        // row.
                        double dx = DpiUtils.PixelsToDots(item.X, dpi) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(((tempColumnCount - 1) * bqWidth))) + temX + DpiUtils.MillimetersToDots(dpi, temXdelta);
                        double dy = DpiUtils.PixelsToDots(item.Y, dpi) + DpiUtils.MillimetersToDots(dpi, temYdelta);
                        // Three element names are drawn as barcodes. Each reads its value from the
                        // record under a fixed literal key rather than from the element's text, so
                        // the placeholder replacement above does not change what they print.
                        if (item.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElementByPort(item, valueMap,
                                "#BarCode#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, dpi, barcodeLineWidth);
                        }
                        else if (item.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElementByPort(item, valueMap,
                                "#SubNo#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, dpi, barcodeLineWidth);
                        }
                        else if (item.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElementByPort(item, valueMap,
                                "#SpecCode#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, dpi, barcodeLineWidth);
                        }
                        else
                        {
                            //换行打印处理
                            if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(item.Name))
                            {
                                //计算一行容纳的字符数量
                                int strNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - temXdelta)) - 1;
                                // The capacity is computed for the label width less the left
                                // padding and then reduced by one. Only text whose
                                // GetPrintStringLength exceeds it is split; shorter text takes the
                                // single draw in the else branch.
                                if (StringUtils.GetPrintStringLength(item.Text) > strNum)
                                {
                                    List<string> strs = StringUtils.GetStringSplit(item.Text, strNum);
                                    int splitStrCount = 0;
                                    // Line spacing is the truncated font em size times 3, the same
                                    // value that is passed as the glyph width. With EmSize 9.5
                                    // each line is 27 dots, so the third piece is drawn at dy +
                                    // 54.
                                    int rowHeight = (int)(item.Font.EmSize) * 3;
                                    foreach (var sStr in strs)
                                    {
                                        int sdx = Convert.ToInt32(dx);
                                        int sdy = Convert.ToInt32(dy + (rowHeight * splitStrCount));
                                        int width = (int)(item.Font.EmSize) * 3;
                                        int rank = 0;
                                        string text = item.Font.FamilyName;
                                        int direc = direction;
                                        int weight = 400;
                                        bool proport = false;
                                        bool italic = false;
                                        bool underline = false;
                                        // seqParam is static, so the number keeps growing across
                                        // records, labels, jobs and instances and is never reset.
                                        // Each text draw takes the next value and passes it as a
                                        // string.
                                        int seq = seqParam++;
                                        // Font family, width and direction come from the element
                                        // and the rotation; weight 400 and the false style flags
                                        // are the same for every text draw.
                                        CDFPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), sStr);
                                        splitStrCount++;
                                    }
                                }
                                else
                                {
                                    int sdx = Convert.ToInt32(dx);
                                    int sdy = Convert.ToInt32(dy);
                                    int width = (int)(item.Font.EmSize) * 3;
                                    int rank = 0;
                                    string text = item.Font.FamilyName;
                                    int direc = direction;
                                    int weight = 400;
                                    bool proport = false;
                                    bool italic = false;
                                    bool underline = false;
                                    int seq = seqParam++;
                                    CDFPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                                }
                            }
                            else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(item.Name))
                            {
                                // Uses the same capacity test as the wrapping branch, but an
                                // over-long text is cut instead of wrapped. Only strs[0] is drawn
                                // and the rest is dropped; splitStrCount stays 0, so the piece
                                // sits at dy.
                                int strNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - temXdelta)) - 1;
                                if (StringUtils.GetPrintStringLength(item.Text) > strNum)
                                {
                                    List<string> strs = StringUtils.GetStringSplit(item.Text, strNum);
                                    int splitStrCount = 0;
                                    int rowHeight = (int)(item.Font.EmSize) * 3;
                                    string shortName = strs[0];
                                    {
                                        int sdx = Convert.ToInt32(dx);
                                        int sdy = Convert.ToInt32(dy + (rowHeight * splitStrCount));
                                        int width = (int)(item.Font.EmSize) * 3;
                                        int rank = 0;
                                        string text = item.Font.FamilyName;
                                        int direc = direction;
                                        int weight = 400;
                                        bool proport = false;
                                        bool italic = false;
                                        bool underline = false;
                                        int seq = seqParam++;
                                        CDFPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), shortName);
                                    }
                                }
                                else
                                {
                                    int sdx = Convert.ToInt32(dx);
                                    int sdy = Convert.ToInt32(dy);
                                    int width = (int)(item.Font.EmSize) * 3;
                                    int rank = 0;
                                    string text = item.Font.FamilyName;
                                    int direc = direction;
                                    int weight = 400;
                                    bool proport = false;
                                    bool italic = false;
                                    bool underline = false;
                                    int seq = seqParam++;
                                    CDFPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                                }
                            }
                            else
                            {
                                // Any other element name draws its filled-in text once, with no
                                // length check.
                                int sdx = Convert.ToInt32(dx);
                                int sdy = Convert.ToInt32(dy);
                                int width = (int)(item.Font.EmSize) * 3;
                                int rank = 0;

                                string text = item.Font.FamilyName;
                                int direc = direction;
                                int weight = 400;
                                bool proport = false;
                                bool italic = false;
                                bool underline = false;
                                int seq = seqParam++;
                                CDFPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                            }
                        }
                    }
                    // A row is printed when its last column is filled or when the record is the
                    // final one in dataList, compared by reference. A partial last row therefore
                    // prints with its right-hand columns left empty.
                    if (tempColumnCount == labelColumn || valueMap == dataList[dataList.Count - 1])
                    {
                        // Sends the buffered row as one label. The buffer is then cleared so that
                        // the next row starts empty, while the setup sent before the loop stays in
                        // effect.
                        CDFPSKDll.PTK_PrintLabel(1, 1);
                        CDFPSKDll.PTK_ClearBuffer();
                        tempColumnCount = 1;
                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds and is truncated to whole milliseconds:
                            // 1.25 gives a 1250 ms pause after every printed row, the last one
                            // included.
                            Thread.Sleep(Decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        tempColumnCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "打印异常");
                logger.Error(ex, "postek打印异常");
            }
            finally
            {
                // Runs on every exit, including the early return after a failed OpenPort; the
                // close result is only logged.
                int closeResult = CDFPSKDll.ClosePort();
                logger.Info(string.Format("端口打印关闭端口结果：{0}", closeResult));
            }
            return result;
        }

        /// <summary>
        /// Draws one barcode for the given record key. The value length picks the printer code:
        /// exactly 8 characters use barcode8TypeStr, exactly 13 use barcode13TypeStr, and any other
        /// length uses the default.
        /// </summary>
        private void PrintBarcodeElementByPort(PrinterContent tem, Hashtable dataMap, string key, double temX, double temY, uint bqDirec, string defaultBarcodeTypeStr, string barcode8TypeStr, string barcode13TypeStr, decimal barcodeHeight, int printerDpi, decimal barcodeLineWidth)
        {
            // The key is the literal placeholder, such as "#SubNo#", and is not mapped through
            // allParamTable. A missing or null entry becomes an empty string through
            // Convert.ToString, and then nothing is drawn.
            var barVal = Convert.ToString(dataMap[key]);
            string printBarcodeFm = defaultBarcodeTypeStr;
            if (!String.IsNullOrEmpty(barVal))
            {
                switch (barVal.Length)
                {
                    case 8:
                        printBarcodeFm = barcode8TypeStr;
                        break;
                    case 13:
                        printBarcodeFm = barcode13TypeStr;
                        break;
                    default:
                        printBarcodeFm = defaultBarcodeTypeStr;
                        break;
                }
                // The height sent is barcodeHeight plus 24, truncated to an int and then run
                // through DpiUtils.DotsToPixels with the printer dpi; a height of 40.7 becomes 64
                // before that conversion.
                int barCodeHeightByDot = DpiUtils.DotsToPixels((int)(barcodeHeight + 24), printerDpi);
                // Convert.ToUInt32 rounds the coordinates, and a value below -0.5 throws, which
                // ends the whole job in PrintByPort's catch. barcodeLineWidth is passed for both
                // width arguments.
                CDFPSKDll.PTK_DrawBarcode(Convert.ToUInt32(temX), Convert.ToUInt32(temY), bqDirec, printBarcodeFm, Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(barCodeHeightByDot), 'B', barVal);
            }
        }

        /// <summary>
        /// 驱动方式打印
        /// </summary>
        /// <param name="template"></param>
        /// <param name="dataList"></param>
        /// <param name="printer"></param>
        /// <param name="allParamTable"></param>
        /// <returns></returns>
        private Tuple<bool, string> PrintByDriver(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            // Follows the same layout, placeholder and row logic as PrintByPort, but through
            // WINPSKDll and the driver name in printer.Data["drive"]. It sends the page setup
            // again for each row, passes the barcode height unconverted, and logs the result of
            // each native call.
            var result = new Tuple<bool, string>(true, string.Empty);
            try
            {
                decimal rowGap = template.Control.LabelRowLength;
                decimal columnGap = template.Control.LabelColumnLength;
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int labelColumn = template.Control.LabelColumnNum;
                bool printBorder = template.Control.PrintBorder;
                var barcodeFormat = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat, out barcodeFormat);
                var printerBarcodeFm = Convert2PrinterBarcode(barcodeFormat);
                var barcodeFormat8 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out barcodeFormat8);
                var printerBarcodeFm8 = Convert2PrinterBarcode(barcodeFormat8);
                var barcodeFormat13 = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out barcodeFormat13);
                var printerBarcodeFm13 = Convert2PrinterBarcode(barcodeFormat13);
                int temXdelta = template.Control.LeftPadding;
                int temYdelta = template.Control.TopPadding;
                decimal barcodeLineWidth = template.Control.BarcodeLineWidth;
                int dpi = printer.Dpi;
                int bqDirec = printer.Bqxz;
                int density = printer.Density;
                var sensor = printer.Sensor;
                int blackLineHeight = printer.BlackLineHeight;
                decimal contentWidth = bqWidth * labelColumn + columnGap * (labelColumn - 1);
                var drive = printer.Data["drive"];
                // The port is opened by driver name rather than by port number. The open result is
                // logged before the nonzero check, and the early return still runs the finally
                // that closes the port.
                int openResult = WINPSKDll.OpenPort(drive);
                logger.Info(string.Format("驱动：<{0}>打开结果：{1}", drive, openResult));
                if (openResult != 0)
                {
                    return new Tuple<bool, string>(false, "打印机端口打开失败，代码：" + openResult);
                }
                // Height, gap and width are computed once here but are sent inside the loop, at
                // the start of each row.
                int height = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight));
                int gap = 0;
                switch (sensor)
                {
                    case PrinterSensorTypeEnum.垂直间距感测器:
                        gap = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(rowGap));
                        break;
                    case PrinterSensorTypeEnum.黑标感测器:
                        gap = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(blackLineHeight));
                        break;
                }
                int printLabelWidth = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(contentWidth));
                var direction = 1;
                if (bqDirec == 180)
                {
                    direction = 3;
                }
                int tempColumnCount = 1;
                foreach (var valueMap in dataList)
                {
                    // In driver mode the buffer is cleared and the speed, darkness and label size
                    // are sent again at the start of each physical row. Only clearing after the
                    // print therefore does not apply here; the setup is repeated for the first
                    // column of each row, so earlier columns stay in the buffer.
                    if (tempColumnCount == 1)
                    {
                        // The clear result is only logged; a failure here does not stop the job.
                        int clearResult = WINPSKDll.PTK_ClearBuffer();
                        logger.Info(string.Format("清空缓存结果：{0}", clearResult));
                        WINPSKDll.PTK_SetPrintSpeed(4);
                        WINPSKDll.PTK_SetDarkness(Convert.ToUInt32(density));
                        WINPSKDll.PTK_SetLabelHeight(Convert.ToUInt32(height), Convert.ToUInt32(gap), 0, false);
                        WINPSKDll.PTK_SetLabelWidth(Convert.ToUInt32(printLabelWidth));
                    }
                    // Each record again gets its own list from ObjectUtils.Copy, because the
                    // elements' Text, X and Y are overwritten below.
                    List<PrinterContent> commands = ObjectUtils.Copy(template.ContentList);
                    foreach (PrinterContent item in commands)
                    {
                        // Placeholder replacement, the same as the port path: lazy match,
                        // optional alias through allParamTable, and a blank when the value is
                        // missing.
                        MatchCollection mc = Regex.Matches(item.Text, "#(.*?)#");
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string key = mc[i].ToString();
                            string keyParam = mc[i].ToString();
                            if (allParamTable.ContainsKey(keyParam))
                            {
                                keyParam = allParamTable[keyParam].ToString();
                            }
                            if (valueMap.ContainsKey(keyParam) && valueMap[keyParam] != null)
                            {
                                item.Text = item.Text.Replace(key, valueMap[keyParam].ToString());
                            }
                            else
                            {
                                item.Text = item.Text.Replace(key, "");
                            }
                        }
                    }
                    //绘制标签外框
                    if (template.Control.PrintBorder)
                    {
                        // The border geometry matches the port path: 4 dots thick, shortened by
                        // that width, and offset by the column's labels and gaps.
                        uint lineWidth = 4;
                        long boundX = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth)) - lineWidth;
                        long boundY = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight)) - lineWidth;
                        long boundLeft = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble((tempColumnCount - 1) * bqWidth)) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnGap * (tempColumnCount - 1)));
                        WINPSKDll.PTK_DrawRectangle(Convert.ToUInt32(boundLeft), 0, lineWidth, Convert.ToUInt32(boundLeft + boundX), Convert.ToUInt32(boundY));
                    }
                    foreach (PrinterContent item in commands)
                    {
                        uint bqDirect = 0;
                        if (bqDirec == 180)
                        {
                            bqDirect = 2;
                            item.X = DpiUtils.MillimetersToPixelsWidth(bqWidth) - item.X;
                            item.Y = DpiUtils.MillimetersToPixelsWidth(bqHeight) - item.Y;
                        }
                        double temX = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnGap * (tempColumnCount - 1)));
                        // Same x formula as the port path: pixel X in dots, plus the column's
                        // label and gap offsets, plus the left padding.
                        double dx = DpiUtils.PixelsToDots(item.X, dpi) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(((tempColumnCount - 1) * bqWidth))) + temX + DpiUtils.MillimetersToDots(dpi, temXdelta);
                        double dy = DpiUtils.PixelsToDots(item.Y, dpi) + DpiUtils.MillimetersToDots(dpi, temYdelta);
                        if (item.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElementByDriver(item, valueMap,
                                "#BarCode#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, barcodeLineWidth);
                        }
                        else if (item.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElementByDriver(item, valueMap,
                                "#SubNo#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, barcodeLineWidth);
                        }
                        else if (item.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElementByDriver(item, valueMap,
                                "#SpecCode#", dx, dy, bqDirect,
                                printerBarcodeFm, printerBarcodeFm8, printerBarcodeFm13,
                                barcodeHeight, barcodeLineWidth);
                        }
                        else
                        {
                            //换行打印处理
                            if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(item.Name))
                            {
                                //计算一行容纳的字符数量
                                int strNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - temXdelta)) - 1;
                                if (StringUtils.GetPrintStringLength(item.Text) > strNum)
                                {
                                    List<string> strs = StringUtils.GetStringSplit(item.Text, strNum);
                                    int splitStrCount = 0;
                                    // Line spacing is again the truncated em size times 3, added
                                    // to dy once for each earlier piece.
                                    int rowHeight = (int)(item.Font.EmSize) * 3;
                                    foreach (var sStr in strs)
                                    {
                                        int sdx = Convert.ToInt32(dx);
                                        int sdy = Convert.ToInt32(dy + (rowHeight * splitStrCount));
                                        int width = (int)(item.Font.EmSize) * 3;
                                        int rank = 0;
                                        string text = item.Font.FamilyName;
                                        int direc = direction;
                                        int weight = 400;
                                        bool proport = false;
                                        bool italic = false;
                                        bool underline = false;
                                        int seq = seqParam++;
                                        // Every native draw result is logged at Info, one entry
                                        // per text piece, but is not checked, so a failed draw
                                        // does not end the job.
                                        int ptkResult = WINPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), sStr);
                                        logger.Info(string.Format("打印文字结果：{0}", ptkResult));
                                        splitStrCount++;
                                    }
                                }
                                else
                                {
                                    int sdx = Convert.ToInt32(dx);
                                    int sdy = Convert.ToInt32(dy);
                                    int width = (int)(item.Font.EmSize) * 3;
                                    int rank = 0;
                                    string text = item.Font.FamilyName;
                                    int direc = direction;
                                    int weight = 400;
                                    bool proport = false;
                                    bool italic = false;
                                    bool underline = false;
                                    int seq = seqParam++;
                                    int ptkResult = WINPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                                    logger.Info(string.Format("打印文字结果：{0}", ptkResult));
                                }
                            }
                            else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(item.Name))
                            {
                                int strNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - temXdelta)) - 1;
                                if (StringUtils.GetPrintStringLength(item.Text) > strNum)
                                {
                                    List<string> strs = StringUtils.GetStringSplit(item.Text, strNum);
                                    int splitStrCount = 0;
                                    int rowHeight = (int)(item.Font.EmSize) * 3;
                                    // As in the port path, only the first piece of an over-long
                                    // text is drawn.
                                    string shortName = strs[0];
                                    {
                                        int sdx = Convert.ToInt32(dx);
                                        int sdy = Convert.ToInt32(dy + (rowHeight * splitStrCount));
                                        int width = (int)(item.Font.EmSize) * 3;
                                        int rank = 0;
                                        string text = item.Font.FamilyName;
                                        int direc = direction;
                                        int weight = 400;
                                        bool proport = false;
                                        bool italic = false;
                                        bool underline = false;
                                        int seq = seqParam++;
                                        int ptkResult = WINPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), shortName);
                                        logger.Info(string.Format("打印文字结果：{0}", ptkResult));
                                    }
                                }
                                else
                                {
                                    int sdx = Convert.ToInt32(dx);
                                    int sdy = Convert.ToInt32(dy);
                                    int width = (int)(item.Font.EmSize) * 3;
                                    int rank = 0;
                                    string text = item.Font.FamilyName;
                                    int direc = direction;
                                    int weight = 400;
                                    bool proport = false;
                                    bool italic = false;
                                    bool underline = false;
                                    int seq = seqParam++;
                                    int ptkResult = WINPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                                    logger.Info(string.Format("打印文字结果：{0}", ptkResult));
                                }
                            }
                            else
                            {
                                int sdx = Convert.ToInt32(dx);
                                int sdy = Convert.ToInt32(dy);
                                int width = (int)(item.Font.EmSize) * 3;
                                int rank = 0;

                                string text = item.Font.FamilyName;
                                int direc = direction;
                                int weight = 400;
                                bool proport = false;
                                bool italic = false;
                                bool underline = false;
                                int seq = seqParam++;
                                int ptkResult = WINPSKDll.PTK_DrawTextTrueTypeW(sdx, sdy, width, rank, text, direc, weight, proport, italic, underline, seq.ToString(), item.Text);
                                logger.Info(string.Format("打印文字结果：{0}", ptkResult));
                            }

                        }
                    }
                    // Unlike the port path, no ClearBuffer follows the print. The first record of
                    // the next row clears the buffer and sends the setup again.
                    if (tempColumnCount == labelColumn || valueMap == dataList[dataList.Count - 1])
                    {
                        int printResult = WINPSKDll.PTK_PrintLabel(1, 1);
                        logger.Info(string.Format("打印标签结果：{0}", printResult));
                        tempColumnCount = 1;
                        if (printer.PrintDelay > 0)
                        {
                            // Same delay rule as the port path: seconds truncated to milliseconds,
                            // applied after every printed row.
                            Thread.Sleep(Decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        tempColumnCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "打印异常");
                logger.Error(ex, "postek打印异常");
            }
            finally
            {
                // Closes through WINPSKDll on every exit, including a failed open, and only logs
                // the result.
                int closeResult = WINPSKDll.ClosePort();
                logger.Info(string.Format("关闭端口结果1：{0}", closeResult));
            }
            return result;
        }
        /// <summary>
        /// Uses the same length-based code choice as PrintBarcodeElementByPort and skips a missing
        /// or empty value in the same way. The height goes to the printer as barcodeHeight rounded
        /// by Convert.ToUInt32, with no offset and no dpi conversion.
        /// </summary>
        private void PrintBarcodeElementByDriver(PrinterContent tem, Hashtable dataMap, string key, double temX, double temY, uint bqDirec, string defaultBarcodeTypeStr, string barcode8TypeStr, string barcode13TypeStr, decimal barcodeHeight, decimal barcodeLineWidth)
        {
            // The literal placeholder key, such as "#BarCode#", is read directly from the record;
            // a null entry becomes an empty string and nothing is drawn.
            var barVal = Convert.ToString(dataMap[key]);
            string printBarcodeFm = defaultBarcodeTypeStr;
            if (!String.IsNullOrEmpty(barVal))
            {
                switch (barVal.Length)
                {
                    case 8:
                        printBarcodeFm = barcode8TypeStr;
                        break;
                    case 13:
                        printBarcodeFm = barcode13TypeStr;
                        break;
                    default:
                        printBarcodeFm = defaultBarcodeTypeStr;
                        break;
                }
                WINPSKDll.PTK_DrawBarcode(Convert.ToUInt32(temX), Convert.ToUInt32(temY), bqDirec, printBarcodeFm, Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(barcodeLineWidth), Convert.ToUInt32(barcodeHeight), 'B', barVal);
            }
        }

        /// <summary>
        /// 将--转换为打印机的条码类型代码
        /// </summary>
        /// <returns></returns>
        public string Convert2PrinterBarcode(BarcodeFormat barcodeFormatVal)
        {
            // Eight ZXing formats have a case. Any other format, including the default left by a
            // failed parse, returns "1", the same code as CODE_128.
            var printerBarcodeFm = "1";
            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    printerBarcodeFm = "1";
                    break;
                case BarcodeFormat.CODE_39:
                    printerBarcodeFm = "3";
                    break;
                case BarcodeFormat.CODABAR:
                    printerBarcodeFm = "K";
                    break;
                case BarcodeFormat.CODE_93:
                    printerBarcodeFm = "9";
                    break;
                case BarcodeFormat.EAN_13:
                    printerBarcodeFm = "E30";
                    break;
                case BarcodeFormat.EAN_8:
                    printerBarcodeFm = "E80";
                    break;
                case BarcodeFormat.UPC_A:
                    printerBarcodeFm = "UA0";
                    break;
                case BarcodeFormat.UPC_E:
                    printerBarcodeFm = "UE0";
                    break;
            }
            return printerBarcodeFm;
        }

        /// <summary>
        /// Turns the port settings into the numeric port argument of CDFPSKDll.OpenPort. Serial
        /// COM1 to COM3 give 4 to 6 and parallel LPT1 to LPT3 give 1 to 3. Network, USB, any other
        /// COM or LPT name and any unlisted port type keep 255.
        /// </summary>
        private uint Trans2PostekPort(PrinterObject printer)
        {
            uint port = 255;
            switch (printer.PortType)
            {
                case PortType.串口:
                    // The name must match exactly, case included: "COM2" gives 5, while "com2" or
                    // "COM4" falls through and keeps 255.
                    string comPort = printer.Data["port"];
                    switch (comPort)
                    {
                        case "COM1":
                            port = 4; break;
                        case "COM2":
                            port = 5; break;
                        case "COM3":
                            port = 6; break;
                    }
                    break;
                case PortType.网口:
                    port = 255;
                    break;
                case PortType.并口:
                    string lpt = printer.Data["lpt"];
                    switch (lpt)
                    {
                        case "LPT1": port = 1; break;
                        case "LPT2": port = 2; break;
                        case "LPT3": port = 3; break;
                    }
                    break;
                // Driver printing has no port number. This exception is caught by PrintByPort's
                // catch and reported as a generic print error, and DoPrint never sends driver jobs
                // down this path.
                case PortType.驱动:
                    throw new Exception("当前方法不支持驱动打印");
                case PortType.USB:
                    port = 255;
                    break;
            }
            return port;
        }
    }
}
