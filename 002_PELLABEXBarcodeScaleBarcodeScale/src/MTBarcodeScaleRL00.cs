/*
 * Drives a network label scale through a native task library by exchanging XML files in the folder
 * Global.Instance.MtFileDataPath. Init empties that folder, GenerateHotKeyFile writes
 * mthotkey.xml, and GeneratePLUFile writes mtplu.xml and mtbarcode.xml. Upload then wraps
 * whichever of these exist into mtcommand.xml, points mtdevicelist.xml at it and starts a task
 * described in mttask.xml. TestConnect and Upload share the same file names and the same
 * start-then-poll pattern: ExecuteTaskInFile starts the task without waiting, QueryTask is polled
 * every 500 ms, and Release is called in a finally block. The generate methods must run before
 * Upload, and calling Init in between deletes their output.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Xml;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    public class MTBarcodeScaleRL00 : IBarcodeScale
    {
        private static Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Starts the task described by the input file. Both callers pass false for bSynch, so the
        /// call returns without waiting for the task to finish and its state has to be polled with
        /// QueryTask. A false return is logged by the callers as a failed start.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false)]
        public static extern bool ExecuteTaskInFile(string szTaskID, string szInputFile, string szOutputFile, bool bSynch);

        /// <summary>
        /// Returns a pointer to an ANSI XML string holding an MTTaskResult element for the task
        /// named in szInput. Both callers copy the text into a managed string and then hand the
        /// pointer back through Free.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false)]
        public static extern IntPtr QueryTask(string szInput);

        /// <summary>
        /// Frees a pointer returned by QueryTask. Call it only after Marshal.PtrToStringAnsi has
        /// copied the text, because the pointer is not read again afterwards.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false)]
        public static extern void Free(IntPtr p);

        /// <summary>
        /// Called in the finally block of TestConnect and Upload, so it runs once per call on every
        /// exit path, including the early return after a failed ping.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = false)]
        public static extern void Release();

        /// <summary>
        /// Ensures the data folder exists and deletes the files in it, which removes the XML files
        /// of earlier runs. Running it between generating files and Upload deletes the files Upload
        /// needs.
        /// </summary>
        public void Init()
        {
            if (!Directory.Exists(Global.Instance.MtFileDataPath))
            {
                Directory.CreateDirectory(Global.Instance.MtFileDataPath);
            }
            // Only files at the top level of the folder are deleted; subfolders and their contents
            // are left in place.
            string[] files = Directory.GetFiles(Global.Instance.MtFileDataPath);
            if (files.Count() > 0)
            {
                foreach (var file in files)
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Reports whether all sixteen listed files are present in the application base folder. A
        /// single missing file gives false, and an exception is logged and also gives false.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                Dictionary<string, bool> dllDic = new Dictionary<string, bool>()
                {
                    { "framework", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Framework.dll")) },
                    { "msvcp100", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msvcp100.dll")) },
                    { "msvcr100", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msvcr100.dll")) },
                    { "MTCommonScaleAPI", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTCommonScaleAPI.dll")) },
                    { "MTConfiguration", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTConfiguration.dll")) },
                    { "MTEncrypt", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTEncrypt.dll")) },
                    { "MTLogger", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTLogger.dll")) },
                    { "MTScaleAPI", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTScaleAPI.dll")) },
                    { "MTScaleAPIlib", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTScaleAPI.lib")) },
                    { "MTScaleKeyConfig", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTScaleKey.config")) },
                    { "MTScaleKeyData", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTScaleKeyData.dll")) },
                    { "MTSTDData", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTSTDData.dll")) },
                    { "MTXML", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTXML.dll")) },
                    { "MTZip", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MTZip.dll")) },
                    { "Platform", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Platform.dll")) },
                    { "TransferEth", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TransferEth.dll")) }
                };
                // Counts the entries whose file exists and compares that with the total, so the
                // result is true only when all sixteen are present. The list includes a .lib and a
                // .config file, not only DLLs.
                return dllDic.Where(x => x.Value).Count() == dllDic.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查托利多dll发生异常");
                return false;
            }
        }

        public string GetInstallUrl()
        {
            return "https://downloads.example/common/MTScaleAPI.zip";
        }

        /// <summary>
        /// 生成mthotkey.xml称热键文件
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool GenerateHotKeyFile(List<ProductExt> dataSource)
        {
            // When dataSource is null or empty, nothing is written and the method returns true. In
            // that case an earlier mthotkey.xml, if Init has not removed it, stays in the folder
            // and is still sent by Upload.
            bool result = false;
            try
            {
                // One preset key per product. The placeholders are, in order: key number, row,
                // column, level, department ID (always 0 here), destination barcode and the
                // XML-escaped product name.
                string hotKeyTemplate = @"<PresetKey>
                                        <PageID>1</PageID>
                                        <Type>PLU</Type>
                                        <KeyNo>{0}</KeyNo>
                                        <Row>{1}</Row>
                                        <Column>{2}</Column>
                                        <Level>{3}</Level>
                                        <Destination DepartmentID=""{4}"">{5}</Destination>
                                        <Title Language =""zho"">{6}</Title>
                                     </PresetKey>";
                if (dataSource != null && dataSource.Count > 0)
                {
                    // The page header declares a single page with ID 1 and 80 keys, which matches
                    // the PageID 1 written in every key. The closing tags are appended after the
                    // loop.
                    string hotKeyStart = @"<?xml version=""1.0"" encoding =""utf-8"" ?>
                                    <Data>
                                        <PresetDefinition>
                                        <PresetPage>
                                            <ID>1</ID>
                                            <KeyCount>80</KeyCount>
                                        </PresetPage>";
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine(hotKeyStart);
                    foreach (var product in dataSource)
                    {
                        // Only products with a five-character barcode and a non-empty
                        // SteelyardCode get a key. Other products are skipped without a log entry,
                        // so the file can end up holding only the header.
                        if (product.BarCode.Length == 5 && !string.IsNullOrEmpty(product.SteelyardCode))
                        {
                            // The parsed steelyard code is the key position: ten columns per row
                            // and seven rows per level. Codes 1 to 70 fall on level 1 and codes 71
                            // to 140 on level 2.
                            var steelCode = StringUtils.GetInt(product.SteelyardCode);
                            // Worked example: code 23 gives row 22/10+1 = 3 and column 3 on level
                            // 1. Code 80 gives row 79/10+1 = 8 and column 10, because 80 % 10 is
                            // 0; row 8 exceeds 7, so it becomes row 1 on level 2.
                            var row = (steelCode - 1) / 10 + 1;
                            var cloumn = steelCode % 10 == 0 ? 10 : steelCode % 10;
                            var level = 1;
                            if (row > 7)
                            {
                                row -= 7;
                                level = 2;
                            }
                            // KeyNo receives the original SteelyardCode text, not the parsed
                            // integer. The barcode is inserted as it is, while the name passes
                            // through SecurityElement.Escape.
                            var hotKey = string.Format(hotKeyTemplate, product.SteelyardCode,
                                                                 row,
                                                                 cloumn,
                                                                 level,
                                                                 0,
                                                                 product.BarCode, SecurityElement.Escape(product.Name));

                            stringBuilder.AppendLine(hotKey);
                        }
                    }
                    stringBuilder.AppendLine("</PresetDefinition>");
                    stringBuilder.Append("</Data>");
                    // Written as UTF-8 under the fixed name that Upload checks for before it adds
                    // the PresetDefinition command.
                    File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mthotkey.xml"), stringBuilder.ToString(), Encoding.UTF8);
                }
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成托利多HOTKEY文件异常");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 生成mtplu.xml称商品文件
        /// </summary>
        /// <param name="barcodeScaleItem">称模板</param>
        /// <param name="dataSource">文件生产数据</param>
        /// <param name="barcodeType">条码类型 定重 变重</param>
        /// <param name="barcodeSign">自定义前缀</param>
        /// <param name="amountPrecision">小数点前几位</param>
        /// <param name="weightPrecision">小数点前几位</param>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign, int amountPrecision, int weightPrecision, bool isNew = false)
        {
            bool result = false;
            try
            {
                // Template for one item. Placeholder {22} is the department ID and is filled with
                // 0; the other placeholders follow the argument order of the string.Format call
                // below.
                string plUTemplate = @"<Item>
                            <PLU>{0}</PLU>
                            <DepartmentID>{22}</DepartmentID>
                            <AlternativeItemIDs>
                                <AlternativeItemID>{1}</AlternativeItemID>
                            </AlternativeItemIDs>
                            <Descriptions>
                                <Description ID=""0"" Language=""zho"" Type=""ItemName"" Index=""0"">{2}</Description>
                            </Descriptions>
                            <Dates>
                                <Dateoffset Type=""{3}"" UnitOfOffset=""{4}"" PrintFormat=""{5}"" PrintEnabled=""{6}"">{7}</Dateoffset>
                                <Dateoffset Type=""{8}"" UnitOfOffset=""{9}"" PrintFormat=""{10}"" PrintEnabled=""{11}"">{12}</Dateoffset>
                            </Dates>
                            <CategoryIDs>
                                <CategoryID>{13}</CategoryID>
                            </CategoryIDs>
                            <Tares>
                                <TareID>{14}</TareID>
                            </Tares>
                            <ItemPrices>
                                <ItemPrice Index=""0"" UnitOfMeasureCode=""{15}"" UnitDes=""{16}"" PriceOverrideFlag = ""{17}"" DiscountFlag = ""{18}"" Quantity = ""{19}"" Currency = ""{20}"">{21}</ItemPrice>
                            </ItemPrices>
                            <LabelFormats>
                                <LabelFormatID Index = ""0"">1</LabelFormatID>
                            </LabelFormats>
                        </Item>";
                // With a null or empty list no mtplu.xml is written, yet mtbarcode.xml is still
                // written and the method returns true. Upload then only goes ahead if an mtplu.xml
                // from earlier is still in the folder.
                if (dataSource != null && dataSource.Count > 0)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    sb.AppendLine("<Data>");
                    foreach (var product in dataSource)
                    {
                        // WeightWay 1 selects unit code KGM; any other value selects PCS.
                        var unitType = product.WeightWay == 1 ? "KGM" : "PCS";
                        // Only products whose barcode is exactly five characters are written.
                        // Products with other barcodes are left out of the scale file without any
                        // log entry.
                        if(product.BarCode.Length == 5)
                        {
                            // A positive ValidDays turns on printing of the SellBy date. Zero or
                            // less keeps it off, and the number is still written as the offset.
                            int ValidDays = StringUtils.GetInt(product.ValidDays);
                            bool printEnabled = false;
                            if(ValidDays > 0)
                            {
                                printEnabled = true;
                            }
                            // Arguments in order: the PLU is SteelyardCode and the alternative
                            // item ID is BarCode. SellBy uses offset ValidDays, and PackedDate
                            // uses offset 0 and always prints. Category and tare are 0. The price
                            // element carries the unit code, the escaped unit name, both flags
                            // false, quantity 0, currency CNY and the special price converted by
                            // Yuan2Fen. The bool printEnabled is formatted as True or False, while
                            // the PackedDate flag is the literal lowercase true.
                            var unitPrice = string.Format(plUTemplate, product.SteelyardCode, product.BarCode,
                                SecurityElement.Escape(product.Name), "SellBy",
                             "day", "YYMMDD", printEnabled, ValidDays, "PackedDate", "day", "YYMMDD", "true",
                             "0", "0", 0, unitType, SecurityElement.Escape(product.UnitName), "false", "false", 0, "CNY", DecimalUtils.Yuan2Fen(product.SpecialPrice), 0);
                            sb.AppendLine(unitPrice);
                        }
                    }
                    sb.Append("</Data>");
                    // The file is written only after every product has been appended. An exception
                    // earlier in the loop leaves the previous mtplu.xml untouched.
                    File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtplu.xml"), sb.ToString(), Encoding.UTF8);
                }

                // Barcode layout file, written whether or not any products were given. It holds
                // the symbology, the definition pattern and the shift values for item number,
                // total, weight, count and price.
                string barCodeTemplate = @"<?xml version=""1.0"" encoding =""UTF-8"" ?>
                                        <Data>
                                            <Barcode Symbology=""{0}"" >
                                            <ID>1</ID>
                                            <Description>Barcode1</Description>
                                            <Definition>{1}</Definition>
                                            <Parity>Normal</Parity>
                                            <ItemNoShift>{2}</ItemNoShift>
                                            <TotalShift>{3}</TotalShift>
                                            <WeightShift>{4}</WeightShift>
                                            <CountShift>{5}</CountShift>
                                            <PriceShift>{6}</PriceShift>
                                            </Barcode>
                                         </Data>";
                string barcodeDefinition = string.Empty;
                // The definition is barcodeSign followed by a letter pattern. The two cases differ
                // only in the five letters before the final C: BBBBB for fixed-weight items and
                // QQQQQ for variable-weight items. Any other enum value leaves the definition
                // empty. Example: sign 2 with variable weight gives 2AAAAAQQQQQC.
                switch (barcodeType)
                {
                    case BarCodeTypeEnum.定重商品:
                        barcodeDefinition = string.Format("{0}AAAAABBBBBC", barcodeSign);
                        break;
                    case BarCodeTypeEnum.变重商品:
                        barcodeDefinition = string.Format("{0}AAAAAQQQQQC", barcodeSign);
                        break;
                }
                // EAN13 is fixed, and the item-number and total shifts are 0. weightPrecision
                // becomes WeightShift, and amountPrecision is used for both CountShift and
                // PriceShift.
                barCodeTemplate = string.Format(barCodeTemplate, "EAN13", barcodeDefinition, 0, 0, weightPrecision, amountPrecision, amountPrecision);
                // Fixed file name that the Barcode command in Upload refers to.
                File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtbarcode.xml"), barCodeTemplate, Encoding.UTF8);
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成托利多PLU文件异常");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 测试托利多称连接状态
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public bool TestConnect(string ipAddress, int port)
        {
            // Reachability is checked in two stages: an ICMP ping, then an online-check task
            // through the native library. The final result file must report Status 1 for the
            // method to return true; every other path returns false.
            try
            {
                Ping p = new Ping();//创建Ping对象p

                // A reply other than Success ends the test with false before any file is written.
                // Ping.Send can also throw, for example on an invalid host, and the catch turns
                // that into false.
                var replay = p.Send(ipAddress);
                p.Dispose();
                if (replay.Status != IPStatus.Success)
                {
                    return false;
                }

                //检查在线状态模板。
                string checkOnlineTemplate = @"<?xml version=""1.0"" encoding=""utf-8"" ?>
                                                  <Commands>
                                                    <Command>
                                                        <CommandText>CheckOnline</CommandText>
                                                        <CommandID>1392f2df-e76b-46bf-9ff2-46bbc8e71b91</CommandID>
                                                        <Control>Read</Control>
                                                        <DataFile>mtcheckonline.xml</DataFile>
                                                    </Command>
                                                   </Commands>";
                // Overwrites mtcommand.xml with a CheckOnline read command whose data file is
                // mtcheckonline.xml. This replaces any command file Upload wrote earlier.
                File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtcommand.xml"), checkOnlineTemplate, Encoding.UTF8);

                //设置秤的请请求参数模板
                string deviceListTemplate = string.Format(@"<?xml version=""1.0"" encoding =""utf-8""?>
                                                    <Devices>
                                                      <Scale>
                                                        <DeviceID>1</DeviceID>
                                                        <ScaleNo>1</ScaleNo>
                                                        <ScaleType>RL00</ScaleType>
                                                        <ConnectType>Network</ConnectType>
                                                        <ConnectParams>
                                                          <NetworkParams Type=""Network"" Address =""{0}"" Port =""{1}"" />
                                                        </ConnectParams>
                                                      </Scale>
                                                    </Devices>", ipAddress, port);
                // The device entry carries the caller's address and port. Unlike the entry Upload
                // writes, it has no DataFile element.
                File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtdevicelist.xml"), deviceListTemplate, Encoding.UTF8);

                //创建获取在线状态任务模板
                string taskId = DateTime.Now.ToString("yyyyMMddHHmmss");
                // TaskType 3, with the device list as its data file. The task ID is the local time
                // to the second and is reused in the status query below.
                string taskTemplate = string.Format(@"<?xml version=""1.0"" encoding =""UTF-8""?>
                                                <MTTask>
                                                    <TaskID>{0}</TaskID>
                                                    <TaskType>3</TaskType>
                                                    <DataFile>mtdevicelist.xml</DataFile>
                                                </MTTask>", taskId);
                string taskFilePath = Path.Combine(Global.Instance.MtFileDataPath, "mttask.xml");
                File.WriteAllText(taskFilePath, taskTemplate, Encoding.UTF8);
                string taskResultPath = Path.Combine(Global.Instance.MtFileDataPath, "mttaskresult.xml");
                // Because bSynch is false, this call only starts the task. If the start fails, the
                // error is logged and the test ends with false.
                if (!ExecuteTaskInFile(taskId, taskFilePath, taskResultPath, false))
                {
                    logger.Error("启动检测联网任务失败");
                    return false;
                }
                // The status query uses the same task ID with TaskType 98.
                string queryString = "<MTTask><TaskID>" + taskId + "</TaskID><TaskType>98</TaskType></MTTask>";
                int queryCount = 0;
                // Polls until the task reports Complete or Error, or until eleven queries have
                // passed. The counter rises after each 500 ms sleep and the loop stops once it
                // exceeds 10, so the wait is at most about 5.5 seconds. Reaching the limit is not
                // treated as failure; the result file is read anyway.
                while (true)
                {
                    //等待任务处理完成
                    var result = QueryTask(queryString);
                    // Copy the unmanaged string before freeing the pointer; reading it after Free
                    // would touch released memory.
                    var resultString = Marshal.PtrToStringAnsi(result);
                    Free(result);
                    XmlDocument dxml = new XmlDocument();
                    dxml.LoadXml(resultString);
                    // Both end states stop polling. Error is not told apart from Complete here,
                    // because the verdict comes only from the data file read below.
                    if (dxml.SelectSingleNode("MTTaskResult") != null &&
                       dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus") != null &&
                       (dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus").InnerText.Equals("Complete", StringComparison.OrdinalIgnoreCase) ||
                            dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus").InnerText.Equals("Error", StringComparison.OrdinalIgnoreCase)))
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                    queryCount++;
                    if (queryCount > 10)
                    {
                        break;
                    }
                }
                // The result file names a file in the data folder in its first DataFile element.
                // The first Status element of that file decides the outcome.
                if (File.Exists(taskResultPath))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(taskResultPath);
                    String dataFile = null;
                    XmlNodeList datafileListTag = xmldoc.GetElementsByTagName("DataFile");
                    if (datafileListTag != null && datafileListTag.Count > 0)
                    {
                        dataFile = datafileListTag[0].InnerText;
                    }
                    if (!string.IsNullOrEmpty(dataFile))
                    {
                        // Defaults to "0", so a data file without a Status element counts as
                        // offline.
                        string sattusString = "0";
                        string dataFilePath = Path.Combine(Global.Instance.MtFileDataPath, dataFile);
                        if (File.Exists(dataFilePath))
                        {
                            XmlDocument xmlDataFile = new XmlDocument();
                            xmlDataFile.Load(dataFilePath);
                            var statusTags = xmlDataFile.GetElementsByTagName("Status");
                            if (statusTags != null && statusTags.Count > 0)
                            {
                                sattusString = statusTags[0].InnerText;
                            }
                            // Only the exact text 1 means online. If the result file, its DataFile
                            // entry or the named file is missing, execution falls through to
                            // return false.
                            return sattusString.Equals("1");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "托利多检测状态发生异常");
            }
            finally
            {
                // Runs after every return inside the try block, including the early ones.
                Release();
            }
            return false;
        }

        /// <summary>
        /// 托利多下传数据
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <param name="uploadAll"></param>
        /// <returns></returns>
        public bool Upload(string ipAddress, int port, bool uploadAll)
        {
            // Returns true only when a status query reports Complete. Error, running out of polls,
            // a missing mtplu.xml or an exception all give false.
            bool result = false;
            try
            {
                //设置秤的请求模板，下传命令是两个xml文件,mtplu.xml(商品文件)和mtbarcode.xml(条码文件)
                string commandTemplate = @"<?xml version=""1.0"" encoding =""utf-8"" ?>
                                              <Commands>
                                                <Command>
                                                    <CommandText>Item</CommandText>
                                                    <CommandID>1392f2df-e76b-46bf-9ff2-46bbc8e71b91</CommandID>
                                                    <Control>Update</Control>
                                                    <ClearData>false</ClearData>
                                                    <DataFile>mtplu.xml</DataFile>
                                                </Command>
                                                <Command>
                                                    <CommandText>Barcode</CommandText>
                                                    <CommandID>1392f2df-e76b-46bf-9ff2-46bbc8e71b92</CommandID>
                                                    <Control>Update</Control>
                                                    <ClearData>false</ClearData>
                                                    <DataFile>mtbarcode.xml</DataFile>
                                                </Command>
                                                {0}
                                               </Commands>";
                string taskId = DateTime.Now.ToString("yyyyMMddHHmmss");

                string pluFilePath = Path.Combine(Global.Instance.MtFileDataPath, "mtplu.xml");
                string hotKeyFilePath = Path.Combine(Global.Instance.MtFileDataPath, "mthotkey.xml");
                // Nothing is sent when mtplu.xml does not exist; mtbarcode.xml is not checked
                // here.
                if (File.Exists(pluFilePath))
                {
                    // The {0} slot in the command template gets a PresetDefinition command only
                    // when mthotkey.xml exists, and an empty string otherwise. Hot keys are
                    // therefore sent whenever an earlier GenerateHotKeyFile left the file in the
                    // folder.
                    if (File.Exists(hotKeyFilePath))
                    {
                        string hotKeyCommand = @"<Command>
                                                    <CommandText>PresetDefinition</CommandText>
                                                    <CommandID>1392f2df-e76b-46bf-9ff2-46bbc8e71b93</CommandID>
                                                    <Control>Update</Control>
                                                    <ClearData>false</ClearData>
                                                    <DataFile>mthotkey.xml</DataFile>
                                                </Command>";
                        commandTemplate = string.Format(commandTemplate, hotKeyCommand);
                    }
                    else
                    {
                        commandTemplate = string.Format(commandTemplate, string.Empty);
                    }
                    // Overwrites any command file that TestConnect wrote.
                    File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtcommand.xml"), commandTemplate, Encoding.UTF8);

                    //设置秤的请请求参数模板
                    string deviceListTemplate = string.Format(@"<?xml version=""1.0"" encoding =""utf-8""?>
                                                <Devices>
                                                  <Scale>
                                                    <DeviceID>1</DeviceID>
                                                    <ScaleNo>1</ScaleNo>
                                                    <ScaleType>RL00</ScaleType>
                                                    <ConnectType>Network</ConnectType>
                                                    <ConnectParams>
                                                      <NetworkParams Type=""Network"" Address =""{0}"" Port =""{1}"" />
                                                    </ConnectParams>
                                                    <DecimalDigits>0</DecimalDigits>
                                                    <DataFile>mtcommand.xml</DataFile>
                                                  </Scale>
                                                </Devices>", ipAddress, port);
                    // Unlike the connection test, this device entry names mtcommand.xml as its
                    // data file, which links the device to the commands above. It also sets
                    // DecimalDigits to 0.
                    File.WriteAllText(Path.Combine(Global.Instance.MtFileDataPath, "mtdevicelist.xml"), deviceListTemplate, Encoding.UTF8);

                    //创建下传任务模板
                    string taskTemplate = string.Format(@"<?xml version=""1.0"" encoding =""UTF-8""?>
                                            <MTTask>
                                                <TaskID>{0}</TaskID>
                                                <TaskType>0</TaskType>
                                                <DataFile>mtdevicelist.xml</DataFile>
                                            </MTTask>", taskId);
                    // TaskType 0, with mtdevicelist.xml as its data file. The chain runs from the
                    // task file to the device list, then to the command file, then to the data
                    // files named in each command.
                    string taskFilePath = Path.Combine(Global.Instance.MtFileDataPath, "mttask.xml");
                    File.WriteAllText(taskFilePath, taskTemplate, Encoding.UTF8);
                    string taskResultPath = Path.Combine(Global.Instance.MtFileDataPath, "mttaskresult.xml");
                    // If the start fails, the error is logged and the method still goes on to poll
                    // the status.
                    if (!ExecuteTaskInFile(taskId, taskFilePath, taskResultPath, false))
                    {
                        logger.Error("启动下传任务失败");
                    }
                    string queryString = "<MTTask><TaskID>" + taskId + "</TaskID><TaskType>98</TaskType></MTTask>";
                    int queryCount = 0;
                    // Polls up to eleven times, sleeping 500 ms after each status that is not
                    // matched. Complete sets the result to true and Error to false; reaching the
                    // limit leaves it false.
                    while (true)
                    {
                        var resultPtr = QueryTask(queryString);
                        var resultString = Marshal.PtrToStringAnsi(resultPtr);
                        Free(resultPtr);
                        XmlDocument dxml = new XmlDocument();
                        dxml.LoadXml(resultString);
                        if (dxml.SelectSingleNode("MTTaskResult") != null && dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus") != null)
                        {
                            if (dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus").InnerText.Equals("Complete", StringComparison.OrdinalIgnoreCase))
                            {
                                logger.Error("查询结果显示Complete");
                                result = true;
                                break;
                            }
                            else if (dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus").InnerText.Equals("Executing", StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            else if (dxml.SelectSingleNode("MTTaskResult").SelectSingleNode("TaskStatus").InnerText.Equals("Error", StringComparison.OrdinalIgnoreCase))
                            {
                                logger.Error("查询结果显示Error");
                                result = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(500);
                        queryCount++;
                        if (queryCount > 10)
                        {
                            break;
                        }
                    }

                    if (File.Exists(taskResultPath))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.Load(taskResultPath);
                        String dataFile = null;
                        XmlNodeList datafileListTag = xmldoc.GetElementsByTagName("DataFile");
                        if (datafileListTag != null && datafileListTag.Count > 0)
                        {
                            dataFile = datafileListTag[0].InnerText;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                logger.Error(ex, "托利多下传发生异常");
            }
            finally
            {
                // Runs on every exit, including when mtplu.xml is missing and no task was started.
                Release();
            }
            return result;
        }
    }
}
