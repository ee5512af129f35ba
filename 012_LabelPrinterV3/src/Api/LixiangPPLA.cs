/*
 * Prints label data to a thermal label printer by calling the native PPLA wrapper (LIXIANGDllPPLA)
 * directly, with no Windows print driver. DoPrint is the public entry point and delegates to
 * PrintByPort. PrintByPort opens a port chosen by Trans2PostekPort and sets up units, darkness,
 * sensor and gap. For each data row it fills the template's placeholders and draws an optional
 * border, text and barcodes into one column of a multi-column label row. It prints the row when
 * the row is full or the data runs out. The native port is opened once per call and closed in a
 * finally block, so the DLL's global printer state is never left open between calls.
 */
using System;
using System.IO;
using System.Linq;
using NLog;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using LabelPrinterV3.Entity;
using ZXing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections;
using LabelPrinterV3.Utils;

namespace LabelPrinterV3.Api
{
    // 参考文档《LD-NEW-ProgrammingManual.pdf》类似ZPL指令
    public class LixiangPPLA : IBarcodePrinter
    {
        public static Logger logger = LogManager.GetCurrentClassLogger();
        public static readonly string tag = "立象条码打印机";
        /// <summary>
        /// Static counter whose post-incremented value is passed as the per-text identifier to
        /// A_Prn_Text_TrueType_W. It is shared by every instance and every print call and is never
        /// reset, so each text element in the process gets a distinct id string ("1", "2", ...).
        /// </summary>
        public static int seqParam = 1;

        /// <summary>
        /// Reports whether the native DLL file is present beside the executable; it does not load
        /// it. Any exception during the check is logged and yields false.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                Dictionary<string, bool> checkRes = new Dictionary<string, bool>
                {
                    {"WINPPLA", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Winppla.dll"))}
                };
                // True only when every entry in the dictionary is true; with the single entry this
                // is just the file-exists result.
                return checkRes.Count(x => x.Value) == checkRes.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, $"检查{tag}发生异常");
            }

