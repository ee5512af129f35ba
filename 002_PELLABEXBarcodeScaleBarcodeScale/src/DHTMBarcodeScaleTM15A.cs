/*
 * Drives a barcode scale through a native library by writing text files for it to pick up. Init
 * creates or empties the data folder. GeneratePLUFile writes one fixed-width line per product into
 * dhBz5.txt in that folder. Upload then writes three GBK ini files next to the executable, giving
 * the scale IP, the path of that file and a version, and calls the native send routine. The calls
 * must come in that order because they share the folder path from Global.Instance.DhFileDataPath;
 * Upload sends nothing if no file was generated. CheckDll and TestConnect are separate checks for
 * the DLLs and for a ping reply.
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
using System.Security.AccessControl;
using System.Text;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    /// <summary>
    /// 大华 TM-15A系列
    /// </summary>
    public class DHTMBarcodeScaleTM15A : IBarcodeScale
    {
        /// <summary>
        /// 实例化Logger类的对象
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Native export from DhScalePluNet.dll, one of the three libraries CheckDll looks for. The
        /// library is loaded on the first call, so if it is missing the load exception is thrown
        /// inside Upload, caught there, and Upload returns false.
        /// </summary>
        [DllImport("DhScalePluNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int dhSendPluDefault();

        /// <summary>
        /// Leaves the data folder existing and empty, so Upload cannot send a stale dhBz5.txt from
        /// an earlier run. Only top-level files are deleted, not subfolders. Errors are logged and
        /// swallowed, and the caller is not told.
        /// </summary>
        public void Init()
        {
            try
            {
                if (!Directory.Exists(Global.Instance.DhFileDataPath))
                {
                    Directory.CreateDirectory(Global.Instance.DhFileDataPath);
                }
                string[] files = Directory.GetFiles(Global.Instance.DhFileDataPath);
                if (files.Count() > 0)
                {
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "大华TM-15A系列条码秤初始化失败");
            }
        }

        /// <summary>
        /// 检查dll是否存在
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                Dictionary<string, bool> dics = new Dictionary<string, bool>
                {
                    { "DHDATASEND", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DHDATASEND.dll")) },
                    { "dhplunet", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dhplunet.dll")) },
                    { "DhScalePluNet", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DhScalePluNet.dll")) }
                };
                // True only when all three DLL files exist in the application base directory; if
                // any one is absent the result is false.
                return dics.Count(x => x.Value) == dics.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查大华TM-15Adll发生异常");
                return false;
            }
        }

        /// <summary>
        /// 获取dll的安装包地址
        /// </summary>
        public string GetInstallUrl()
        {
            return "https://downloads.example/common/DHTMDLL.zip";
        }

        /// <summary>
        /// 生成快捷键文件
        /// </summary>
        public bool GenerateHotKeyFile(List<ProductExt> dataSource)
        {
            return true;
        }

        /// <summary>
        /// 生成PLU文件
        /// </summary>
        /// <param name="barcodeScaleItem">条码秤对象</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="barcodeType">条码类型</param>
        /// <param name="barcodeSign">标志位</param>
        /// <param name="amountPrecision">金额精度</param>
        /// <param name="weightPrecision">重量精度</param>
        /// <param name="isNew">是否是新建的快捷键</param>
        public bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign, int amountPrecision, int weightPrecision, bool isNew = false)
        {
            bool BeSuccess = false;
            try
            {
                // Line layout: five-character shortcut number, barcode, five-digit price,
                // one-digit pricing flag, three-digit shelf life, barcodeSign, "00000", "0", then
                // "A" and a name of at most nine characters, then "B" and ProductArea.
                string format = "{0}{1}{2}{3}{4}{5}{6}{7}A{8}B{9}";
                if (dataSource != null && dataSource.Count > 0)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    List<string> makenoList = new List<string>();
                    foreach (ProductExt product in dataSource)
                    {
                        // Only products whose barcode is exactly five characters are written; the
                        // rest are skipped without logging. A null BarCode throws here, the catch
                        // returns false, and no file is written.
                        if (product.BarCode.Length == 5)
                        {
                            // 快捷方式序号需要补0到5位
                            string makeNo = product.SteelyardCode ?? string.Empty;
                            if (makeNo.Length != 5)
                            {
                                // Pad first, then cut to five, so "7" becomes "00007" and a code
                                // longer than five keeps only its first five characters. A null or
                                // empty code becomes "00000".
                                makeNo = makeNo.PadLeft(5, '0');
                                makeNo = makeNo.Substring(0, 5);
                            }
                            makenoList.Add(makeNo);
                            // 商品编码
                            string barCode = product.BarCode;
                            // 金额为分,固定5位
                            string price = product.SpecialPrice.Yuan2Fen().PadLeft(5, '0');
                            // Padding never shortens a value, so a price of six or more digits
                            // stays too long and only that product is skipped; the loop carries on
                            // with the others.
                            if (price.Length > 5)
                            {
                                logger.Error("商品[{0}{1}]价格[{2}]单位为分，超过5位，无法下传", product.BarCode, product.Name, product.SpecialPrice);
                                continue;
                            }
                            // 商品计价方式
                            string isweight = product.WeightWay == 1 ? "0" : "1";
                            // 保质期,固定3位
                            string shelflife = "000";
                            // Shelf life is padded to three digits, so 30 days gives "030". Any
                            // value of 1000 or more is capped at "999".
                            if (product.ValidDays < 1000)
                            {
                                shelflife = product.ValidDays.GetInt().ToString().PadLeft(3, '0');
                            }
                            else
                            {
                                shelflife = "999";
                            }
                            string type = "00000";
                            string cantainerType = "0";
                            string content = product.Name ?? string.Empty;
                            // The name is cut to nine characters, so longer names arrive on the
                            // scale truncated.
                            if (content.Length > 9)
                            {
                                content = content.Substring(0, 9);
                            }
                            // Example: shortcut "00007", barcode "12345", price "01250", WeightWay
                            // 1, 30 days and sign "2" give "000071234501250003020000000A" followed
                            // by the name, "B" and ProductArea.
                            string tmpStr = string.Format(format, makeNo, barCode, price, isweight, shelflife, barcodeSign, type, cantainerType, content, product.ProductArea);
                            stringBuilder.AppendLine(tmpStr);
                        }
                    }
                    // Written only when the input list has items, and then even if every product
                    // was skipped, in which case the file is empty. Any earlier dhBz5.txt is
                    // overwritten.
                    File.WriteAllText(Path.Combine(Global.Instance.DhFileDataPath, "dhBz5.txt"), stringBuilder.ToString(), Encoding.GetEncoding("GBK"));
                }
                // A null or empty list also reports success, without writing any file.
                BeSuccess = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成大华TM-15APLU文件异常");
                BeSuccess = false;
            }
            return BeSuccess;
        }

        /// <summary>
        /// 连接条码秤
        /// </summary>
        /// <param name="ipAddress">条码秤ip地址</param>
        /// <param name="port">条码秤端口</param>
        public bool TestConnect(string ipAddress, int port)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Only an ICMP echo is sent; the port is not contacted. A reply status other
                    // than Success, or an exception such as one from an invalid or null address,
                    // gives false.
                    PingReply pingReply = ping.Send(ipAddress);
                    if (pingReply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "大华TM-15A检测状态发生异常");
            }
            return false;
        }

        /// <summary>
        /// 传秤
        /// </summary>
        /// <param name="uploadAll">是否传全部</param>
        public bool Upload(string ipAddress, int port, bool uploadAll)
        {
            try
            {
                string path = Path.Combine(Global.Instance.DhFileDataPath, "dhBz5.txt");
                if (File.Exists(path))
                {
                    string ipIniText;
                    string pluPathIniText;
                    string pluVersionIniText;

                    // 修改dhip.ini
                    string ipIniHeader = "秤型说明:\t1 代表\tTMBZ_5位单价条码秤\r\n\t\t2 代表\tTMBZ_6位单价条码秤\r\n\t\t3 代表\tTMA_07年新版条码秤\r\n每个IP地址后面的对应该秤秤型,以空格或Tab格开\r\n\r\nIP地址\t\t秤型\r\n";
                    // The ini lists a single IP with scale type 1, the five-digit unit-price type
                    // listed in the header text.
                    ipIniText = string.Format(ipIniHeader + "{0}\t{1}", ipAddress, 1);
                    File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dhip.ini"), ipIniText, Encoding.GetEncoding("GBK"));
                    // 修改dhplupathname.ini                    
                    string pluPathIniHeader = "PLU路径说明:\t在下面的_PLU_PATH_后写入要下载的PLU路径名和文件名\r\n\r\n_PLU_PATH_\t";
                    // The full path of the generated dhBz5.txt follows the _PLU_PATH_ key.
                    pluPathIniText = string.Format(@"" + pluPathIniHeader + "{0}", path);

                    string pluPathIniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dhplupathname.ini");
                    // If setting the permissions throws, the error is logged and dhplupathname.ini
                    // is still written.
                    try
                    {
                        // The rules are applied to the file that already exists, before it is
                        // overwritten, so on a first run, when the file does not exist yet, this
                        // step fails.
                        FileInfo fileInfo = new FileInfo(pluPathIniFile);
                        FileSecurity fileSecurity = fileInfo.GetAccessControl();//获得该文件的访问权限   
                        fileSecurity.AddAccessRule(new FileSystemAccessRule("Everyone", //添加Everyone用户组  
                                                                    FileSystemRights.FullControl,//添加权限  
                                                                    AccessControlType.Allow));//设置为允许
                        fileSecurity.AddAccessRule(new FileSystemAccessRule("Users",//添加Users用户组  
                                                                    FileSystemRights.FullControl,//添加权限  
                                                                    AccessControlType.Allow));//设置为允许
                        fileInfo.SetAccessControl(fileSecurity);
                    }
                    catch (Exception)
                    {
                        logger.Error("文件" + pluPathIniFile + "设置访问权限异常");
                    }
                    File.WriteAllText(pluPathIniFile, pluPathIniText, Encoding.GetEncoding("GBK"));
                    // 修改dhpluversion
                    string pluVersionIniHeader = "PLU版本说明:\t1 代表\tTMBZ_5位单价条码秤PLU\r\n\t\t2 代表\tTMBZ_6位单价条码秤PLU\r\n\t\t3 代表\tTMA_07年新版条码秤PLU\r\n\t在下面的PLU_VERSION后修改调用的PLU版本\r\nPLU_VERSION\t";
                    // The PLU version is fixed at 1, matching the scale type written to dhip.ini.
                    pluVersionIniText = string.Format(@"" + pluVersionIniHeader + "{0}", 1);
                    File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dhpluversion.ini"), pluVersionIniText, Encoding.GetEncoding("GBK"));


                    // The native routine takes no arguments; the ini files written above are the
                    // only input this method prepares for it.
                    int i = dhSendPluDefault();
                    logger.Info("大华传秤结果：" + i.ToString());
                    // Only a return code of 0 counts as success; any other code is logged above
                    // and gives false.
                    return i == 0;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "大华TM-15A下传发生异常");
                return false;
            }
            // A missing item file ends here and reports success.
            return true;
        }
    }
}
