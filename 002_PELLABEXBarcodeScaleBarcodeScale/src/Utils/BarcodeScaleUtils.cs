using NLog;
using NPoco;
using PELLABEX.BarcodeScale.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PELLABEX.BarcodeScale.Utils
{
    /// <summary>
    /// Sends the products stored for each barcode scale to it: picks the driver for the scale's
    /// brand, has it write its PLU (and hotkey) files, uploads them and records the outcome on
    /// every product row. Progress goes out as "barcodescale_status:notify" messages.
    /// </summary>
    public class BarcodeScaleUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public const string STATUS_NOTIFY = "barcodescale_status:notify";

        /// <summary>
        /// Process name of the separate barcode-scale assistant program.
        /// </summary>
        private const string ServiceProcessName = "BarcodeScale";

        /// <summary>
        /// Barcode settings handed to the drivers: amount codes with flag "2", prices with 2
        /// decimals and weights with 3.
        /// </summary>
        private const string BarcodeSign = "2";
        private const int AmountPrecision = 2;
        private const int WeightPrecision = 3;

        /// <summary>
        /// Scale id to "an upload to this scale is under way".
        /// </summary>
        public static ConcurrentDictionary<string, bool> _isRunningDic = new ConcurrentDictionary<string, bool>();

        /// <summary>
        /// Set when scales or their products were saved; the auto-transfer loop then reloads them.
        /// </summary>
        public static bool HasUpdateBarcodeScanle = false;

        private static int started = 0;

        /// <summary>
        /// The driver for a brand name (a BarCodeScaleBrandEnum name); null for a brand without
        /// a driver.
        /// </summary>
        private static IBarcodeScale GetBarcodeScale(string brandName)
        {
            BarCodeScaleBrandEnum brand;
            if (!Enum.TryParse(brandName, out brand))
            {
                return null;
            }
            switch (brand)
            {
                case BarCodeScaleBrandEnum.托利多RL00:
                    return new MTBarcodeScaleRL00();
                case BarCodeScaleBrandEnum.寺岗SM系列:
                    return new SIGANGBarcodeScale();
                case BarCodeScaleBrandEnum.佰伦斯系列:
                    return new MBLBarcodeScale();
                case BarCodeScaleBrandEnum.壹佳一:
                    return new YiJiaYiBarcodeScale();
                case BarCodeScaleBrandEnum.大华TM15A:
                    return new DHTMBarcodeScaleTM15A();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The products stored for a scale; empty for none.
        /// </summary>
        public static List<BarcodeScaleItemProduct> LoadItems(BarcodeScaleItem item)
        {
            if (item == null)
            {
                return new List<BarcodeScaleItemProduct>();
            }
            using (Database db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<BarcodeScaleItemProduct>("where scaleItemId = @0", item.Id);
            }
        }

        public static void UpdateBarcodeProduct(List<BarcodeScaleItemProduct> items)
        {
            if (items == null || items.Count == 0)
            {
                return;
            }
            lock (Global.Instance.SyncLock)
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    using (ITransaction trans = db.GetTransaction())
                    {
                        foreach (var x in items)
                        {
                            db.Update(x);
                        }
                        trans.Complete();
                    }
                }
            }
        }

        public static Tuple<bool, string> TestConnect(BarcodeScaleItem item)
        {
            try
            {
                var scale = GetBarcodeScale(item.BrandName);
                if (scale == null)
                {
                    return new Tuple<bool, string>(false, $"不支持的条码秤品牌<{item.BrandName}>");
                }
                if (!scale.CheckDll())
                {
                    return new Tuple<bool, string>(false, "条码秤驱动未安装");
                }
                if (scale.TestConnect(item.IpAddress, GetPort(item)))
                {
                    return new Tuple<bool, string>(true, "连接正常");
                }
                return new Tuple<bool, string>(false, "连接失败");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "检测条码秤状态异常");
                return new Tuple<bool, string>(false, "检测条码秤状态异常");
            }
        }

        /// <summary>
        /// Uploads one scale. products null means the products stored for it; without uploadAll
        /// only those not yet sent to this scale's address go. The running flag is held for the
        /// whole upload.
        /// </summary>
        public static bool DoUpload(BarcodeScaleItem item, bool uploadAll, bool downloadPromotionPrice, List<BarcodeScaleItemProduct> products, List<BarcodeScaleItem> scaleItems)
        {
            bool result = false;
            _isRunningDic[item.Id] = true;
            string title = scaleItems != null && scaleItems.Count > 1
                ? $"[{scaleItems.FindIndex(x => x.Id == item.Id) + 1}/{scaleItems.Count}]<{item.Name}>"
                : $"<{item.Name}>";
            try
            {
                MsgEvent.Send(STATUS_NOTIFY, $"{title}开始下传");
                var scale = GetBarcodeScale(item.BrandName);
                if (scale == null)
                {
                    MsgEvent.Send(STATUS_NOTIFY, $"{title}不支持的条码秤品牌<{item.BrandName}>");
                    return false;
                }
                if (!scale.CheckDll())
                {
                    MsgEvent.Send(STATUS_NOTIFY, $"{title}条码秤驱动未安装，下载地址:{scale.GetInstallUrl()}");
                    return false;
                }
                var rows = products ?? LoadItems(item);
                if (!uploadAll)
                {
                    rows = rows.FindAll(x => x.TransSuccessIp != item.IpAddress);
                }
                // The price sent is the product's sale price (its special price when promotion prices are
                // sent), kept as the row's 传秤价格; a row whose product is not for sale keeps its own.
                var saleProducts = DataCacheManager.GetCanSaleProduct() ?? new List<ProductExt>();
                foreach (var row in rows)
                {
                    var product = saleProducts.Find(x => x.SpecId == row.SpecId);
                    if (product != null)
                    {
                        row.TransPrice = downloadPromotionPrice && product.SpecialPrice > 0 ? product.SpecialPrice : product.SalePrice;
                    }
                }
                var dataSource = rows.Select(ToProductExt).ToList();

                scale.Init();
                string step = "生成PLU文件";
                // The scale barcode setting (电子秤 条码类型): "07" puts the weight in the code, else the amount ("12").
                var barcodeType = DataCacheManager.GetLineSystemSet("STEELYARD", "electronic_code_type") == "07" ? BarCodeTypeEnum.重量码 : BarCodeTypeEnum.金额码;
                bool ok = scale.GeneratePLUFile(item, dataSource, barcodeType, BarcodeSign, AmountPrecision, WeightPrecision, uploadAll);
                if (ok && item.EnableHotKey == 1)
                {
                    step = "生成热键文件";
                    ok = scale.GenerateHotKeyFile(dataSource);
                }
                if (ok)
                {
                    step = "下传";
                    ok = scale.Upload(item.IpAddress, GetPort(item), uploadAll);
                }

                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                foreach (var row in rows)
                {
                    row.TransTime = now;
                    if (ok)
                    {
                        row.TransSuccessIp = item.IpAddress;
                        row.TransFailedIp = string.Empty;
                        row.FailedDescription = string.Empty;
                        row.TransCount++;
                    }
                    else
                    {
                        row.TransFailedIp = item.IpAddress;
                        row.FailedDescription = step + "失败";
                    }
                }
                UpdateBarcodeProduct(rows);

                result = ok;
                MsgEvent.Send(STATUS_NOTIFY, ok ? $"{title}下传成功,共{rows.Count}个商品" : $"{title}{step}失败");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "条码秤下传异常");
                MsgEvent.Send(STATUS_NOTIFY, $"{title}下传异常:{ex.Message}");
                result = false;
            }
            finally
            {
                _isRunningDic[item.Id] = false;
            }
            return result;
        }

        /// <summary>
        /// Once at start: every enabled scale set to auto transfer gets its products when they
        /// changed since the last automatic upload.
        /// </summary>
        public static void AutoTransferBarcodeScale()
        {
            try
            {
                var scales = LoadAutoTransferScales();
                foreach (var scale in scales)
                {
                    AutoTransfer(scale, scales);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "自动传秤异常");
            }
        }

        /// <summary>
        /// Starts the background loop that repeats the automatic upload of each scale every
        /// AutoTransferTime seconds (at least 5). A second call does nothing.
        /// </summary>
        public static void Start()
        {
            if (Interlocked.Exchange(ref started, 1) == 1)
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                var lastRun = new Dictionary<string, DateTime>();
                List<BarcodeScaleItem> scales = null;
                while (true)
                {
                    try
                    {
                        if (scales == null || HasUpdateBarcodeScanle)
                        {
                            HasUpdateBarcodeScanle = false;
                            scales = LoadAutoTransferScales();
                        }
                        foreach (var scale in scales)
                        {
                            DateTime last;
                            if (lastRun.TryGetValue(scale.Id, out last) && (DateTime.Now - last).TotalSeconds < Math.Max(scale.AutoTransferTime, 5))
                            {
                                continue;
                            }
                            lastRun[scale.Id] = DateTime.Now;
                            AutoTransfer(scale, scales);
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "自动传秤异常");
                    }
                    Thread.Sleep(1000);
                }
            }, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Ends the barcode-scale assistant program if it runs, so the till owns the scales.
        /// </summary>
        public static void KillBarcodeScaleService()
        {
            int self = Process.GetCurrentProcess().Id;
            foreach (var process in Process.GetProcessesByName(ServiceProcessName))
            {
                try
                {
                    if (process.Id != self)
                    {
                        process.Kill();
                        logger.Info("结束条码秤服务进程<{0}>", process.Id);
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "结束条码秤服务进程异常");
                }
            }
        }

        private static List<BarcodeScaleItem> LoadAutoTransferScales()
        {
            using (Database db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<BarcodeScaleItem>("where enableScale = @0 and enabledAutoTransfer = @1", 1, 1);
            }
        }

        /// <summary>
        /// Uploads a scale's products when their fingerprint differs from the one of the last
        /// automatic upload, and stores the new fingerprint after a successful one.
        /// </summary>
        private static void AutoTransfer(BarcodeScaleItem scale, List<BarcodeScaleItem> scales)
        {
            bool running;
            if (_isRunningDic.TryGetValue(scale.Id, out running) && running)
            {
                return;
            }
            var rows = LoadItems(scale);
            string md5 = Fingerprint(rows);
            if (md5 == scale.AutoTransferMd5)
            {
                return;
            }
            if (DoUpload(scale, true, scale.EnableDownloadPromotionPrice == 1, rows, scales))
            {
                scale.AutoTransferMd5 = md5;
                scale.LastSyncDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        db.Update(scale);
                    }
                }
            }
        }

        /// <summary>
        /// MD5 of the label fields sent to the scale.
        /// </summary>
        private static string Fingerprint(List<BarcodeScaleItemProduct> rows)
        {
            var fields = rows.Select(x => new object[] { x.SpecId, x.BarCode, x.Name, x.UnitName, x.WeightWay, x.ValidDays, x.TransPrice, x.SteelyardCode });
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fields)));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        private static int GetPort(BarcodeScaleItem item)
        {
            int port;
            int.TryParse(item.Port, out port);
            return port;
        }

        private static ProductExt ToProductExt(BarcodeScaleItemProduct row)
        {
            return new ProductExt
            {
                Id = row.ProductId,
                SpecId = row.SpecId,
                BarCode = row.BarCode,
                Name = row.Name,
                ShortName = row.ShortName,
                UnitName = row.UnitName,
                WeightWay = row.WeightWay,
                ValidDays = row.ValidDays,
                SteelyardCode = row.SteelyardCode,
                SalePrice = row.TransPrice,
                SpecialPrice = row.TransPrice,
            };
        }
    }
}