            return false;
        }

        public string GetInstallUrl()
        {
            return "https://files.example/drivers/lixiangppla.zip";
        }

        /// <summary>
        /// Public entry point: any exception that escapes PrintByPort is logged and turned into
        /// (false, "打印异常"), so callers always get a tuple and never an exception.
        /// </summary>
        public Tuple<bool, string> DoPrint(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer,
            Hashtable allParamTable)
        {
            Tuple<bool, string> printRes = new Tuple<bool, string>(true, string.Empty);
            try
            {
                // PrintByPort already catches its own errors, so this catch only sees exceptions
                // that escape that method's handlers.
                printRes = PrintByPort(template, dataList, printer, allParamTable);
            }
            catch (Exception ex)
            {
                logger.Error(ex, tag + "打印异常");
                printRes = new Tuple<bool, string>(false, "打印异常");
            }

            return printRes;
        }

        /// <summary>
        /// Returns (true, "") on success, or (false, info) when the port cannot be opened, where
        /// info holds the DLL version and the open attempt's log text. Any other exception gives
        /// (false, "打印异常"). Every exit, including the early return, runs the finally block that
        /// closes the native printer handle.
        /// </summary>
        private Tuple<bool, string> PrintByPort(PrinterTemplate template, List<Hashtable> dataList,
            PrinterObject printer, Hashtable allParamTable)
        {
            Tuple<bool, string> printRes = new Tuple<bool, string>(true, string.Empty);
            try
            {
                decimal bqWidthRange = template.Control.LabelRowLength;
                decimal bqHeightRange = template.Control.LabelColumnLength;
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int bqColumns = template.Control.LabelColumnNum;
                bool bqIsBorder = template.Control.PrintBorder;

                BarcodeFormat barcodeFormatVal = BarcodeFormat.CODE_128;
                // When parsing fails, Enum.TryParse overwrites the out variable with the enum's
                // default value, so the CODE_128 initializer does not survive a bad setting. The
                // resulting code then comes from how Convert2PrinterBarcode treats that value. The
                // same applies to the 8- and 13-digit formats below.
                Enum.TryParse(printer.BarcodeFormat,out barcodeFormatVal);
                string barcodeTypeStr = Convert2PrinterBarcode(barcodeFormatVal);
                BarcodeFormat barcodeFormat8Val = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out barcodeFormat8Val);
                string barcode8TypeStr = Convert2PrinterBarcode(barcodeFormat8Val);
                BarcodeFormat barcodeFormat13Val = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out barcodeFormat13Val);
                string barcode13TypeStr = Convert2PrinterBarcode(barcodeFormat13Val);
                //条码纸类型：内定、垂直间距、黑标
                //CODE128/EAN8/EAN13
                int leftPadding = template.Control.LeftPadding;
                int topPadding = template.Control.TopPadding;
                decimal barcodeLineWidth = template.Control.BarcodeLineWidth;

                int printerDpi = printer.Dpi;
                string lxBarcodeName = printer.Data["drive"];
                int printDirection = printer.Bqxz;
                //黑度
                int density = printer.Density;
                PrinterSensorTypeEnum sensorType = printer.Sensor;
                int blackHeight = printer.BlackLineHeight;
                int blackLength = printer.BlackAttachLength;

                decimal bqIPageWidth = bqWidth * bqColumns + bqHeightRange * (bqColumns - 1);

                BarcodeTypeEnum barcodeType = printer.BarcodeType;

                // Output directory and .Prn file used only when the port type maps to the
                // text/file target; the PPLA commands are written to this file instead of a
                // device.
                string fileWinnanjinDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Argox");
                string fileWinnanjin = Path.Combine(fileWinnanjinDir, "PPLA_Example.Prn");
                int iRet = -1;
                int nMode;
                byte[] pData = new byte[128];
                string info = string.Empty;

                IntPtr szValue;
                Encoding ansiEncoding = Encoding.ASCII;
                Encoding unicodeEncoding = Encoding.Unicode;

                // Returns a pointer to an ANSI string that is read only in the USB branch, where
                // it is prefixed to the info text.
                szValue = LIXIANGDllPPLA.A_Get_DLL_Version(0);

                // Trans2PostekPort throws for driver-type printers; that exception is caught below
                // and reported as a generic print failure.
                int postekPort = Trans2PostekPort(printer);
                if (postekPort == (int)PostekPortEnum.PostekUSB)
                {
                    // The +1 makes nLen greater than 1 only when the DLL reports a non-empty USB
                    // enumeration buffer. With no USB printer, iRet stays -1 and the method
                    // returns failure with only the DLL version in info.
                    int nLen = LIXIANGDllPPLA.A_GetUSBBufferLen() + 1;

                    info = "DLL ";
                    info += Marshal.PtrToStringAnsi(szValue);
                    info += "\r\n";

                    if (nLen > 1)
                    {
                        int bufLen = 128;
                        int deviceLen = 128;
                        byte[] deviceName = new byte[bufLen];
                        byte[] devicePath = new byte[deviceLen];

                        LIXIANGDllPPLA.A_EnumUSB(new byte[nLen]);
                        // Always picks the first enumerated device; deviceName and devicePath are
                        // filled with bufLen and deviceLen set to the byte counts actually
                        // written, which bound the ASCII decoding below.
                        LIXIANGDllPPLA.A_GetUSBDeviceInfo(1, deviceName, out bufLen, devicePath, out deviceLen);

                        nMode = 1;
                        if (1 == nMode)
                        {
                            // The device path returned by enumeration is what identifies the USB
                            // printer to A_CreatePrn.
                            iRet = LIXIANGDllPPLA.A_CreatePrn((int) PostekPortEnum.PostekUSB,
                                ansiEncoding.GetString(devicePath, 0, deviceLen));
                        }
                        else
                        {
                            iRet = LIXIANGDllPPLA.A_CreateUSBPort(1);
                        }

                        if (iRet != 0)
                        {
                            info += "打开USB端口失败!";
                        }
                        else
                        {
                            info += "打开USB端口:\r\n";
                            info += "驱动: ";
                            info += ansiEncoding.GetString(deviceName, 0, bufLen);
                            info += "\r\n";
                            info += "驱动路径: ";
                            info += ansiEncoding.GetString(devicePath, 0, deviceLen);

                            if (2 == nMode)
                            {
                                pData[0] = 0x01;
                                pData[1] = 0x46; // F
                                pData[2] = 0x0D;
                                pData[3] = 0x0A;
                                LIXIANGDllPPLA.A_WriteData(1, pData, 4);
                                iRet = LIXIANGDllPPLA.A_ReadData(pData, 2, 1000);
                            }
                        }
                    }
                }
                else if (postekPort == (int) PostekPortEnum.PostekTxt)
                {
                    // CreateDirectory is a no-op when the folder already exists, so repeated
                    // prints reuse and overwrite the same .Prn file path.
                    Directory.CreateDirectory(fileWinnanjinDir);
                    iRet = LIXIANGDllPPLA.A_CreatePrn(postekPort, fileWinnanjin);

                    info += "打开";
                    info += fileWinnanjin;
                    if (iRet != 0)
                    {
                        info += "文件失败!";
                    }
                    else
                    {
                        info += "文件成功!";
                    }
                }
                else
                {
                    // Serial, parallel and TCP targets are selected by the port code alone, so no
                    // file name or path is passed.
                    iRet = LIXIANGDllPPLA.A_CreatePrn(postekPort, null);

                    info += "打开 ";
                    info += printer.PortType.ToString();
                    if (iRet != 0)
                    {
                        info += "失败!";
                    }
                    else
                    {
                        info += " 成功!";
                    }
                }

                logger.Info("打开端口结果："+iRet.ToString());
                // A non-zero result from any open branch aborts before any label command is sent;
                // the finally block still calls A_ClosePrn.
                if (iRet != 0)
                {
                    return new Tuple<bool, string>(false,info);
                }

                LIXIANGDllPPLA.A_Set_DebugDialog(1);
                LIXIANGDllPPLA.A_Set_Unit('m');
                // The label height from the template is rounded to whole units by Convert.ToInt32
                // (banker's rounding, so 30.5 becomes 30).
                LIXIANGDllPPLA.A_Set_Syssetting(1, 0, Convert.ToInt32(bqHeight), 0, 0); //设置公制长度单位

                LIXIANGDllPPLA.A_Set_Darkness(density); //设置打印浓度

                // Any sensor type other than the two listed keeps nGap at 0 and leaves the sensor
                // mode unchanged. For the gap sensor the template's row spacing becomes the gap;
                // for the black-mark sensor the configured mark height is used.
                int nGap = 0;
                switch (sensorType)
                {
                    case PrinterSensorTypeEnum.垂直间距感测器:
                        nGap = Convert.ToInt32(bqWidthRange);
                        LIXIANGDllPPLA.A_Set_Sensor_Mode('e', 0); 
                        break;
                    case PrinterSensorTypeEnum.黑标感测器:
                        nGap = Convert.ToInt32(blackHeight);
                        LIXIANGDllPPLA.A_Set_Sensor_Mode('r', 0);
                        break;
                }
                LIXIANGDllPPLA.A_Set_Gap(nGap); //设置间隙纸的间隙长度

                //删除DOWNLOAD中影像图型档
                LIXIANGDllPPLA.A_Del_Graphic(1, "*"); //全部存储介质删除影像
                // Stored graphics and memory are cleared before any row is composed, so nothing
                // left from a previous job is reused on these labels.
                LIXIANGDllPPLA.A_Clear_Memory();

                // Byte counts use the string length, which equals the byte count only because the
                // ASCII encoding yields one byte per character.
                LIXIANGDllPPLA.A_WriteData(0, ansiEncoding.GetBytes("nop_middle\r\n"), "nop_middle\r\n".Length);
                LIXIANGDllPPLA.A_WriteData(1, ansiEncoding.GetBytes("nop_front\r\n"), "nop_front\r\n".Length);

                // Text rotation code sent with every text element: 1 for normal orientation, 3
                // when the printer is configured for 180 degrees. Any other Bqxz value is treated
                // as normal.
                int newDirection = 1;
                if (printDirection == 180)
                {
                    newDirection = 3;
                }

                // page is the 1-based column index within the current physical row of labels, not
                // a sheet number. Each data row fills one column and the row is printed once every
                // column is used.
                int page = 1;
                foreach (Hashtable dataMap in dataList)
                {
                    #region 组装文本

                    // Each data row starts from a fresh list built from the template, because the
                    // loops below overwrite Text, X and Y on these items.
                    List<PrinterContent> contentList = ObjectUtils.Copy(template.ContentList);
                    foreach (PrinterContent tem in contentList)
                    {
                        //格式化内容
                        MatchCollection items = Regex.Matches(tem.Text, "#(.*?)#");
                        // Each match includes the surrounding hashes, e.g. "#Name#". allParamTable
                        // may remap that token to another key before the data row lookup. For
                        // example, text "Qty:#Num#" with allParamTable["#Num#"]="count" and
                        // dataMap["count"]=5 becomes "Qty:5".
                        for (int j = 0; j < items.Count; j++)
                        {
                            string tempKey = items[j].ToString();
                            string tempValue = items[j].ToString();
                            if (allParamTable.ContainsKey(tempValue)) tempValue = allParamTable[tempValue].ToString();

                            // A key that is missing, or whose value is null, removes the token
                            // entirely, so unfilled fields print as empty text rather than as
                            // "#Key#".
                            if (dataMap.ContainsKey(tempValue) && dataMap[tempValue] != null)
                            {
                                tem.Text = tem.Text.Replace(tempKey, dataMap[tempValue].ToString());
                            }
                            else
                            {
                                tem.Text = tem.Text.Replace(tempKey, "");
                            }
                        }
                    }

                    #endregion

                    #region 打印边框

                    if (template.Control.PrintBorder)
                    {
                        // A border weight of 4 dots is used both for the line thickness and as the
                        // amount subtracted from the label size, so the outer box stays inside the
                        // label edges.
                        uint borderWeight = 0;
                        borderWeight = 4;
                        long borderWidth = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqWidth)) -
                                           borderWeight;
                        long borderHeight = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqHeight)) -
                                            borderWeight;

                        // The horizontal start of column n is (n-1) label widths plus (n-1) row
                        // spacings. For example, with 40 mm labels and 2 mm spacing, column 2
                        // starts at 42 mm converted to dots. The border is always drawn at y = 0.
                        double borderX = DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble((page - 1)*bqWidth)) +
                                         DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble(bqHeightRange*(page - 1)));
                        //上下左右固定2个像素
                        LIXIANGDllPPLA.A_Draw_Box('A', Convert.ToInt32(borderX), 0, Convert.ToInt32(borderWidth), Convert.ToInt32(borderHeight),
                            Convert.ToInt32(borderWeight), Convert.ToInt32(borderWeight));
                    }

                    #endregion

                    foreach (PrinterContent tem in contentList)
                    {
                        // bqDirec is used for barcodes, while text uses newDirection; both map 180
                        // degrees to 3 and everything else to 1.
                        int bqDirec = 1;

                        if (printDirection == 180) bqDirec = 3;

                        //处理横向标签偏移
                        if (printDirection == 180)
                        {
                            // For 180-degree printing, the element position is mirrored within the
                            // label: each coordinate is subtracted from the label size converted
                            // to pixels. Both lines use the width conversion helper, including the
                            // one for the height.
                            tem.X = DpiUtils.MillimetersToPixelsWidth(bqWidth) - tem.X;
                            tem.Y = DpiUtils.MillimetersToPixelsWidth(bqHeight) - tem.Y;
                        }
                        double temRowWidthOffset = DpiUtils.MillimetersToDots(printerDpi,
                            Convert.ToDouble(bqHeightRange*(page - 1)));
                        // Final dot position: the template pixel X converted to dots, plus the
                        // column offset (same formula as the border), plus the left padding in
                        // millimetres. Y only adds the top padding, because all columns share one
                        // row.
                        double temX = DpiUtils.PixelsToDots(tem.X, printerDpi) +
                                      DpiUtils.MillimetersToDots(printerDpi, Convert.ToDouble((page - 1)*bqWidth)) +
                                      temRowWidthOffset + DpiUtils.MillimetersToDots(printerDpi, leftPadding);
                        double temY = DpiUtils.PixelsToDots(tem.Y, printerDpi) +
                                      DpiUtils.MillimetersToDots(printerDpi, topPadding);

                        // These three template item names are printed as barcodes from fixed data
                        // keys. The key is read directly from the data row and is not the
                        // element's substituted Text.
                        if (tem.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElement(tem, dataMap, "#BarCode#", barcodeType, temX, temY,
                                bqDirec, barcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight, printerDpi);
                        }
                        else if (tem.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElement(tem, dataMap, "#SubNo#", barcodeType, temX, temY,
                                bqDirec, barcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight, printerDpi);
                        }
                        else if (tem.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElement(tem, dataMap, "#SpecCode#", barcodeType, temX, temY,
                                bqDirec, barcodeTypeStr, barcode8TypeStr, barcode13TypeStr, barcodeHeight, printerDpi);
                        }
                        else
                        {
                            // Names in this list are word-wrapped across several lines; names in
                            // the second list are cut to their first line; any other name is
                            // printed as a single text call.
                            if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(tem.Name))
                            {
                                // Characters that fit on one line for the label width minus left
                                // padding, less one character as a margin; the comparison uses the
                                // printable length from StringUtils rather than string.Length.
                                int oneRowStrLength = DpiUtils.GetStrNumOneRow(printerDpi,
                                                          Convert.ToDouble(bqWidth - (decimal) leftPadding)) - 1;
                                if (StringUtils.GetPrintStringLength(tem.Text) > oneRowStrLength)
                                {
                                    //需要拆分成两行或者多行
                                    var splitStrings = StringUtils.GetStringSplit(tem.Text, oneRowStrLength);
                                    int splitIndex = 0;
                                    int lineHeight = (int) tem.Font.EmSize*3;
                                    foreach (var splitStr in splitStrings)
                                    {
                                        iRet = LIXIANGDllPPLA.A_Prn_Text_TrueType_W(Convert.ToInt32(temX),
                                            Convert.ToInt32(temY + lineHeight * splitIndex),
                                            (int) tem.Font.EmSize * 3, (int) tem.Font.EmSize * 3,
                                            tem.Font.FamilyName, newDirection, 400, 0, 0, 0,
                                            (seqParam++).ToString(), splitStr, 1);
                                        splitIndex++;
                                    }
                                }
                                else
                                {
                                    iRet = LIXIANGDllPPLA.A_Prn_Text_TrueType_W(Convert.ToInt32(temX),
                                        Convert.ToInt32(temY), (int) tem.Font.EmSize*3, (int) tem.Font.EmSize*3,
                                        tem.Font.FamilyName, newDirection, 400, 0, 0, 0, (seqParam++).ToString(),
                                        tem.Text, 1);
                                }
                            }
                            else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(tem.Name))
                            {
                                int oneRowStrLength = DpiUtils.GetStrNumOneRow(printerDpi,
                                                          Convert.ToDouble(bqWidth - (decimal) leftPadding)) - 1;
                                if (StringUtils.GetPrintStringLength(tem.Text) > oneRowStrLength)
                                {
                                    //需要拆分成两行或者多行,只截取第一行数据
                                    var splitStrings = StringUtils.GetStringSplit(tem.Text, oneRowStrLength);
                                    int splitIndex = 0;
                                    int lineHeight = (int) tem.Font.EmSize*3;
                                    // splitIndex is still 0 here, so only the first piece is
                                    // printed at the original Y and the rest of the text is
                                    // dropped.
                                    iRet = LIXIANGDllPPLA.A_Prn_Text_TrueType_W(Convert.ToInt32(temX),
                                        Convert.ToInt32(temY + lineHeight * splitIndex),
                                        (int) tem.Font.EmSize*3, (int) tem.Font.EmSize*3,
                                        tem.Font.FamilyName, newDirection, 400, 0, 0, 0,
                                        (seqParam++).ToString(), splitStrings[0], 1);
                                }
                                else
                                {
                                    iRet = LIXIANGDllPPLA.A_Prn_Text_TrueType_W(Convert.ToInt32(temX),
                                        Convert.ToInt32(temY), (int) tem.Font.EmSize*3, (int) tem.Font.EmSize*3,
                                        tem.Font.FamilyName, newDirection, 400, 0, 0, 0, (seqParam++).ToString(),
                                        tem.Text, 1);
                                }
                            }
                            else
                            {
                                //打印内容
                                iRet = LIXIANGDllPPLA.A_Prn_Text_TrueType_W(Convert.ToInt32(temX),
                                    Convert.ToInt32(temY), (int) tem.Font.EmSize*3, (int) tem.Font.EmSize*3,
                                    tem.Font.FamilyName, newDirection, 400, 0, 0, 0, (seqParam++).ToString(),
                                    tem.Text, 1);
                            }
                        }
                    }

                    // The physical row is sent when the last column is filled or this entry is the
                    // list's last element. For example, 5 entries on 3 columns print after entries
                    // 3 and 5, and the second row has its third column empty.
                    if (page == bqColumns || dataMap == dataList.Last())
                    {
                        iRet = LIXIANGDllPPLA.A_Print_Out(1, 1, 1, 1); 
                        page = 1;
                        // 发送休息时间
                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds and is converted to milliseconds, e.g. 1.5
                            // becomes a 1500 ms pause after each printed row.
                            Thread.Sleep(decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        page++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Native call failures that return error codes do not reach this handler; only
                // thrown exceptions set the failure result here.
                printRes = new Tuple<bool, string>(false, "打印异常");
                logger.Error(ex, tag + "打印异常");
            }
            finally
            {
                // Runs after the early return on a port-open failure and after exceptions,
                // including a driver port rejected before anything was opened.
                LIXIANGDllPPLA.A_ClosePrn();
                logger.Info("端口打印关闭端口");
            }
            return printRes;
        }

        /// <summary>
        /// Draws one barcode element from dataMap[key]. A missing key gives an empty string through
        /// Convert.ToString. QR mode sends the data even when it is empty, while linear barcodes
        /// skip empty data.
        /// </summary>
        private void PrintBarcodeElement(PrinterContent tem, Hashtable dataMap,string key, BarcodeTypeEnum barcodeType, double temX,
            double temY, int bqDirec, string defaultBarcodeTypeStr, string barcode8TypeStr, string barcode13TypeStr,
            decimal barcodeHeight, int printerDpi)
        {
            var sourceData = Convert.ToString(dataMap[key]);
            if (barcodeType == BarcodeTypeEnum.二维码)
            {
                //打印二维码
                LIXIANGDllPPLA.A_Bar2d_QR_A(Convert.ToInt32(temX), Convert.ToInt32(temY), 1, '3', 0, 'N', 0,
                    sourceData);
            }
            else
            {
                // 条码字段内容为空，跳过
                if (string.IsNullOrEmpty(sourceData))
                {
                    return;
                }

                // The code is chosen from the data length, not its content: exactly 8 characters
                // uses the EAN-8 setting, exactly 13 uses the EAN-13 setting, and any other length
                // uses the default format.
                var barcodeTypeStr = defaultBarcodeTypeStr;
                switch (sourceData.Length)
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
                // The template height plus 24 is truncated to an int before conversion, e.g. a
                // height of 50.7 gives 74, which DotsToPixels then converts for the printer's DPI.
                var barcodeAllHeight = DpiUtils.DotsToPixels((int)(barcodeHeight + 24), printerDpi);
                // Convert.ToChar needs a one-character string; every value from
                // Convert2PrinterBarcode is a single letter.
                LIXIANGDllPPLA.A_Prn_Barcode(Convert.ToInt32(temX), Convert.ToInt32(temY), bqDirec,
                    Convert.ToChar(barcodeTypeStr), 0, 0, Convert.ToInt32(barcodeAllHeight), 'N', 0, sourceData);
            }
        }

        /// <summary>
        /// Maps a ZXing barcode format to the single-letter symbology code sent with A_Prn_Barcode.
        /// Formats that are not listed fall back to the same letter as CODE_128.
        /// </summary>
        public string Convert2PrinterBarcode(BarcodeFormat barcodeFormatVal)
        {
            string barcodeTypeStr = "E";
            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    barcodeTypeStr = "E";
                    break;
                case BarcodeFormat.CODE_39:
                    barcodeTypeStr = "A";
                    break;
                case BarcodeFormat.CODABAR:
                    barcodeTypeStr = "I";
                    break;
                case BarcodeFormat.CODE_93:
                    barcodeTypeStr = "O";
                    break;
                case BarcodeFormat.EAN_13:
                    barcodeTypeStr = "F";
                    break;
                case BarcodeFormat.EAN_8:
                    barcodeTypeStr = "G";
                    break;
                case BarcodeFormat.UPC_A:
                    barcodeTypeStr = "B";
                    break;
                case BarcodeFormat.UPC_E:
                    barcodeTypeStr = "C";
                    break;
            }

            return barcodeTypeStr;
        }

        /// <summary>
        /// Translates the configured connection into the native port code. USB, unknown types and
        /// unrecognised COM or LPT names all fall back to USB, while driver-based printers are
        /// rejected with an exception.
        /// </summary>
        private int Trans2PostekPort(PrinterObject printer)
        {
            int postekPort = (int) PostekPortEnum.PostekUSB;
            switch (printer.PortType)
            {
                case PortType.串口:
                    // Only COM1 to COM3 are recognised; any other port name leaves the USB default
                    // in place.
                    var portNum = printer.Data["port"];
                    switch (portNum)
                    {
                        case "COM1":
                            postekPort = (int) PostekPortEnum.PostekCOM1;
                            break;
                        case "COM2":
                            postekPort = (int) PostekPortEnum.PostekCOM2;
                            break;
                        case "COM3":
                            postekPort = (int) PostekPortEnum.PostekCOM3;
                            break;
                    }
                    break;
                case PortType.网口:
                    postekPort = (int) PostekPortEnum.PostekTCP;
                    break;
                case PortType.并口:
                    // The same rule applies to parallel ports: only LPT1 to LPT3 are mapped, and
                    // other names fall back to USB.
                    var lptPort = printer.Data["lpt"];
                    switch (lptPort)
                    {
                        case "LPT1":
                            postekPort = (int) PostekPortEnum.PostekLPT1;
                            break;
                        case "LPT2":
                            postekPort = (int) PostekPortEnum.PostekLPT2;
                            break;
                        case "LPT3":
                            postekPort = (int) PostekPortEnum.PostekLPT3;
                            break;
                    }
                    break;
                case PortType.驱动:
                    // Driver-based printers cannot use this port-level path; the exception
                    // surfaces as a failed print result from PrintByPort.
                    throw new Exception("当前方法不支持驱动打印");
                case PortType.USB:
                default:
                    postekPort = (int) PostekPortEnum.PostekUSB;
                    break;
            }
            return postekPort;
        }
    }
}
