/*
 * Drives a label printer through the PrinterDll native calls, laying out several labels side by
 * side on one printed row. CheckDll confirms the native libraries exist, and DoPrint then opens
 * the configured port and handles each data row in turn. For each row it fills the template's
 * #...# placeholders, places every element at its column offset, and sends a print command once
 * the row of columns is full or the data runs out. PrintBarcodeElement and Convert2PrinterBarcode
 * handle barcode and QR elements. ClosePort always runs from DoPrint's finally block, so every
 * early return still releases the port.
 */
using NLog;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PELLABEX.Common;
using PELLABEX.Entity;
using System.Collections.Generic;
using LabelPrinterV3.Utils;
using ZXing;
using System.Threading;
using PELLABEX.Common.Utils;
using LabelPrinterV3.Entity;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 新北洋打印机打印
    /// </summary>
    public class XBYPrinter:IBarcodePrinter
    {
        /// <summary>
        /// One logger shared by all instances; every failure path in this class writes to it before
        /// returning.
        /// </summary>
        public static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Prefix used in the exception log messages of CheckDll and DoPrint.
        /// </summary>
        public static readonly string tag = "新北洋条码打印机";

        /// <summary>
        /// Returns true only when all three native library files are present in the application
        /// base directory; any single missing file gives false.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                Dictionary<string, bool> dllInfoMap = new Dictionary<string, bool>() {
                    {"BPLADLL",File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bpladll.dll"))},
                    {"BYUSBINT",File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ByUSBInt.dll"))},
                    {"LABELUSBPRINTDLL",File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LabelUSBPrintDll.dll"))}
                };
                // Compares the count of found files with the dictionary size, so adding a file to
                // the map automatically raises the requirement.
                return dllInfoMap.Where(x => x.Value).Count() == dllInfoMap.Count;
            }
            catch (Exception ex)
            {
                // Any exception from the file checks is logged and reported as "not available"
                // instead of being thrown to the caller.
                logger.Error(ex, $"检查{tag}发生异常");
                return false;
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public Tuple<bool, string> DoPrint(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            // Stays (true, empty) unless the catch block replaces it; explicit early returns
            // bypass it with their own failure tuples.
            var result = new Tuple<bool, string>(true, string.Empty);

            try
            {
                int labelRowLength = (int)template.Control.LabelRowLength;//标签行数
                decimal labelColumnLength = template.Control.LabelColumnLength;//标签列间距
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                decimal barcodeHeight = template.Control.BarcodeHeight;
                int labelColumnNum = template.Control.LabelColumnNum;
                bool printBorder = template.Control.PrintBorder;

                BarcodeFormat defaultBarcodeType = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat, out defaultBarcodeType);
                BarcodeFormat barcode8Type = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out barcode8Type);
                BarcodeFormat barcode13Type = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out barcode13Type);

                var leftPadding = template.Control.LeftPadding;
                var topPadding = template.Control.TopPadding;
                var barcodeLineWidth = template.Control.BarcodeLineWidth;

                int icon = printer.Dpi;
                string driveName = printer.Data["drive"];
                int bqxz = printer.Bqxz;
                int darkness = printer.Density;
                PrinterSensorTypeEnum printSensor = printer.Sensor;//默认传感器
                decimal blackLineHeight = printer.BlackLineHeight;//黑标高度
                decimal printAttachLength = printer.BlackAttachLength;//黑标距离
                //barcodeType: 条码类型
                BarcodeTypeEnum barcodeType = printer.BarcodeType;

                // Total physical width of one printed row of labels, including the gaps between
                // columns, e.g. 40 mm labels, 3 columns, 2 mm gap gives 40*3 + 2*2 = 124 mm.
                decimal labelAllWidth = bqWidth * labelColumnNum + labelColumnLength * (labelColumnNum - 1);
                int label_height = DpiUtils.MillimetersToDots(icon, System.Convert.ToDouble(bqHeight));
                int label_width = DpiUtils.MillimetersToDots(icon, System.Convert.ToDouble(labelAllWidth));
                int result_code = 0;
                // The port is opened according to PortType; a PortType with no case here leaves
                // result_code at 0 and fails the check below.
                switch (printer.PortType)
                {
                    case PortType.USB:
                        result_code = PrinterDll.BPLA_OpenUsb();
                        break;
                    case PortType.串口:
                        // Serial connection settings are read from printer.Data, and the last two
                        // arguments of BPLA_OpenComEx are passed as fixed values.
                        string port = printer.Data["port"];
                        int baud = 9600;
                        int.TryParse(printer.Data["baud"], out baud);
                        result_code = PrinterDll.BPLA_OpenComEx(port, baud, 1, 3000);
                        break;
                    case PortType.并口:
                        var strLpt = printer.Data["lpt"];
                        result_code = PrinterDll.BPLA_OpenLptByAPI(strLpt);
                        break;
                    case PortType.网口:
                        var ip = printer.Data["ip"];
                        // Network printers are always reached on TCP port 9100 at the address
                        // stored under "ip".
                        result_code = PrinterDll.BPLA_OpenNetPort(ip, 9100);
                        break;
                    case PortType.驱动:
                        result_code = PrinterDll.BPLA_OpenPrinterDriver(driveName);
                        break;
                }

                // 1000 is the success code checked after every PrinterDll call in this class;
                // anything else here aborts before any page setup, and the finally block still
                // calls ClosePort.
                if (result_code != 1000)
                {
                    logger.Error("新北洋打印机端口打开失败");
                    return new Tuple<bool, string>(false, "端口打开失败");
                }

                // Only the driver port gets a timeout setting, and a failure there is logged but
                // does not stop printing.
                if (printer.PortType == PortType.驱动)
                {
                    int timeOutResult = PrinterDll.BPLA_SetTimeOutEx(0, 0);
                    if (timeOutResult != 1000)
                    {
                        logger.Error("设置端口超时错误，错误值<{0}>", timeOutResult);
                    }
                }

                // Holds the return code of the latest native call; setup and print steps check it,
                // while element drawing calls only store it.
                int iState = -1;
                // Column counter, running from 1 to labelColumnNum, for the label currently being
                // filled; each data row occupies exactly one column.
                int iCollen = 1; //标签打印列数
                //批量打印操作
                foreach (Hashtable tempTable in dataList)
                {
                    // Rebuilt from the template for every data row so substitutions from one row
                    // do not carry into the next.
                    List<PrinterContent> paraList;

                    //判断是否是新列，开始打印接纸
                    if (iCollen == 1)
                    {
                        //打印设置
                        if (printer.PortType == PortType.驱动)
                        {
                            // In driver mode each printed row is wrapped in
                            // BPLA_StartDoc/BPLA_EndDoc; the StartDoc happens only when a new row
                            // starts at column 1.
                            iState = PrinterDll.BPLA_StartDoc();
                            if (iState != 1000)
                            {
                                logger.Error("驱动启动打印失败，错误值<{0}>", iState);
                                return new Tuple<bool, string>(false, "驱动启动打印失败");
                            }
                        }

                        // Default values select one sensor mode; choosing 定位 swaps both values so
                        // BPLA_Set and BPLA_SetSensor change together.
                        int sensorType = 1;
                        int mitemSensor = 0;
                        if (printSensor == PrinterSensorTypeEnum.定位)
                        {
                            sensorType = 0;
                            mitemSensor = 1;
                        }
                        iState = PrinterDll.BPLA_Set(2, 0, sensorType); //ok
                        if (iState != 1000)
                        {
                            logger.Error("设置打印机参数错误");
                            return new Tuple<bool, string>(false, "设置打印机参数错误");
                        }
                        iState = PrinterDll.BPLA_SetSensor(mitemSensor);   //ok 传感器选择
                        if (iState != 1000)
                        {
                            logger.Error("设置传感器错误");
                            return new Tuple<bool, string>(false, "设置传感器错误");
                        }
                        iState = PrinterDll.BPLA_SetEnd(224);  //ok  黑标高：224 出纸停止位置
                        if (iState != 1000)
                        {
                            logger.Error("设置出纸停止位置错误");
                            return new Tuple<bool, string>(false, "设置出纸停止位置错误");
                        }
                        // Page-area setup passes the printer's configured Density as the darkness
                        // argument; this runs once per printed row, before any element is drawn.
                        iState = PrinterDll.BPLA_StartArea(2, 1000, 0, 0, darkness, 0, 0, 0); //ok 1000：列
                        if (iState != 1000)
                        {
                            logger.Error("设置打印区域错误");
                            return new Tuple<bool, string>(false, "设置打印区域错误");
                        }
                    }

                    //逐行打印
                    paraList = ObjectUtils.Copy(template.ContentList);
                    foreach (PrinterContent ele in paraList)
                    {
                        //改变#....#内的内容
                        MatchCollection mcCollection = Regex.Matches(ele.Text, "#(.*?)#");
                        // Each match includes the surrounding hashes, e.g. "#Name#". If
                        // allParamTable maps "#Name#" to "ProductName" and the row holds
                        // ProductName = "Bolt", then "Qty #Name#" becomes "Qty Bolt". A key
                        // missing from the row, or mapped to null, is replaced with an empty
                        // string. Replace changes every occurrence of that token in the text.
                        for (int i = 0; i < mcCollection.Count; i++)
                        {
                            string strKey = mcCollection[i].ToString();
                            string strKeyEn = mcCollection[i].ToString();

                            // Without a mapping the raw hash-wrapped token is used directly as the
                            // row key.
                            if (allParamTable.ContainsKey(strKeyEn))
                            {
                                strKeyEn = allParamTable[strKeyEn].ToString();
                            }

                            if (tempTable.ContainsKey(strKeyEn) && tempTable[strKeyEn] != null)
                            {
                                ele.Text = ele.Text.Replace(strKey, tempTable[strKeyEn].ToString());
                            }
                            else
                            {
                                ele.Text = ele.Text.Replace(strKey, "");
                            }
                        }
                    }

                    //打印边框
                    if (printBorder)
                    {
                        // The box is drawn 4 dots inside the label on each edge, using the label's
                        // own width from the current column's left edge.
                        var whitePixels = 4; //上、左、右、下空白像素点数
                        // Width and height come from a single label, not labelAllWidth, so each
                        // column gets its own box.
                        int rec_width = DpiUtils.MillimetersToDots(icon, System.Convert.ToDouble(bqWidth)) - whitePixels;
                        int rec_height = DpiUtils.MillimetersToDots(icon, System.Convert.ToDouble(bqHeight)) - whitePixels;
                        // Left edge of the current column in dots: column index times label width
                        // plus the same number of gaps, e.g. column 2 with 40 mm labels and 2 mm
                        // gaps starts at the dot count for 40 mm plus that for 2 mm.
                        int rec_x = DpiUtils.MillimetersToDots(icon, (double)((iCollen - 1) * bqWidth)) + DpiUtils.MillimetersToDots(icon, (double)(labelColumnLength * (decimal)(iCollen - 1)));
                        PrinterDll.BPLA_PrintBox(rec_x, 0, rec_width, rec_height, whitePixels, whitePixels, 0);
                    }

                    //打印元素
                    foreach (PrinterContent ele in paraList)
                    {
                        // Rotation value 1 is used for normal orientation; it is passed on only to
                        // barcode elements.
                        int rotate = 1; //旋转参数
                        // The element's Y is flipped to be measured from the bottom of the label,
                        // so a larger template Y gives a smaller printer Y.
                        double tempy = DpiUtils.MillimetersToPixelsWidth(bqHeight) - ele.Y;

                        // For 180 degree labels the X position is mirrored across the label width,
                        // e.g. 300 pixels wide with X = 50 becomes 250.
                        if (bqxz == 180)//180度旋转打印
                        {
                            rotate = 3;
                            ele.X = (int)((DpiUtils.MillimetersToPixelsWidth(bqWidth) - ele.X));
                        }

                        //列偏移缝隙
                        double leftInterval = DpiUtils.MillimetersToDots(icon, (double)(labelColumnLength * (decimal)(iCollen - 1)));
                        //左边距
                        double tem_x = DpiUtils.PixelsToDots(ele.X, icon) +
                                       DpiUtils.MillimetersToDots(icon, (double)((iCollen - 1) * bqWidth)) +
                                       leftInterval + DpiUtils.MillimetersToDots(icon, (double)leftPadding);
                        //标签底部上边距
                        tempy = DpiUtils.PixelsToDots(System.Convert.ToInt32(tempy), icon) - DpiUtils.MillimetersToDots(icon, (double)topPadding);

                        // These three element names print a barcode from the row value stored
                        // under a hash-wrapped key; the lookup goes straight to the data row
                        // without the allParamTable mapping.
                        if (ele.Name == "itemBarCodeCom")
                        {
                            PrintBarcodeElement(ele, tempTable, "#BarCode#", barcodeType, tem_x, tempy, rotate, defaultBarcodeType,
                                barcode8Type, barcode13Type, barcodeHeight, icon, barcodeLineWidth, iState);
                        }
                        else if (ele.Name == "itemSubNoCom")
                        {
                            PrintBarcodeElement(ele, tempTable, "#SubNo#", barcodeType, tem_x, tempy, rotate, defaultBarcodeType,
                                barcode8Type, barcode13Type, barcodeHeight, icon, barcodeLineWidth, iState);
                        }
                        else if (ele.Name == "itemSpecCodeCom")
                        {
                            PrintBarcodeElement(ele, tempTable, "#SpecCode#", barcodeType, tem_x, tempy, rotate, defaultBarcodeType,
                                barcode8Type, barcode13Type, barcodeHeight, icon, barcodeLineWidth, iState);
                        }
                        else if (BarcodePrinterUtils.NeedNewLinePrintItemNames.Contains(ele.Name))
                        {//判断是否需要换行
                            //一行打印的总字符数(减去左边距)
                            var rowStrCount = DpiUtils.GetStrNumOneRow(icon, (double)(bqWidth - (decimal)leftPadding)) - 1;

                            //判断当前字符长度是否大于一行打印的字符数，如果大于需要分成多行打印
                            if (StringUtils.GetPrintStringLength(ele.Text) > rowStrCount)
                            {
                                //获取换行的字符串列表
                                List<string> strList = StringUtils.GetStringSplit(ele.Text, rowStrCount);
                                int index = 0;
                                //Y值偏移量
                                var yOffset = (int)ele.Font.EmSize * 3;
                                // Each wrapped line is placed one font height (EmSize*3) lower
                                // than the previous one, since Y decreases toward the bottom edge.
                                foreach (string strVal in strList)
                                {
                                    // The text height argument is the font's EmSize times 3, the
                                    // same scale used for all text elements.
                                    iState = PrinterDll.BPLA_PrintTruetype(strVal, System.Convert.ToInt32(tem_x),
                                    System.Convert.ToInt32(tempy - yOffset * index), ele.Font.FamilyName,
                                    (int)ele.Font.EmSize * 3, 0);
                                    index++;
                                }
                            }
                            else //可以直接打印
                            {
                                iState = PrinterDll.BPLA_PrintTruetype(ele.Text, System.Convert.ToInt32(tem_x),
                                System.Convert.ToInt32(tempy), ele.Font.FamilyName, (int)ele.Font.EmSize * 3, 0);
                            }
                        }
                        else if (BarcodePrinterUtils.NeedSplitPrintItemNames.Contains(ele.Name))
                        {//判断是否需要分割
                         //一行打印的总字符数(减去左边距)
                            var rowStrCount = DpiUtils.GetStrNumOneRow(icon, (double)(bqWidth - (decimal)leftPadding)) - 1;

                            //判断当前字符长度是否大于一行打印的字符数，如果大于需要分成多行打印
                            if (StringUtils.GetPrintStringLength(ele.Text) > rowStrCount)
                            {
                                //获取换行的字符串列表
                                List<string> strList = StringUtils.GetStringSplit(ele.Text, rowStrCount);
                                int index = 0;
                                //Y值偏移量
                                var yOffset = (int)ele.Font.EmSize * 3;
                                iState = PrinterDll.BPLA_PrintTruetype(strList[0], System.Convert.ToInt32(tem_x),
                                System.Convert.ToInt32(tempy - yOffset * index), ele.Font.FamilyName,
                                (int)ele.Font.EmSize * 3, 0);
                            }
                            else //可以直接打印
                            {
                                iState = PrinterDll.BPLA_PrintTruetype(ele.Text, System.Convert.ToInt32(tem_x),
                                System.Convert.ToInt32(tempy), ele.Font.FamilyName, (int)ele.Font.EmSize * 3, 0);
                            }
                        }
                        else
                        {
                            // Any other element is printed as a single line of TrueType text with
                            // no length check.
                            iState = PrinterDll.BPLA_PrintTruetype(ele.Text, System.Convert.ToInt32(tem_x),
                                System.Convert.ToInt32(tempy), ele.Font.FamilyName, (int)ele.Font.EmSize * 3, 0);
                        }
                    }

                    //如果列等于标签列数，则开始打印，如果是最后一张，则自动打印
                    if (iCollen == labelColumnNum || tempTable == dataList.Last())
                    {
                        //打印输出
                        iState = PrinterDll.BPLA_Print(1, 1, 1);
                        if (iState != 1000)
                        {
                            logger.Error("开始打印异常");
                            return new Tuple<bool, string>(false, "打印异常");
                        }
                        if (printer.PortType == PortType.驱动)
                        {
                            // EndDoc failure is only logged; the loop continues to the next row.
                            iState = PrinterDll.BPLA_EndDoc();
                            if (iState != 1000)
                            {
                                logger.Error("驱动结束打印失败，错误值<{0}>", iState);
                            }
                        }

                        // Resetting to 1 makes the next data row run the full page setup again.
                        iCollen = 1; //重置列数

                        if (printer.PrintDelay > 0)
                        {
                            // PrintDelay is in seconds and truncated to whole milliseconds, e.g.
                            // 0.5 becomes a 500 ms pause after each printed row.
                            Thread.Sleep(decimal.ToInt32(printer.PrintDelay * 1000));
                        }
                    }
                    else
                    {
                        iCollen++;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from a native call or a missing printer.Data key,
                // turns into a generic failure result; the details go only to the log.
                result = new Tuple<bool, string>(false, "打印异常");
                logger.Error(ex, $"{tag}{"打印异常"}");
            }
            finally
            {
                // Runs on every exit path, including early returns, so the port opened above is
                // closed once per call.
                ClosePort(printer);
            }
            return result;
        }

        /// <summary>
        /// 打印条码(内部封装)
        /// </summary>
        /// <param name="tem">模版</param>
        /// <param name="dataMap">数据</param>
        /// <param name="key">值</param>
        /// <param name="barcodeType">条码类型</param>
        /// <param name="temX">横坐标</param>
        /// <param name="temY">纵坐标</param>
        /// <param name="bqDirec">方向</param>
        /// <param name="defaultBarcodeType">默认条码类型</param>
        /// <param name="barcode8Type">8位条码</param>
        /// <param name="barcode13Type">13位条码</param>
        /// <param name="barcodeHeight">条码高度</param>
        /// <param name="printerDpi">dpi</param>
        /// <param name="barcodeLineWidth">单线宽度(2)</param>
        /// <param name="iState">打印状态</param>
        private void PrintBarcodeElement(PrinterContent tem, Hashtable dataMap, string key, BarcodeTypeEnum barcodeType, double temX, double temY,
           int bqDirec, BarcodeFormat defaultBarcodeType, BarcodeFormat barcode8Type, BarcodeFormat barcode13Type, decimal barcodeHeight, int printerDpi, decimal barcodeLineWidth, int iState)
        {
            // Convert.ToString gives an empty string for a missing key, which makes the linear
            // barcode branch skip the element.
            var codeValue = Convert.ToString(dataMap[key]);
            //二维码
            if (barcodeType == BarcodeTypeEnum.二维码)
            {
                //第一个 2D code 条码内容
                iState = PrinterDll.BPLA_PrintQR($"QA,{codeValue} 2D code", Convert.ToInt32(temX),
                  Convert.ToInt32(temY), 5, 1, 0, 25);
            }
            //一维码
            else
            {
                // Empty values produce no barcode at all rather than an error.
                if (!string.IsNullOrEmpty(codeValue))
                {
                    BarcodeFormat type;
                    // Length alone picks the symbology: 8 characters use barcode8Type, 13 use
                    // barcode13Type, and anything else uses the default, e.g. "6901234567892" has
                    // 13 characters and takes barcode13Type.
                    switch (codeValue.Length)
                    {
                        case 8:
                            type = barcode8Type;
                            break;
                        case 13:
                            type = barcode13Type;
                            break;
                        default:
                            type = defaultBarcodeType;
                            break;
                    }
                    // Height adds 24 to the configured barcode height before truncating to int,
                    // e.g. 10.5 gives 34, and then converts that from dots to pixels at the
                    // printer's DPI.
                    int heightVal = DpiUtils.DotsToPixels((int)(barcodeHeight + 24), printerDpi);

                    // The ZXing format is translated to the printer's own numeric barcode code
                    // before printing.
                    int printerBarcodeType = Convert2PrinterBarcode(type);
                    //打印条码(新北洋一维码不支持打印条码边框)
                    iState = PrinterDll.BPLA_PrintBarcodeEx(codeValue, codeValue.Length,
                    Convert.ToInt32(temX), Convert.ToInt32(temY), bqDirec,
                    printerBarcodeType, Convert.ToInt32(heightVal), Convert.ToInt32(barcodeLineWidth),
                    Convert.ToInt32(barcodeLineWidth), "000", 0, 0);
                }
            }
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="printer"></param>
        private void ClosePort(PrinterObject printer)
        {
            // Only serial, parallel, USB and driver ports have a matching close call in this
            // switch.
            switch (printer.PortType)
            {
                case PortType.串口:
                    PrinterDll.BPLA_CloseCom();
                    break;
                case PortType.并口:
                    PrinterDll.BPLA_CloseLptByAPI();
                    break;
                case PortType.USB:
                    PrinterDll.BPLA_CloseUsb();
                    break;
                case PortType.驱动:
                    PrinterDll.BPLA_ClosePrinterDriver();
                    break;
            }
        }

        /// <summary>
        /// 转换为打印机条码类型
        /// </summary>
        /// <param name="barcodeFormatVal">条码格式</param>
        public int Convert2PrinterBarcode(BarcodeFormat barcodeFormatVal)
        {
            //默认CODE_128
            int result = 4;
            // Maps each supported ZXing format to the printer's barcode code, e.g. EAN_13 gives 5
            // and CODE_39 gives 0; any format not listed falls back to 4, the same value as
            // CODE_128.
            switch (barcodeFormatVal)
            {
                case BarcodeFormat.CODE_128:
                    result = 4;
                    break;
                case BarcodeFormat.CODE_39:
                    result = 0;
                    break;
                case BarcodeFormat.CODABAR:
                    result = 8;
                    break;
                case BarcodeFormat.CODE_93:
                    result = 14;
                    break;
                case BarcodeFormat.EAN_13:
                    result = 5;
                    break;
                case BarcodeFormat.EAN_8:
                    result = 6;
                    break;
                case BarcodeFormat.UPC_A:
                    result = 1;
                    break;
                case BarcodeFormat.UPC_E:
                    result = 2;
                    break;
            }
            return result;
        }


        /// <summary>
        /// Returns a fixed install address as a constant; nothing in this method depends on the
        /// printer or its settings.
        /// </summary>
        public string GetInstallUrl()
        {
            return @"https://files.example/common/xbylabel.zip";
        }
    }
}
