/*
 * MBLBarcodeScale is the IBarcodeScale implementation that sends product data to a network label
 * scale through the native MBLSDRV.dll calls declared in ebls. GeneratePLUFile turns products into
 * TPlu records and key codes and stores them in the static PluList and HotkeyList. Upload later
 * reads those lists, so GeneratePLUFile must have run first in the same process. Upload connects
 * by IPv4 address, sends the records in groups of four, then merges the hotkey table with the one
 * saved in hotkey.txt and sends it. TestConnect only pings the address, and CheckDll only checks
 * that the dll file is present.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using System.Text;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Utils;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    public class MBLBarcodeScale : IBarcodeScale
    {
        /// <summary>
        /// 记录错误日志
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared across instances and null until GeneratePLUFile runs with a non-empty list; each
        /// such call replaces it with a new list.
        /// </summary>
        public static List<ebls.TPlu> PluList = null;

        /// <summary>
        /// Gets one entry for each record added to PluList, holding the same number as that
        /// record's LFCode.
        /// </summary>
        public static List<int> HotkeyList = null;

        /// <summary>
        /// Does nothing; no setup is needed before the other methods.
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 检查Dll是否存在
        /// </summary>
        /// <returns></returns>
        public bool CheckDll()
        {
            try
            {
                // Maps each required file to whether it exists; the method returns true only when
                // every entry is true, which with one entry equals File.Exists on the dll path.
                Dictionary<string, bool> items = new Dictionary<string, bool>();

                var mblDllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MBLSDRV.dll");

                items.Add("MBLDATASEND", File.Exists(mblDllPath));

                return items.Count(x => x.Value) == items.Count;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查佰伦斯dll发生异常");
                return false;
            }
        }

        /// <summary>
        /// 安装DLL下载地址
        /// </summary>
        /// <returns></returns>
        public string GetInstallUrl()
        {
            return "https://scale-drivers.example/common/MBLDLL.zip";
        }

        /// <summary>
        /// 生成快捷码
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool GenerateHotKeyFile(List<ProductExt> dataSource)
        {
            // Returns true without doing anything; the hotkey codes are built inside
            // GeneratePLUFile instead.
            return true;
        }

        /// <summary>
        /// 生成数据文件
        /// </summary>
        /// <returns></returns>
        public bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign, int amountPrecision, int weightPrecision, bool isNew = false)
        {
            bool result = false;

            try
            {
                // A null or empty list leaves PluList and HotkeyList as the previous call left
                // them and still returns true.
                if (dataSource != null && dataSource.Count > 0)
                {
                    PluList = new List<ebls.TPlu>();
                    HotkeyList = new List<int>();

                    foreach (var entity in dataSource)
                    {
                        // Only barcodes of up to six characters are kept; "1234567" is skipped
                        // without a log entry.
                        if (entity.BarCode.Length > 6)
                        {
                            continue;
                        }

                        var sCode = entity.SteelyardCode;

                        if (!string.IsNullOrEmpty(sCode))
                        {
                            // Padding does not change the number parsed below; "42" becomes
                            // "000042" and still parses to 42. A null or empty code gives 0.
                            sCode = sCode.PadLeft(6, '0');
                        }

                        var barCode = entity.BarCode;

                        //超过最大金额无法下传
                        int price = StringUtils.GetInt(DecimalUtils.Yuan2Fen(entity.SpecialPrice));
                        // The check runs on the converted value, which the UnitPrice field holds
                        // in fen; 9999999 fen is 99999.99 yuan.
                        if (price > 9999999)
                        {
                            logger.Error("商品[{0}{1}]价格[{2}]，超过最大金额，无法下传", entity.BarCode, entity.Name, entity.SpecialPrice);
                            continue;
                        }

                        // WeightWay 1 gives unit 0; any other value, including 0, gives unit 1.
                        var unit = entity.WeightWay == 1 ? "0" : "1";
                        var days = StringUtils.GetInt(entity.ValidDays);

                        var name = entity.Name ?? string.Empty;

                        // Cutting to 36 characters shortens long names; the copy below keeps at
                        // most the 60 bytes the Name field holds.
                        if (name.Length > 36)
                        {
                            name = name.Substring(0, 36);
                        }

                        // Every field is assigned before the Add below, which C# requires of a
                        // local struct; dropping one assignment stops the build.
                        ebls.TPlu tpl;
                        // The arrays are created at the SizeConst lengths of 60 and 10 that the
                        // marshaler uses, and the unused tail stays zero.
                        tpl.Name = new byte[60];
                        var byName = Encoding.Default.GetBytes(name);
                        Array.Copy(byName, tpl.Name, Math.Min(byName.Length, tpl.Name.Length));
                        tpl.Code = new byte[10];
                        var byCode = Encoding.Default.GetBytes(barCode);
                        Array.Copy(byCode, tpl.Code, byCode.Length);
                        tpl.LFCode = StringUtils.GetInt(sCode);
                        // FourBitCode gives 7 and every other type 12; barcodeScaleItem,
                        // barcodeSign, both precisions and isNew are not read.
                        tpl.BarCode = barcodeType == BarCodeTypeEnum.FourBitCode ? 7 : 12;
                        tpl.UnitPrice = price;
                        tpl.WeightUnit = Convert.ToInt32(unit);
                        tpl.Deptment = 0;
                        tpl.Tare = 0;
                        tpl.ShlefTime = days;
                        tpl.PackageType = 0;
                        tpl.PackageWeight = 0;
                        // Overprice is set to 1; the remaining numeric fields are zero.
                        tpl.Overprice = 1;
                        tpl.Tolerance = 0;
                        tpl.Message1 = 0;
                        tpl.Reserved = 0;
                        tpl.Reserved1 = 0;
                        tpl.Message2 = 0;
                        tpl.Reserved2 = 0;
                        tpl.MultiLabel = 0;
                        tpl.Rebate = 0;
                        tpl.Account = 0;

                        PluList.Add(tpl);

                        // An empty SteelyardCode gives 0 here, which Upload later drops because
                        // key index 0 is out of range.
                        HotkeyList.Add(StringUtils.GetInt(sCode));
                    }
                }

                // Returns true even when products were skipped for length or price.
                result = true;
            }
            catch (Exception ex)
            {
                // An exception partway leaves the lists holding only the records added before it.
                logger.Error(ex, "生成佰伦斯PLU文件异常");
                result = false;
            }

            return result;
        }

        public bool TestConnect(string ipAddress, int port)
        {
            try
            {
                // The check uses ICMP ping, so the port argument is not used.
                Ping pingSender = new Ping();

                var reply = pingSender.Send(ipAddress);
                pingSender.Dispose();

                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "佰伦斯检测状态发生异常");
            }

            return false;
        }

        /// <summary>
        /// This attribute lets the catch blocks handle corrupted-state exceptions, such as access
        /// violations raised inside the native calls, on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public bool Upload(string ipAddress, int port, bool uploadAll)
        {
            var success = true;
            try
            {
                // An empty address returns true without sending anything; a handle of zero or
                // less below returns false.
                if (string.IsNullOrEmpty(ipAddress))
                    return success;

                // Expects a dotted IPv4 address of four parts, each 0 to 255; anything else
                // throws, the outer catch logs it and the method returns false.
                var arrary = ipAddress.Split('.');

                var socketHandle = ebls.PMbsConnectEx(new byte[] {
                        Convert.ToByte(arrary[0]),
                        Convert.ToByte(arrary[1]),
                        Convert.ToByte(arrary[2]),
                        Convert.ToByte(arrary[3])
                    });

                if ((int)socketHandle <= 0)
                {
                    return false;
                }

                // Throws if GeneratePLUFile has not yet filled PluList; the outer catch logs it
                // and the method returns false.
                var plu = PluList.ToArray();
                if (plu.Length > 0)
                {
                    // Moves four records at a time because each transfer call takes exactly four;
                    // 10 records go as 0-3, 4-7, then 8-9 with two empty records added.
                    for (int i = 0; i < plu.Length; i = i + 4)
                    {
                        var arr = plu.Skip(i).Take(4).ToArray();

                        if (arr.Length < 4)
                        {
                            List<ebls.TPlu> plus = arr.ToList();
                            for (int j = 0; j < 4 - arr.Length; j++)
                            {
                                // Padding records are default TPlu values with null arrays and
                                // zero numbers.
                                plus.Add(new ebls.TPlu() { });
                            }
                            arr = plus.ToArray();
                        }

                        int ret = ebls.PMbsTransferPLUCluster(socketHandle, arr);
                        // After a failure the handle is disconnected and the upload stops.
                        if (ret != 0)
                        {
                            logger.Info("佰伦斯下传传输商品失败");
                            ebls.PMbsDisConnectEx(socketHandle);
                            return false;
                        }
                    }
                }

                if (HotkeyList.Count > 0)
                {
                    // Slot i holds the code for key i+1, and 0 means the key is left empty.
                    var codes = new int[240];

                    foreach (var d in HotkeyList)
                    {
                        var str = d.ToString();
                        // Only the last three digits pick the key; 12045 goes to key 45, stored at
                        // slot 44. Index 0 and values 241 to 999 are dropped.
                        if (str.Length > 3)
                        {
                            str = str.Substring(str.Length - 3);
                        }

                        var index = Convert.ToInt32(str);
                        if (index <= 240 && index > 0)
                        {
                            // When two codes map to the same key, the one later in HotkeyList
                            // wins.
                            codes[index - 1] = d;
                        }
                    }

                    try
                    {
                        // The saved table fills every slot the new table leaves at 0, so keys from
                        // earlier uploads persist; new slot 5 = 0 with saved 1005 keeps 1005.
                        var folder = Global.Instance.MBLFileDataPath;

                        if (!Directory.Exists(folder))
                        {
                            Directory.CreateDirectory(folder);
                        }

                        var fullName = Path.Combine(folder, "hotkey.txt");

                        if (!File.Exists(fullName))
                        {
                            // On the first upload the file is simply written, with nothing to
                            // merge.
                            File.WriteAllText(fullName, JsonUtils.Serialize(codes), Encoding.GetEncoding("GB2312"));
                        }
                        else
                        {
                            try
                            {
                                var text = File.ReadAllText(fullName, Encoding.GetEncoding("GB2312"));
                                if (!string.IsNullOrWhiteSpace(text))
                                {
                                    var tmpCodes = JsonUtils.Deserialize<List<int>>(text);

                                    if (tmpCodes != null && tmpCodes.Count > 0)
                                    {
                                        // Slots are matched by position, so the file is expected
                                        // to hold the 240-entry array this method writes.
                                        for (int i = 0; i < tmpCodes.Count; i++)
                                        {
                                            if (codes[i] == 0 && tmpCodes[i] != 0)
                                            {
                                                codes[i] = tmpCodes[i];
                                            }
                                        }

                                        File.WriteAllText(fullName, JsonUtils.Serialize(codes), Encoding.GetEncoding("GB2312"));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A read or parse failure is logged and the upload goes on with
                                // the new table only, leaving the file as it was.
                                logger.Error(ex.Message, "保存或获取MBL热键内容异常");
                            }
                        }

                        // Sent only after every PLU group went through; a failure above has
                        // already returned.
                        int ret = ebls.PMbsTransferHotkey(socketHandle, codes);
                        if (ret != 0)
                        {
                            logger.Info("佰伦斯传输热键失败");
                            ebls.PMbsDisConnectEx(socketHandle);
                            success = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "佰伦斯下传发生异常:" + ex);
                        return false;
                    }
                }

                // Disconnects on the success path; the failure paths above disconnect before
                // returning.
                if (success)
                {
                    ebls.PMbsDisConnectEx(socketHandle);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "佰伦斯下传发生异常");
                success = false;
            }

            return success;
        }
    }
}
