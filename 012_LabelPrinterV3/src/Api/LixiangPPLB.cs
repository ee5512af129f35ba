/*
 * Drives a thermal label printer through the native functions in LIXIANGPPLBDll, turning a label
 * template and a list of data rows into printer commands. DoPrint hands off to PrintByPort, which
 * maps the configured port with Trans2PostekPort, opens that port or an output file, and sets
 * darkness, label size and gap. It then fills each template element's #...# markers from the
 * current row and draws boxes, text and barcodes. Rows are laid out side by side in labelColumnNum
 * columns and sent with B_Print_Out once a row of columns is full or the data ends. The port is
 * closed in a finally block on every exit, and the static seqParam counter is shared by every text
 * draw across calls.
 */
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ZXing;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 立象热敏热转印纸卷.条码机 PPLB语言
    /// </summary>
    public class LixiangPPLB : IBarcodePrinter
    {
        /// <summary>
        /// Shared by all instances; used for the port result, label size values and every caught
        /// exception.
        /// </summary>
        public static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Prefix for log and error messages so entries from this printer can be told apart.
        /// </summary>
        public static readonly string tag = "立象条码打印机";
        /// <summary>
        /// Static, so the counter keeps rising across print jobs and instances for the life of the
        /// process. Each text draw takes the current value and then increments it.
        /// </summary>
        public static int seqParam = 1;
        /// <summary>
        /// 检查
        /// </summary>
        /// <returns></returns>
        public bool CheckDll()
        {
            try
            {
                // Both native libraries must sit directly in the application's base directory;
                // nothing is searched on the system path.
                Dictionary<string, bool> bd = new Dictionary<string, bool>
                {
                    {"WINPPLB", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Winpplb.dll")) },
                    {"WINPORT", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"WinPort.dll")) }
                };
                // True only when every entry is true. With two files, one missing gives 1 != 2, so
                // the result is false.
                return bd.Count(x => x.Value) == bd.Count();
            }
            catch (Exception ex)
            {
                // Any I/O error while checking is logged and treated as "not installed" rather
                // than thrown.
                logger.Error(ex, string.Format("检查{0}发生异常", tag));
                return false;
            }
        }
        /// <summary>
        /// 安装
        /// </summary>
        /// <returns></returns>
        public string GetInstallUrl()
        {
            return "https://downloads.example/common/lixiangpplb.zip";
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> DoPrint(PrinterTemplate template,
            List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            // Returns (true, "") on success, or (false, "打印异常") with the detail in the log.
            var returnInfo = new Tuple<bool, string>(true, string.Empty);
            try
            {
                returnInfo = PrintByPort(template, dataList, printer, allParamTable);
            }
            catch (Exception ex)
            {
                logger.Error(ex, tag + "打印异常");
                returnInfo = new Tuple<bool, string>(false, "打印异常");
            }
            return returnInfo;
        }


        /// <summary>
        /// Opens the port, configures the label, prints all rows, and closes the port in finally.
        /// Returns (false, message) when the port cannot be opened and (false, "打印异常") on any
        /// exception, including the one Trans2PostekPort throws for driver printing.
        /// </summary>
        private Tuple<bool, string> PrintByPort(PrinterTemplate template,
            List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            var returnInfo = new Tuple<bool, string>(true, string.Empty);
            try
            {
                decimal rowLength = template.Control.LabelRowLength;
                decimal columnLength = template.Control.LabelColumnLength;
                //标签宽度
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int labelColumnNum = template.Control.LabelColumnNum;
                bool borderPrint = template.Control.PrintBorder;
                //设置条码类型
                BarcodeFormat defaultBarcodeType = BarcodeFormat.CODE_128;
                // On a failed parse TryParse overwrites the out value with the enum's default
                // rather than keeping CODE_128. Any value that Convert2PrinterBarcode does not
                // list ends up as code "1".
                Enum.TryParse(printer.BarcodeFormat, out defaultBarcodeType);
                string defaultBarcodeTypeStr = Convert2PrinterBarcode(defaultBarcodeType);
                //设置条码类型 商品条码(8位)
                BarcodeFormat barcode8Type = BarcodeFormat.CODE_128;
                // Used in PrintBarcodeElement only for barcode values exactly 8 characters long.
                Enum.TryParse(printer.BarcodeFormat8, out barcode8Type);
                string barcode8TypeStr = Convert2PrinterBarcode(barcode8Type);
                //设置条码类型 商品条码(13位)
                BarcodeFormat barcode13Type = BarcodeFormat.CODE_128;
                // Used in PrintBarcodeElement only for barcode values exactly 13 characters long.
                Enum.TryParse(printer.BarcodeFormat13, out barcode13Type);
                string barcode13TypeStr = Convert2PrinterBarcode(barcode13Type);
                //左边到开始打印的距离
                int leftPadding = template.Control.LeftPadding;
                //上边到开始打印的距离
                int topPadding = template.Control.TopPadding;
                //条码线宽
                int barcodeLineWidth = (int)template.Control.BarcodeLineWidth;
                int dpi = printer.Dpi;
                string drive = printer.Data["drive"];
                int bqxz = printer.Bqxz;
                //打印密度
                int density = printer.Density;
                //感应器类型
                PrinterSensorTypeEnum sensor = printer.Sensor;
                //黑标纸，条码纸边距,黑标的高度
                int blackLineHeight = printer.BlackLineHeight;
                //黑标纸，条码纸边距,黑标后面延长的长度
                int blackAttachLength = printer.BlackAttachLength;
                //打印条码类型
                BarcodeTypeEnum barcodeType = printer.BarcodeType;
                // Total printable width in millimetres of one row of labels, including the gaps
                // between columns. For example, 3 columns of 40 mm with 2 mm gaps gives 40*3 + 2*2
                // = 124 mm. This value, not the single label width, is later sent to
                // B_Set_Labwidth.
                var barcodeSplitWidth = (bqWidth * labelColumnNum) + (columnLength * (labelColumnNum - 1));
                String printerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Argox");
                string filePath = Path.Combine(printerPath, "PPLB_Example.Prn");
                // Stays -1 unless a port is actually opened, so any path that skips opening falls
                // into the failure return below.
                int returnId = -1;
                byte[] buf = new byte[128];
                String returnMsgStr = String.Empty;
                var encodingAscii = Encoding.ASCII;
                var encodingUnicode = Encoding.Unicode;
                IntPtr ptr = LIXIANGPPLBDll.B_Get_DLL_Version(0);
                int portType = Trans2PostekPort(printer);
                if (portType == (int)LxlabPrintEnum.USB)
                {
                    // One more than the reported buffer length. Values of 1 or less mean there is
                    // nothing to enumerate, so returnId stays -1 and the method returns failure
                    // with only the version text in the message.
                    int iLen = LIXIANGPPLBDll.B_GetUSBBufferLen() + 1;
                    returnMsgStr = "DLL ";
                    returnMsgStr += Marshal.PtrToStringAnsi(ptr);
                    returnMsgStr += "\r\n";
                    if (iLen > 1)
                    {
                        int iBufLen = 128;
                        int iDriverLen = 128;
                        byte[] byBuf = new byte[iBufLen];
                        byte[] byDriver = new byte[iDriverLen];
                        LIXIANGPPLBDll.B_EnumUSB(new byte[iLen]);//列出PC系统内所有USB驱动
                        // Always takes device index 1. The returned lengths are used to cut the
                        // ASCII name and driver path out of the fixed 128-byte buffers.
                        LIXIANGPPLBDll.B_GetUSBDeviceInfo(1, byBuf, out iBufLen, byDriver, out iDriverLen);//获取第一台可用打印机驱动

                        // Fixed at 1, so the driver path from B_GetUSBDeviceInfo is opened with
                        // B_CreatePrn(12, ...). The other branches are never taken as written.
                        int mode = 1; // 打印模式 0:同步打印, 1:异步打印, 2:状态回读
                        if (1 == mode)
                        {
                            returnId = LIXIANGPPLBDll.B_CreatePrn(12, encodingAscii.GetString(byDriver, 0, iDriverLen));
                        }
                        else
                        {
                            returnId = LIXIANGPPLBDll.B_CreateUSBPort(1);
                        }
                        if (returnId != 0)
                        {
                            returnMsgStr += "打开USB端口失败!";
                        }
                        else
                        {
                            returnMsgStr += "打开USB端口:\r\n驱动: ";
                            returnMsgStr += encodingAscii.GetString(byBuf, 0, iBufLen);
                            returnMsgStr += "\r\n驱动路径: ";
                            returnMsgStr += encodingAscii.GetString(byDriver, 0, iDriverLen);
                            if (2 == mode)
                            {
                                LIXIANGPPLBDll.B_WriteData(1, encodingAscii.GetBytes("^ee\r\n"), 5);//返回打印机状态
                                returnId = LIXIANGPPLBDll.B_ReadData(buf, 4, 1000);
                            }
                        }
                    }
                }
                else if (portType == 0)
                {
                    // Port type 0 writes commands to a fixed .Prn file under the base directory;
                    // the folder is created first so opening the file does not fail on a fresh
                    // install.
                    Directory.CreateDirectory(printerPath);
                    returnId = LIXIANGPPLBDll.B_CreatePrn(portType, filePath);
                    returnMsgStr += "打开";
                    returnMsgStr += filePath;
                    if (returnId != 0)
                    {
                        returnMsgStr += "文件失败!";
                    }
                    else
                    {
                        returnMsgStr += "文件成功!";
                    }
                }
                else
                {
                    // For serial, parallel and network types the port number alone selects the
                    // target, so no path is passed.
                    returnId = LIXIANGPPLBDll.B_CreatePrn(portType, null);
                    returnMsgStr += "打开 ";
                    returnMsgStr = returnMsgStr + printer.PortType.ToString();
                    if (returnId != 0)
                    {
                        returnMsgStr += "失败!";
                    }
                    else
                    {
                        returnMsgStr += " 成功!";
                    }
                }
                logger.Info("打开端口结果：" + returnId.ToString());
                // A nonzero result from any open call ends the job here. The finally block still
                // calls B_ClosePrn.
                if (returnId != 0) return new Tuple<bool, string>(false, returnMsgStr);
                LIXIANGPPLBDll.B_Set_DebugDialog(1);
                LIXIANGPPLBDll.B_Set_Originpoint(0, 0);
                //选择固定指令
                LIXIANGPPLBDll.B_Select_Option(2);
                LIXIANGPPLBDll.B_Set_Darkness(density);
                // Label height in dots. The gap is converted separately below, depending on the
                // sensor type.
                int bqHeightDot = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight));
                int gapH = 0;
                switch (sensor)
                {
                    case PrinterSensorTypeEnum.垂直间距感测器:
                        // Gap sensor: the gap is the row spacing between labels, converted from
                        // mm.
                        gapH = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(rowLength));
                        break;
                    case PrinterSensorTypeEnum.黑标感测器:
                        // Black-mark sensor: the mark height, also treated as millimetres. Any
                        // other sensor leaves the gap at 0.
                        gapH = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(blackLineHeight));
                        break;
                    default:
                        break;
                }
                logger.Info("bqHeightDot:<{0}>gapH<{1}>", bqHeightDot, gapH);
                LIXIANGPPLBDll.B_Set_Labgap(bqHeightDot, gapH);
                var bqWidthDot = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth));
                logger.Info("bqWidthDot:<{0}>", bqWidthDot);
                LIXIANGPPLBDll.B_Set_Labwidth(DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(barcodeSplitWidth)));
                LIXIANGPPLBDll.B_Del_Pcx("*");
                // 中间静区符
                LIXIANGPPLBDll.B_WriteData(0, encodingAscii.GetBytes("nop_middle\r\n"), "nop_middle\r\n".Length);
                // 反绘起始符
                LIXIANGPPLBDll.B_WriteData(1, encodingAscii.GetBytes("nop_front\r\n"), "nop_front\r\n".Length);
                #region 实际打印
                //打印方向旋转180度
                var bqDirec = 1;
                // A 180° label setting switches text orientation to 3; barcodes instead get
                // temDirct = 2, set per element below.
                if (bqxz == 180)
                    bqDirec = 3;
                // 1-based column of the label being drawn in the current row. It resets to 1 after
                // each B_Print_Out.
                int currentLabelColumnPos = 1;
                foreach (var item in dataList)
                {
                    // Each data row gets its own element list. The text replacement and 180°
                    // coordinate changes below write into these elements, so they must not be
                    // shared with template.ContentList.
                    var targetList = ObjectUtils.Copy<List<PrinterContent>>(template.ContentList);
                    foreach (var tem in targetList)
                    {
                        // The pattern is lazy, so "#A# x #B#" yields one match per marker pair.
                        MatchCollection mc = Regex.Matches(tem.Text, "#(.*?)#");
                        for (int j = 0; j < mc.Count; j++)
                        {
                            // The match includes the # markers, so row and parameter keys must
                            // also include them, e.g. "#Price#".
                            var key = mc[j].ToString();
                            var keyValue = mc[j].ToString();
                            // allParamTable can redirect a marker to another row key. Example:
                            // Text "Price #Price#", allParamTable {"#Price#": "#SalePrice#"}, row
                            // {"#SalePrice#": 9.9} gives "Price 9.9".
                            if (allParamTable.ContainsKey(keyValue))
                            {
                                keyValue = allParamTable[keyValue].ToString();
                            }
                            if (item.ContainsKey(keyValue) && item[keyValue] != null)
                            {
                                tem.Text = tem.Text.Replace(key, item[keyValue].ToString());
                            }
                            else
                            {
                                // A marker with no value, or a null value, is removed rather than
                                // printed literally, so "Price #Price#" becomes "Price ".
                                tem.Text = tem.Text.Replace(key, "");
                            }
                        }
                    }

                    // The border is inset by its own thickness of 4 dots so the right and bottom
                    // lines stay on the label; it starts at the current column's left edge.
                    if (borderPrint)
                    {
                        //一个点的厚度
                        var w = 4;
                        //打印线之间的偏差
                        var boffset = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth)) - w;
                        // Both offsets are taken from the full label size, so the box spans one
                        // label rather than the whole row.
                        var hoffset = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight)) - w;
                        // Left edge of the current column in dots: the widths of the preceding
                        // labels plus the gaps between them. For column 2 with 40 mm labels and 2
                        // mm gaps, that is 40 mm + 2 mm.
                        var bx = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble((currentLabelColumnPos - 1) * bqWidth)) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnLength * (currentLabelColumnPos - 1)));
                        LIXIANGPPLBDll.B_Draw_Box(bx, 0, w, Convert.ToInt32(bx + boffset), Convert.ToInt32(hoffset));
                    }
                    foreach (var tem in targetList)
                    {
                        int temDirct = 0;
                        if (bqxz == 180)
                        {
                            temDirct = 2;//切换打印
                            // Mirrors the element's position inside the label for 180° printing.
                            // The template position is in screen pixels, so the label size is
                            // converted to pixels, not dots.
                            tem.X = DpiUtils.MillimetersToPixelsWidth(bqWidth) - tem.X;
                            tem.Y = DpiUtils.MillimetersToPixelsWidth(bqHeight) - tem.Y;
                        }
                        double tmpCWidth = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(columnLength * (currentLabelColumnPos - 1)));
                        // X in dots is the element's pixel offset, plus the width of the labels
                        // and gaps to its left, plus the left padding converted from mm. The same
                        // column offset as the border is used, so elements stay inside their
                        // column's box.
                        var temX = DpiUtils.PixelsToDots(tem.X, dpi) + DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(((currentLabelColumnPos - 1) * bqWidth))) + tmpCWidth + DpiUtils.MillimetersToDots(dpi, leftPadding);
                        var temY = DpiUtils.PixelsToDots(tem.Y, dpi) + DpiUtils.MillimetersToDots(dpi, topPadding);
                        // These three element names draw the row's barcode, sub number or spec
                        // code straight from the row values. Their template Text, after marker
                        // replacement, is not printed.
                        if (tem.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElement(tem, item, "#BarCode#", barcodeType, temX, temY, temDirct, defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight);
                        }
                        else if (tem.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElement(tem, item, "#SubNo#", barcodeType, temX, temY, temDirct, defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight);
                        }
                        else if (tem.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElement(tem, item, "#SpecCode#", barcodeType, temX, temY, temDirct, defaultBarcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight);
                        }
                        else
                        {
                            if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(tem.Name))
                            {
                                // Characters that fit across the label width minus left padding,
                                // less one as a margin. It is compared against
                                // GetPrintStringLength rather than string.Length.
                                var newLineStrNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - leftPadding)) - 1;
                                if (StringUtils.GetPrintStringLength(tem.Text) > newLineStrNum)
                                {
                                    var temList = StringUtils.GetStringSplit(tem.Text, newLineStrNum);
                                    int strSeqNo = 0;
                                    // Line height equals the font size sent to the printer. The
                                    // cast applies to EmSize before multiplying, so EmSize 10.5
                                    // gives 10 * 3 = 30.
                                    var fontLineHeight = (int)tem.Font.EmSize * 3;
                                    foreach (var strTem in temList)
                                    {
                                        string temp = strTem;
                                        int TempX = Convert.ToInt32(temX);
                                        // Each wrapped chunk is drawn one line height lower. With
                                        // EmSize 9 the third chunk (strSeqNo 2) sits 27 * 2 = 54
                                        // units below the first.
                                        int TempY = Convert.ToInt32(temY + fontLineHeight * strSeqNo);
                                        int TempSize = (int)tem.Font.EmSize * 3;
                                        int TempDirect = 0;
                                        string FontID = tem.Font.FamilyName;
                                        int TempOrt = bqDirec;
                                        int TempFont_W = 400;
                                        int TempFont_U = 0;
                                        int TempFont_I = 0;
                                        // A local copy of the value the static counter held before
                                        // incrementing; only this copy is passed to the printer.
                                        int seqParam = (LixiangPPLB.seqParam++);
                                        LIXIANGPPLBDll.B_Prn_Text_TrueType_W(TempX, TempY, TempSize, TempDirect, FontID, TempOrt, TempFont_W, TempFont_U, TempFont_I, TempFont_I, seqParam.ToString(), temp);
                                        strSeqNo++;
                                    }
                                }
                                else
                                {
                                    var temp = tem.Text;
                                    int TempX = Convert.ToInt32(temX);
                                    int TempY = Convert.ToInt32(temY);
                                    int TempSize = (int)tem.Font.EmSize * 3;
                                    int TempDirect = 0;
                                    string FontID = tem.Font.FamilyName;
                                    int TempOrt = bqDirec;
                                    int TempFont_W = 400;
                                    int TempFont_U = 0;
                                    int TempFont_I = 0;
                                    int seqParam = (LixiangPPLB.seqParam++);
                                    LIXIANGPPLBDll.B_Prn_Text_TrueType_W(TempX, TempY, TempSize, TempDirect, FontID, TempOrt, TempFont_W, TempFont_U, TempFont_I, TempFont_I, seqParam.ToString(), temp);
                                }
                            }
                            else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(tem.Name))
                            {
                                // Same width test as the wrapping branch above, but only the first
                                // chunk is printed, so longer text is cut instead of wrapped.
                                var newLineStrNum = DpiUtils.GetStrNumOneRow(dpi, Convert.ToDouble(bqWidth - leftPadding)) - 1;
                                if (StringUtils.GetPrintStringLength(tem.Text) > newLineStrNum)
                                {
                                    var temList = StringUtils.GetStringSplit(tem.Text, newLineStrNum);
                                    int strSeqNo = 0;
                                    var fontLineHeight = (int)tem.Font.EmSize * 3;
                                    var temp = temList[0];
                                    int TempX = Convert.ToInt32(temX);
                                    int TempY = Convert.ToInt32(temY + fontLineHeight * strSeqNo);
                                    int TempSize = (int)tem.Font.EmSize * 3;
                                    int TempDirect = 0;
                                    string FontID = tem.Font.FamilyName;
                                    int TempOrt = bqDirec;
                                    int TempFont_W = 400;
                                    int TempFont_U = 0;
                                    int TempFont_I = 0;
                                    int seqParam = (LixiangPPLB.seqParam++);
                                    LIXIANGPPLBDll.B_Prn_Text_TrueType_W(TempX, TempY, TempSize, TempDirect, FontID, TempOrt, TempFont_W, TempFont_U, TempFont_I, TempFont_I, seqParam.ToString(), temp);
                                }
                                else
                                {
                                    var temp = tem.Text;
                                    int TempX = Convert.ToInt32(temX);
                                    int TempY = Convert.ToInt32(temY);
                                    int TempSize = (int)tem.Font.EmSize * 3;
                                    int TempDirect = 0;
                                    string FontID = tem.Font.FamilyName;
                                    int TempOrt = bqDirec;
                                    int TempFont_W = 400;
                                    int TempFont_U = 0;
                                    int TempFont_I = 0;
                                    int seqParam = (LixiangPPLB.seqParam++);
                                    LIXIANGPPLBDll.B_Prn_Text_TrueType_W(TempX, TempY, TempSize, TempDirect, FontID, TempOrt, TempFont_W, TempFont_U, TempFont_I, TempFont_I, seqParam.ToString(), temp);
                                }
                            }
                            else
                            {
                                // Elements in neither name list are printed as one line at full
                                // length, whatever the label width.
                                var temp = tem.Text;
                                int TempX = Convert.ToInt32(temX);
                                int TempY = Convert.ToInt32(temY);
                                int TempSize = (int)tem.Font.EmSize * 3;
                                int TempDirect = 0;
                                string FontID = tem.Font.FamilyName;
                                int TempOrt = bqDirec;
                                int TempFont_W = 400;
                                int TempFont_U = 0;
                                int TempFont_I = 0;
                                int seqParam = (LixiangPPLB.seqParam++);
                                LIXIANGPPLBDll.B_Prn_Text_TrueType_W(TempX, TempY, TempSize, TempDirect, FontID, TempOrt, TempFont_W, TempFont_U, TempFont_I, TempFont_I, seqParam.ToString(), temp);
                            }
                        }
                    }
                    // Prints the row when its last column is filled or the data ends. With 3
                    // columns and 5 items, output happens after items 3 and 5, the second row
                    // holding only two labels. The end test compares references, so it matches the
                    // final Hashtable instance.
                    if (currentLabelColumnPos == labelColumnNum || item == dataList[dataList.Count - 1])//当前行打印结束，可以输出打印
                    {
                        LIXIANGPPLBDll.B_Print_Out(1);
                        currentLabelColumnPos = 1;
                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds; 0.5 gives a 500 ms pause after each row of
                            // labels.
                            Thread.Sleep(Decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        currentLabelColumnPos++;
                    }
                }
                #endregion 实际打印
                return returnInfo;
            }
            catch (Exception ex)
            {
                returnInfo = new Tuple<bool, string>(false, "打印异常");
                logger.Error(ex, tag + "打印异常");
                return returnInfo;
            }
            finally
            {
                // Runs on every exit: success, the early failure return, and after exceptions.
                LIXIANGPPLBDll.B_ClosePrn();
                logger.Info("端口打印关闭端口");
            }
        }


        /// <summary>
        /// Draws one code element. A QR code is used when the printer's barcode type is the QR
        /// option. Otherwise a linear barcode is used, whose type depends on the value's length.
        /// </summary>
        private void PrintBarcodeElement(PrinterContent tem, Hashtable dataMap, string key, BarcodeTypeEnum barcodeType,
           double temX, double temY, int bqDirec, string defaultBarcodeTypeStr, string barcode8TypeStr, string barcode13TypeStr,
            decimal barcodeHeight)
        {
            // The value comes from the row by its marker key, e.g. "#BarCode#". A missing key
            // gives an empty string, not an exception.
            var barcodeStr = System.Convert.ToString(dataMap[key]);
            if (barcodeType == BarcodeTypeEnum.二维码)
            {
                // QR codes are drawn even when the value is empty; the rotation argument is not
                // used here.
                LIXIANGPPLBDll.B_Bar2d_QR(Convert.ToInt32(temX), Convert.ToInt32(temY), 1, 3, 'M', 'A', 0, 0, 0, barcodeStr);
            }
            else
            {
                var barcodeTypeStr = defaultBarcodeTypeStr;
                if (!string.IsNullOrEmpty(barcodeStr))
                {
                    // Length selects the symbology: "12345678" uses the 8-digit setting, a
                    // 13-character value the 13-digit one, and any other length the default.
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
                    // Empty values draw no linear barcode. The height is passed as an integer
                    // straight from the template without conversion to dots, unlike the position.
                    LIXIANGPPLBDll.B_Prn_Barcode(Convert.ToInt32(temX), Convert.ToInt32(temY), bqDirec, barcodeTypeStr,
                        2, 3, Convert.ToInt32(barcodeHeight), 'B', barcodeStr);
                }
            }
        }

        /// <summary>
        /// Maps a barcode format to the code string the printer's barcode command expects. Formats
        /// not listed, and CODE_128, all give "1".
        /// </summary>
        public string Convert2PrinterBarcode(BarcodeFormat barcodeFormatVal)
        {
            String barcodeFormatStr = "1";
            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    barcodeFormatStr = "1"; break;
                case BarcodeFormat.CODE_39: barcodeFormatStr = "3"; break;
                case BarcodeFormat.CODABAR: barcodeFormatStr = "K"; break;
                case BarcodeFormat.CODE_93: barcodeFormatStr = "9"; break;
                case BarcodeFormat.EAN_13: barcodeFormatStr = "E30"; break;
                case BarcodeFormat.EAN_8: barcodeFormatStr = "E80"; break;
                case BarcodeFormat.UPC_A: barcodeFormatStr = "UA0"; break;
                case BarcodeFormat.UPC_E: barcodeFormatStr = "UE0"; break;
            }
            return barcodeFormatStr;
        }


        /// <summary>
        /// Translates the configured port into the number B_CreatePrn expects. USB is the starting
        /// value, so a serial or parallel port whose name is not among the three recognised ones
        /// falls back to USB.
        /// </summary>
        private int Trans2PostekPort(PrinterObject printer)
        {
            int portPostek = (int)LxlabPrintEnum.USB;
            switch (printer.PortType)
            {
                case PortType.串口:
                    {
                        // Only COM1 to COM3 are recognised, and the name must match exactly,
                        // including case.
                        var com = printer.Data["port"];
                        switch (com)
                        {
                            case "COM1":
                                portPostek = (int)LxlabPrintEnum.串口1;
                                break;
                            case "COM2":
                                portPostek = (int)LxlabPrintEnum.串口2;
                                break;
                            case "COM3":
                                portPostek = (int)LxlabPrintEnum.串口3;
                                break;
                        }
                        break;
                    }
                case PortType.网口:
                    {
                        portPostek = (int)LxlabPrintEnum.网口;
                        break;
                    }
                case PortType.并口:
                    {
                        // Only LPT1 to LPT3 are recognised; any other name keeps the USB value.
                        switch (printer.Data["lpt"])
                        {
                            case "LPT1":
                                portPostek = (int)LxlabPrintEnum.并口1;
                                break;
                            case "LPT2":
                                portPostek = (int)LxlabPrintEnum.并口2;
                                break;
                            case "LPT3":
                                portPostek = (int)LxlabPrintEnum.并口3;
                                break;
                        }
                        break;
                    }
                case PortType.驱动:
                    {
                        // Driver printing is rejected here. PrintByPort catches this and reports a
                        // general print failure.
                        throw new Exception("当前方法不支持驱动打印");
                    }
                case PortType.USB:
                    {
                        portPostek = (int)LxlabPrintEnum.USB;
                        break;
                    }
            }
            return portPostek;

        }

    }
}
