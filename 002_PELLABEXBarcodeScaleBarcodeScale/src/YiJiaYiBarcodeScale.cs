/*
 * Builds tab-separated product (PLU.txt) and hot-key (Hotkey.txt) files from product data and
 * sends them to a scale at an IPv4 address through the native SyncSDK library. The two generators
 * write into the application base directory, and Upload later sends whichever of those files exist
 * there, so generation must come first. Each transfer starts a native task and blocks until it
 * ends. The outcome comes from a progress callback that stores the error code in the instance
 * field DownLoadState. CheckDll reports whether the library file is present, and TestConnect
 * checks reachability with a ping.
 */
using PELLABEX.Entity;
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PELLABEX.Common.Utils;
using System.Collections.Generic;
using System.Linq;
using NLog;
using System.IO;
using System.Text;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    /// <summary>
    /// 壹佳秤需要 SyncSDK.dll 有的话不用下载SyncSDK.dll     
    /// </summary>
    public class YiJiaYiBarcodeScale : IBarcodeScale
    {
        //壹佳一
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the last error code from the native progress callback. Upload resets it to 0
        /// before each transfer and reads it after the wait, so 0 means success. If the callback
        /// never fires, it stays 0 and the transfer counts as successful.
        /// </summary>
        uint DownLoadState;

        /// <summary>
        /// StdCall signature for the callback handed to the native SDK; it receives an error code
        /// plus an index and total for progress.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void TASSDKOnProgressEvent(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData);
        /// <summary>
        /// Starts a native transfer task for a host given as a packed 32-bit value from
        /// MakeHostToDWord, and returns a handle that SDK_WaitForTask blocks on.
        /// </summary>
        [DllImport("SyncSDK.dll", ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SDK_ExecTaskA(uint Addr, uint ProcType, uint DataType, string FileName,
        TASSDKOnProgressEvent OnProgress, System.Reflection.Pointer lpUserData);
        [DllImport("SyncSDK.dll", ExactSpelling = false, CallingConvention = CallingConvention.StdCall)]
        public static extern void SDK_WaitForTask(IntPtr TaskHandle);

        public void Init()
        {
        }

        /// <summary>
        /// Records one existence flag per required library file in the base directory and returns
        /// true only when all of them are present. Any exception is logged and yields false.
        /// </summary>
        public bool CheckDll()
        {
            try
            {
                var files = new Dictionary<string, bool>();
                files.Add("SyncSDK", File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyncSDK.dll")));
                return files.Count(x => x.Value) == files.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查壹佳一dll发生异常");
                return false;
            }
        }

        public string GetInstallUrl()
        {
            return "https://scale-files.example/common/DibalDLL.zip";
        }

        /// <summary>
        /// 生成壹佳秤热键文件
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool GenerateHotKeyFile(List<ProductExt> dataSource)
        {
            bool result = false;
            try
            {
                // Written to the base directory, where Upload looks for it; an existing file is
                // overwritten.
                string hotkeyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotkey.txt");
                StringBuilder sb = new StringBuilder();
                string header = "Index\tValue\r\n";
                sb.Append(header);
                // Sorts SteelyardCode as strings, so "10" comes before "9".
                foreach (var p in dataSource.OrderBy(r => r.SteelyardCode))
                {
                    string index = p.SteelyardCode;
                    // A line is written only when the barcode has at most six characters and
                    // SteelyardCode is non-empty. For example, code "7" with barcode "123456"
                    // gives the line "7\t123456".
                    if (p.BarCode.Length <= 6 && !string.IsNullOrEmpty(index))
                    {
                        string format = "{0}\t{1}";
                        string value = p.BarCode;
                        string line = string.Format(format, index, value);
                        sb.AppendLine(line);
                    }
                }
                // Trim removes the line break after the last entry, so the file ends on a data
                // line. With no qualifying products, only the header is written and the result is
                // still true.
                File.WriteAllText(hotkeyPath, sb.ToString().Trim(), new UTF8Encoding(true));//带bom
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成壹佳一热键文件异常");
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 生成壹佳秤PLU文件
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign, int amountPrecision, int weightPrecision, bool isNew = false)
        {
            bool result = false;
            try
            {
                // Eleven tab-separated columns, in the same order as the header below.
                string format = "{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}";
                // When dataSource is null or empty, no file is written but the result still
                // becomes true. Any PLU.txt left from an earlier call stays in place for Upload.
                if (dataSource != null && dataSource.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    string header = "LFCode\tItemCode\tDepartment\tName1\tLabel1\tBarcodeType1\tUnitPrice\tWeightUnit\tTareWeight\tValidDays\tFreshDateF\n";
                    sb.Append(header);
                    List<string> pluIndexs = new List<string>();
                    foreach (var p in dataSource)
                    {
                        // Products whose barcode is longer than six characters get no row.
                        if (p.BarCode.Length <= 6)
                        {
                            string pluIndex = p.SteelyardCode;
                            if (!string.IsNullOrEmpty(pluIndex))
                            {
                                // Pads to 6 digits, e.g. "42" becomes "000042". A null or empty
                                // code is left as is.
                                pluIndex = pluIndex.PadLeft(6, '0');//取6位
                            }
                            pluIndexs.Add(pluIndex);
                            string barcode = p.BarCode;
                            string barcodePrefix = p.SubNo;
                            // Takes the last three characters of the padded index, so "000042"
                            // gives "042". An index of three or fewer characters, including an
                            // empty one, is kept whole.
                            string pluDept = pluIndex != null && pluIndex.Length > 3 ? pluIndex.Substring(pluIndex.Length - 3) : pluIndex;
                            // Formats the price with two decimals, so 12.5 becomes "12.50".
                            string price = p.SpecialPrice.ToString("0.00");
                            int weightWay = p.WeightWay;//计重方式:0不计重,1计重,2计个数
                            int validDays = StringUtils.GetInt(p.ValidDays);
                            string pname = p.Name ?? string.Empty;
                            // Names are cut to their first 40 characters.
                            if (pname.Length > 40)
                            {
                                pname = pname.Substring(0, 40);
                            }
                            //需要PLU,项目编号,部门,名称,名称选择，条形码类型,单价,称重单位,去皮重,有效天数,保质期
                            string line = string.Format(format,
                                barcode,//LFCode
                                barcode,//PLU,项目编号
                                1,//部门,这里给1
                                pname,//名称
                                0,//名称选择 0为正常
                                100,//条形码类型 100EAN13,103QR
                                price,//单价
                                0,//称重单位 0是公斤，1是市斤，2是磅（lb）
                                0,//去皮重 
                                validDays,
                                0);
                            sb.AppendLine(line);
                        }
                    }
                    // Upload reads this same path. Trimming below drops the final row's line
                    // break.
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLU.txt");
                    File.WriteAllText(filePath, sb.ToString().Trim(), Encoding.UTF8);//带bom
                }
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成壹佳一PLU文件异常");
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 测试是否连通
        /// </summary>
        /// <param name="ipAddress">ip地址</param>
        public bool TestConnect(string ipAddress, int port)
        {
            try
            {
                // Only an ICMP echo to the address is tried, and the port argument is not
                // consulted. A null or malformed address throws, is logged, and returns false.
                using (Ping ping = new Ping())
                {
                    PingReply pingReply = ping.Send(ipAddress);
                    if (pingReply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "壹佳一检测状态发生异常");
            }
            return false;
        }

        /// <summary>
        /// 下传
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        public bool Upload(string ipAddress, int port, bool uploadAll)
        {
            bool result = false;
            try
            {
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLU.txt");
                var fileHotKeyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotkey.txt");
                // Packs the dotted address into the 32-bit value the SDK takes. A non-numeric part
                // makes Convert.ToUInt32 throw, which is logged and returns false.
                var hostAddr = MakeHostToDWord(ipAddress);
                bool pluOk = true;
                // If neither file exists, nothing is sent and the result stays false. If only
                // Hotkey.txt exists, pluOk stays true and the result depends on that transfer
                // alone.
                if (File.Exists(filePath))
                {
                    TASSDKOnProgressEvent onDownFileProgressEvent = new TASSDKOnProgressEvent(OnProgressEvent_WaitFor);
                    DownLoadState = 0;//改变值
                    // SDK_WaitForTask blocks until the task ends, so DownLoadState holds this
                    // transfer's last reported code when it is read below.
                    SDK_WaitForTask(SDK_ExecTaskA(hostAddr, 0, 0x0, filePath, onDownFileProgressEvent, null));
                    // Keeps the delegate reachable until the native task has finished. If the
                    // garbage collector reclaimed it earlier, the SDK would call into a freed
                    // callback.
                    GC.KeepAlive(onDownFileProgressEvent);
                    // When both files exist, result is true only if both transfers succeed.
                    pluOk = DownLoadState == 0;
                    result = pluOk;
                }
                if (File.Exists(fileHotKeyPath))
                {
                    TASSDKOnProgressEvent onDownFileProgressEvent = new TASSDKOnProgressEvent(OnProgressEvent_WaitFor);
                    DownLoadState = 0;//改变值
                    // Same call as for the PLU file, differing only in the data type argument and
                    // the file sent.
                    SDK_WaitForTask(SDK_ExecTaskA(hostAddr, 0, 0x3, fileHotKeyPath, onDownFileProgressEvent, null));
                    GC.KeepAlive(onDownFileProgressEvent);
                    result = pluOk && DownLoadState == 0;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "壹佳一下传发生异常");
            }
            return result;
        }
        /// <summary>
        /// Invoked from native code during a transfer. Each call overwrites DownLoadState, so only
        /// the last reported code survives.
        /// </summary>
        public void OnProgressEvent_WaitFor(uint nErrorCode, uint Index, uint Total, IntPtr lpUserData)
        {
            DownLoadState = nErrorCode;
        }
        /// <summary>
        /// IP To DWORD
        /// </summary>
        /// <param name="sHost"></param>
        /// <returns></returns>
        public static uint MakeHostToDWord(string sHost)
        {
            var result = 0U;
            var addr = sHost.Split('.');
            // Input without exactly four dot-separated parts yields 0.
            if (addr.Length != 4)
                return result;
            for (int i = 0; i < addr.Length; i++)
            {
                if (Convert.ToUInt32(addr[i]) >= 0 && Convert.ToUInt32(addr[i]) <= 255)
                {
                    result += (Convert.ToUInt32(addr[i]) << ((3 - i) * 8));
                }
                else
                {
                    return result;
                }
            }
            return result;
        }
    }

}
