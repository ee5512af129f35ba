/*
 * Prepares item records for a network label scale and sends them through the native SMDll API.
 * GeneratePLUFile turns the product list into SMPluFIle structures and stores them as JSON in
 * plu.txt under Global.Instance.SiGangFileDataPath. Upload reads that file back, connects on a
 * port derived from the scale's address, sends each record and disconnects in a finally block.
 * Init empties the same folder, so it must run before generation and not between generation and
 * Upload; TestConnect checks reachability with a ping only.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Runtime.InteropServices;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    public class SIGANGBarcodeScale : IBarcodeScale
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates the data folder if needed and deletes its top-level files. Any failure is only
        /// logged, so the caller gets no signal.
        /// </summary>
        public void Init()
        {
            try
            {
                if (!Directory.Exists(Global.Instance.SiGangFileDataPath))
                {
                    Directory.CreateDirectory(Global.Instance.SiGangFileDataPath);
                }
                string[] files = Directory.GetFiles(Global.Instance.SiGangFileDataPath);
                if (files.Count() > 0)
                {
                    foreach (var file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "寺岗秤初始化异常");
            }
        }

        public bool CheckDll()
        {
            try
            {
                string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMScaleAPI.dll");
                return File.Exists(dllPath);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检查寺岗dll发生异常");
                return false;
            }
        }

        /// <summary>
        /// 生成寺岗熱鍵黏附
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public bool GenerateHotKeyFile(List<ProductExt> dataSource)
        {
            // No hot-key file is produced for this scale type; the method returns true.
            bool result = false;
            try
            {
                result = true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成寺岗HOTKEY文件异常");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 生成寺岗PLU文件
        /// </summary>
        /// <param name="barcodeScaleItem"></param>
        /// <param name="dataSource"></param>
        /// <param name="barcodeType"></param>
        /// <param name="barcodeSign"></param>
        /// <param name="amountPrecision"></param>
        /// <param name="weightPrecision"></param>
        /// <returns></returns>
        public bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign,
            int amountPrecision, int weightPrecision, bool isNew = false)
        {
            // Returns false and writes nothing when the list is null or empty. Otherwise every
            // product becomes one record, in list order, with no filter on barcode length.
            bool result = false;
            try
            {
                if (dataSource != null && dataSource.Count > 0)
                {
                    SMPluFIle[] pluFIles = new SMPluFIle[dataSource.Count];
                    int index = 0;
                    foreach (var product in dataSource)
                    {
                        // Each record starts as a default struct passed through Initialize before
                        // its fields are set.
                        SMPluFIle plu = default(SMPluFIle);
                        plu.Initialize();
                        // The PLU number is the first six characters of the barcode, parsed by
                        // StringUtils.GetInt; barcode 1234567 gives 123456.
                        string pluNo = product.BarCode;
                        if (pluNo.Length > 6)
                        {
                            pluNo = pluNo.Substring(0, 6);
                        }
                        plu.PLUNo = StringUtils.GetInt(pluNo);
                        // WeightWay 1 maps to WeightUnit 0, and any other value maps to 1.
                        plu.WeightUnit = product.WeightWay == 1 ? 0 : 1;
                        plu.UPriceOverride = 0;
                        // The special price goes through DecimalUtils.Yuan2Fen and then
                        // StringUtils.GetInt to become the integer unit price.
                        plu.UPrice = StringUtils.GetInt(DecimalUtils.Yuan2Fen(product.SpecialPrice));
                        plu.LabelFormat1 = 17;
                        // The label format is fixed at 17. The bar format is 5 for fixed-weight
                        // items and 25 for every other barcode type.
                        if (barcodeType == BarCodeTypeEnum.定重商品)
                        {
                            plu.BarFormat = 5;
                        }
                        else
                        {
                            plu.BarFormat = 25;
                        }
                        // The custom barcode prefix is parsed to an integer and stored in both
                        // EANFlags and MG.
                        plu.EANFlags = StringUtils.GetInt(barcodeSign);
                        // The item code is always ten characters: shorter barcodes are padded with
                        // trailing zeros and longer ones are cut. For example, 12345 becomes
                        // 1234500000.
                        string itemCode = product.BarCode.PadRight(10, '0');
                        if (itemCode.Length > 10)
                        {
                            itemCode = itemCode.Substring(0, 10);
                        }
                        SetBytes(plu.EAN_Data.ItemCode, itemCode);
                        plu.EAN_Data.BarCodeType = 0;
                        plu.EAN_Data.BarRightData = 0;
                        plu.MG = StringUtils.GetInt(barcodeSign);
                        // SBDate takes the valid-days count. UBDate and all discount dates, times
                        // and limits are zero, with DisType 3 and MarkDown 1.
                        plu.SBDate = StringUtils.GetInt(product.ValidDays);
                        plu.UBDate = 0;
                        plu.Discount.StartDate = 0;
                        plu.Discount.EndDate = 0;
                        plu.Discount.StartTime = 0;
                        plu.Discount.EndTime = 0;
                        plu.Discount.DisType = 3;
                        plu.Discount.MarkDown = 1;
                        plu.Discount.FirstLIM = 0;
                        plu.Discount.SecondLIM = 0;
                        plu.Discount.Within1stLIM = 0;
                        plu.Discount.Within2ndLIM = 0;
                        plu.Commodity[0].TwsFontSize = 25;
                        // A null name becomes empty, and names longer than 100 characters are cut
                        // to 100. SetBytes may cut the text further to fit the byte array.
                        string name = product.Name ?? string.Empty;
                        if (!string.IsNullOrEmpty(product.Name) && product.Name.Length > 100)
                        {
                            name = name.Substring(0, 100);
                        }
                        SetBytes(plu.Commodity[0].TxtValue, name);
                        pluFIles[index] = plu;
                        index++;
                    }
                    string pluFilePath = Path.Combine(Global.Instance.SiGangFileDataPath, "plu.txt");
                    // The records are stored as JSON so that Upload can rebuild the structs; this
                    // file is the only link between the two methods.
                    File.WriteAllText(pluFilePath, JsonUtils.Serialize(pluFIles), Encoding.UTF8);
                    result = true;
                }
                else
                {
                    result = false;
                    logger.Error("没有可以生成plu的商品");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成寺岗PLU文件异常");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 测试寺冈秤连接状态
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public bool TestConnect(string ipAddress, int port)
        {
            bool bRet = false;
            int handle = 0;
            try
            {

                // The scale counts as reachable after a successful ping alone; no SMDll connection
                // is opened.
                using (Ping p = new Ping())//创建Ping对象p
                {
                    // A reply other than Success returns false. An exception from Send is logged
                    // and gives false.
                    var reply = p.Send(ipAddress);
                    if (reply.Status != IPStatus.Success)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "测试寺岗秤连接异常");
                bRet = false;
            }
            finally
            {
                //先关闭连接句柄
                if (handle > 0)
                {
                    int nRet = SMDll.Disconnect(handle);
                    if (nRet == -1)
                    {
                        logger.Error("测试连接关闭寺岗连接返回状态<{0}>失败", nRet);
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// 寺岗下传数据
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <param name="uploadAll"></param>
        /// <returns></returns>
        public bool Upload(string ipAddress, int port, bool uploadAll)
        {
            // result starts as true and is cleared only by a failed send or an exception. When
            // plu.txt is missing or empty, the method connects, sends nothing and returns true.
            bool result = true;
            int handle = 0;
            try
            {
                string pluFilePath = Path.Combine(Global.Instance.SiGangFileDataPath, "plu.txt");
                string hotKeyPath = Path.Combine(Global.Instance.SiGangFileDataPath, "hotkey.txt");

                // The port comes from the last part of the address, not from the port parameter.
                int ipPort = GetPortFromIP(ipAddress);   //获取ip中的后三个代表的端口号

                // A handle of -1 is treated as a failed connection. Returning here still runs the
                // finally block, which skips Disconnect because the handle is not positive.
                handle = SMDll.Connect(ipAddress, ipPort);
                if (handle == -1)
                {
                    logger.Error("条码秤连接失败，返回值<{0}>", handle);
                    return false;
                }
                if (File.Exists(pluFilePath))
                {
                    logger.Info("寺岗开始下传PLU");
                    string pluFileContent = File.ReadAllText(pluFilePath);
                    if (!string.IsNullOrEmpty(pluFileContent))
                    {
                        // Records are rebuilt from the JSON written by GeneratePLUFile and sent
                        // one at a time by reference.
                        var pluInfos = JsonUtils.Deserialize<SMPluFIle[]>(pluFileContent);
                        foreach (var item in pluInfos)
                        {
                            var pluFIles = item; 
                            int num = Marshal.SizeOf(pluFIles);
                            int ret = SMDll.SendLabelPLU(handle, ref pluFIles);

                            // Any return value other than 6 counts as failure and stops the loop,
                            // so later records are not sent. The method does not undo records that
                            // were already sent.
                            if (ret != 6)
                            {
                                result = false;
                                logger.Error("寺岗条码秤上传plu返回结果为失败:{0}", ret);
                                break;
                            }
                        }
                    }
                    logger.Info("寺岗下传PLU结束");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "寺岗传秤异常");
                result = false;
            }
            finally
            {
                //先关闭连接句柄
                if (handle > 0)
                {
                    // Disconnect is attempted whenever a positive handle was obtained, whether the
                    // upload succeeded, failed or threw. A result of -1 is only logged.
                    int nRet = SMDll.Disconnect(handle);
                    if (nRet == -1)
                    {
                        logger.Error("上传plu关闭寺岗连接返回状态<{0}>失败", nRet);
                    }
                }
            }

            return result;
        }

        public string GetInstallUrl()
        {
            return "https://downloads.example/common/SMScaleAPI.zip";
        }

        /// <summary>
        /// 通过IP解析出连接端口号
        /// </summary>
        /// <param name="szIPAddr"></param>
        /// <returns></returns>
        private int GetPortFromIP(string szIPAddr)
        {
            // Example: an address ending in .45 gives port 2045. Fewer than four dot-separated
            // parts gives 0. A non-numeric fourth part makes int.Parse throw, which the catch in
            // Upload turns into false.
            string[] strIpArray = szIPAddr.Split('.');
            if (strIpArray != null && strIpArray.Length >= 4)
            {
                return 2000 + int.Parse(strIpArray[3]);
            }
            return 0;
        }

        private void SetBytes(byte[] dstbyt, string srcstr)
        {
            // Encodes the text with the system default code page and copies at most the
            // destination's length. Longer text is cut at that byte limit, and bytes past the
            // copied length are left as they were.
            byte[] srcByte = Encoding.Default.GetBytes(srcstr);
            Buffer.BlockCopy(srcByte, 0, dstbyt, 0, Math.Min(srcByte.Length, dstbyt.Length));
        }
    }
}
