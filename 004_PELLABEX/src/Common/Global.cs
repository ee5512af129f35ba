/*
 * Holds process-wide state for the till in one lazily created instance: the logged-in store, the
 * authorisation, the cashier and the shift, plus helpers over a local SQLite file reached through
 * NPoco. Store and Authc load themselves from that database on first read. Reading Store reads
 * Authc first, because the store row is looked up by the authorisation's StoreId. Values from
 * pos_config are cached in a concurrent dictionary on the first lookup and served as text, bool or
 * int, with defaults. IoCContainer maps each registered type to a factory that is called on every
 * request.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using NLog;
using NPoco;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Common
{
    /// <summary>
    /// 全局对象：当前登录的门店、收银员、授权与班次，本地数据库与参数配置
    /// </summary>
    public class Global
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        #region 单例
        private static readonly object _lock = new object();
        private static Global _instance = null;

        public static Global Instance
        {
            get
            {
                // Double-checked locking: the lock is taken only while no instance exists, and the
                // inner check stops two threads that both saw null from creating two instances.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new Global();
                        }
                    }
                }
                return _instance;
            }
        }

        private Global()
        {
            this.Theme = ThemeEnum.默认主题白;
        }
        #endregion

        #region 数据库
        /// <summary>
        /// 数据目录，相对程序目录；收银助手使用 assistant_data
        /// </summary>
        public static string DataDir = "data";

        /// <summary>
        /// 数据目录的完整路径
        /// </summary>
        public static string DataPath
        {
            // Built on every read, so a change to DataDir moves the database file and the
            // connection string for later opens.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataDir); }
        }

        /// <summary>
        /// 本地数据库文件
        /// </summary>
        public static string DataBaseFile
        {
            get { return Path.Combine(DataPath, "estore.s3db"); }
        }

        /// <summary>
        /// 本地数据库的连接串；文件不存在时打开失败，不会生成空库(空库会让 InitData 以为库已建好)
        /// </summary>
        public static string ConnectionString
        {
            get { return string.Format("Data Source={0};Version=3;FailIfMissing=True;", DataBaseFile); }
        }

        /// <summary>
        /// 打开本地数据库，调用方负责释放；连接由 NPoco 按需打开，释放时关闭
        /// </summary>
        public Database OpenDataBase
        {
            // Each read returns a new Database object, so every use gets its own connection and
            // should sit in a using block, as the methods below do.
            get { return new Database(ConnectionString, DatabaseType.SQLite, SqliteFactory.Instance); }
        }

        /// <summary>
        /// 写本地数据库时使用的同步锁
        /// </summary>
        public readonly object SyncLock = new object();
        #endregion

        #region 登录信息
        private StoreInfo _store = null;
        private bool _storeLoaded = false;
        private Authc _authc = null;
        private bool _authcLoaded = false;

        /// <summary>
        /// 授权的门店；第一次读取时从本地库加载
        /// </summary>
        public StoreInfo Store
        {
            get
            {
                // The flag, not a null check, decides whether to load, so a store that is absent
                // stays null without a second query.
                if (!_storeLoaded)
                {
                    try
                    {
                        InstallStoreInfo();
                    }
                    catch (Exception ex)
                    {
                        // A failed load is not retried. Store then reads as its current value
                        // (null on first use) until it is assigned or InstallStoreInfo succeeds.
                        _storeLoaded = true;
                        logger.Warn(ex, "加载门店信息异常");
                    }
                }
                return _store;
            }
            set
            {
                _store = value;
                _storeLoaded = true;
            }
        }

        public Worker Worker { get; set; }

        /// <summary>
        /// 本机的授权；第一次读取时从本地库加载
        /// </summary>
        public Authc Authc
        {
            get
            {
                if (!_authcLoaded)
                {
                    try
                    {
                        InitAuthc();
                    }
                    catch (Exception ex)
                    {
                        // Same rule as Store: after a failure, Authc reads as null with no further
                        // queries.
                        _authcLoaded = true;
                        logger.Warn(ex, "加载授权信息异常");
                    }
                }
                return _authc;
            }
            set
            {
                _authc = value;
                _authcLoaded = true;
            }
        }

        public ShiftLog Shift { get; set; }

        public TenantInfo TenantInfo { get; set; }

        public string WorkerPwd { get; set; }

        public string AppId { get; set; }

        public bool Online { get; set; }

        public bool Restart { get; set; }

        public bool ChromiumRuntime { get; set; }

        public bool EnableVice { get; set; }

        public ThemeEnum Theme { get; set; }

        public ThemeTypeEnum ThemeType { get; set; }

        public CashierMenuItemModeEnum CashierMenuItemMode { get; set; }

        public bool UploadData4Order { get; set; }

        public bool UploadDepositData4Order { get; set; }

        public byte[] card_key_a { get; set; }

        public byte[] card_key_b { get; set; }

        /// <summary>
        /// 小票上附加说明的前后括号
        /// </summary>
        public Tuple<string, string> Additional { get; } = new Tuple<string, string>("(", ")");

        /// <summary>
        /// 服务对象容器
        /// </summary>
        public IoCContainer IoCContainer { get; } = new IoCContainer();

        /// <summary>
        /// 需要下载的数据类型
        /// </summary>
        public List<string> DownloadDataType { get; set; } = new List<string>();

        /// <summary>
        /// 加载授权信息
        /// </summary>
        public void InitAuthc()
        {
            using (var db = OpenDataBase)
            {
                // Takes the first row of pos_authc through the setter, which also marks it loaded.
                // An empty table gives null.
                this.Authc = db.FirstOrDefault<Authc>("select * from pos_authc");
            }
        }

        /// <summary>
        /// 加载授权门店信息
        /// </summary>
        public void InstallStoreInfo()
        {
            // Reading Authc may load it first, so one call here can run both queries.
            var authc = this.Authc;
            if (authc == null)
            {
                // With no authorisation there is no store id to look up, and the setter records
                // null as loaded.
                this.Store = null;
                return;
            }
            using (var db = OpenDataBase)
            {
                this.Store = db.FirstOrDefault<StoreInfo>("select * from pos_store_info where id = @0", authc.StoreId);
            }
        }

        /// <summary>
        /// 授权是否有效：有商户、门店、POS，且登记的是本机(计算机名、硬盘与 CPU 序列号相同)；
        /// 切换租户时清空这些登记项，授权即失效
        /// </summary>
        public bool CheckAuthc(Authc authc)
        {
            if (authc == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(authc.TenantId) || string.IsNullOrEmpty(authc.StoreId) || string.IsNullOrEmpty(authc.PosNo))
            {
                return false;
            }
            var device = DeviceUtils.Instance;
            // Null and empty count as equal on each side. All three values must match exactly,
            // case included.
            return (authc.CompterName ?? string.Empty) == (device.ComputerName ?? string.Empty)
                && (authc.DiskSerialNumber ?? string.Empty) == (device.DiskID ?? string.Empty)
                && (authc.CpuSerialNumber ?? string.Empty) == (device.CpuID ?? string.Empty);
        }

        /// <summary>
        /// 当前收银员是否拥有权限码
        /// </summary>
        public bool HasPermission(string permissionCode)
        {
            if (string.IsNullOrEmpty(permissionCode))
            {
                return true;
            }
            // No cashier, or no permission data, means the permission is denied.
            return this.Worker != null && this.Worker.Permission != null && this.Worker.Permission.Contains(permissionCode);
        }

        /// <summary>
        /// 当前收银员的数据权限(1品牌 2类别 3商品)
        /// </summary>
        public List<string> WorkerDataAuth(string type)
        {
            if (this.Worker == null)
            {
                // No cashier gives an empty list rather than null.
                return new List<string>();
            }
            using (var db = OpenDataBase)
            {
                return db.Fetch<WorkerData>("select * from pos_worker_data where workerId = @0 and type = @1", this.Worker.Id, type).Select(x => x.Auth).ToList();
            }
        }

        /// <summary>
        /// 当前收银员是否拥有价格权限
        /// </summary>
        public bool WorkerPriceAuth(string auth, string type, string groupName)
        {
            if (this.Worker == null)
            {
                return false;
            }
            using (var db = OpenDataBase)
            {
                // True when at least one row matches all four columns.
                return db.ExecuteScalar<int>("select count(1) from pos_worker_data where workerId = @0 and auth = @1 and type = @2 and groupName = @3",
                    this.Worker.Id, auth, type, groupName) > 0;
            }
        }

        /// <summary>
        /// 同上，操作类型与权限组以枚举给出(存库的为小写名称，如 select、price)
        /// </summary>
        public bool WorkerPriceAuth(string auth, PELLABEX.Entity.PermedTypeEnum type, PELLABEX.Entity.PermedPriceEnum groupName)
        {
            // Enum names are lowercased with the invariant culture before the lookup.
            return WorkerPriceAuth(auth, type.ToString().ToLowerInvariant(), groupName.ToString().ToLowerInvariant());
        }
        #endregion

        #region 参数配置
        /// <summary>
        /// Null until the first lookup or reload. A full reload replaces the whole dictionary in
        /// one assignment, so readers see either the old table or the new one.
        /// </summary>
        private ConcurrentDictionary<string, Config> _configs = null;

        /// <summary>
        /// 重新加载参数配置(pos_config)，group 为空时全部重新加载
        /// </summary>
        public void ReloadConfig(string group = null)
        {
            List<Config> list;
            using (var db = OpenDataBase)
            {
                list = string.IsNullOrEmpty(group)
                    ? db.Fetch<Config>("select * from pos_config")
                    : db.Fetch<Config>("select * from pos_config where [group] = @0", group);
            }
            // A group reload edits the current dictionary in place. If nothing is loaded yet, it
            // starts a fresh one that holds only that group, and ConfigValue will not fill the
            // rest since the field is then non-null.
            var configs = string.IsNullOrEmpty(group) || _configs == null ? new ConcurrentDictionary<string, Config>() : _configs;
            if (!string.IsNullOrEmpty(group))
            {
                // The group's entries are removed before the rows are re-added, so a key deleted
                // from the database also disappears here.
                foreach (var key in configs.Where(x => x.Value.Group == group).Select(x => x.Key).ToList())
                {
                    configs.TryRemove(key, out _);
                }
            }
            foreach (var config in list)
            {
                // Rows without a key are skipped. If two rows share a key, the later one wins.
                if (config.Keys != null)
                {
                    configs[config.Keys] = config;
                }
            }
            _configs = configs;
        }

        private string ConfigValue(string key)
        {
            if (_configs == null)
            {
                try
                {
                    // On failure the error is logged, null is returned and _configs stays null, so
                    // the next lookup tries again.
                    ReloadConfig();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "加载参数配置异常");
                    return null;
                }
            }
            Config config;
            // A null or unknown key gives null, which each typed getter turns into its default.
            return key != null && _configs.TryGetValue(key, out config) ? config.Values : null;
        }

        public bool GlobalConfigBoolValue(string key, bool defaultValue = false)
        {
            var value = ConfigValue(key);
            if (string.IsNullOrWhiteSpace(value))
            {
                return defaultValue;
            }
            value = value.Trim();
            // After trimming, 1 or true in any case gives true, and 0 or false gives false.
            // Anything else, such as yes, falls back to the default, as does a blank value.
            if (value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (value == "0" || value.Equals("false", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return defaultValue;
        }

        public string GlobalConfigStringValue(string key, string defaultValue = "")
        {
            var value = ConfigValue(key);
            // A stored empty value is returned as empty, not replaced by the default.
            return value ?? defaultValue;
        }

        public int GlobalConfigIntValue(string key, int defaultValue = 0)
        {
            int result;
            var value = ConfigValue(key);
            // The value is trimmed before parsing, so " 12 " gives 12. Text that is not a whole
            // int in range gives the default.
            return value != null && int.TryParse(value.Trim(), out result) ? result : defaultValue;
        }

        public bool PayRealAmount()
        {
            return GlobalConfigBoolValue("pay_real_amount_except_cash", false);
        }

        public bool ShowBarcode()
        {
            return GlobalConfigBoolValue("show_barcode_enable");
        }

        public bool IsShowUnit()
        {
            return GlobalConfigBoolValue("show_unit_enable");
        }

        public bool IsZeroIgnore()
        {
            return GlobalConfigBoolValue("zero_ignore_enable");
        }

        public bool ShowOrderNo()
        {
            return GlobalConfigBoolValue("show_orderno_enable");
        }

        public bool ShowStock()
        {
            // True only when the style switch is on and the ProductStyleParameter JSON has
            // ShowStock equal to 1. If deserialisation gives null, the comparison is false.
            return GlobalConfigBoolValue("ProductStyleEnable") && JsonUtils.Deserialize<ProductStyleParam>(GlobalConfigStringValue("ProductStyleParameter"))?.ShowStock == 1;
        }

        public bool ShowKg()
        {
            return GlobalConfigBoolValue("show_kg_enable");
        }

        public bool ShowDiscount()
        {
            return GlobalConfigBoolValue("show_discount_enable");
        }

        public bool EnabledColorSize()
        {
            return GlobalConfigBoolValue("system_default_enable_colorsize");
        }
        #endregion

        #region 其它
        /// <summary>
        /// Starts from the tick count modulo 1000, which lies between -999 and 999 because
        /// TickCount can be negative.
        /// </summary>
        private int _payNoSeq = Environment.TickCount % 1000;

        /// <summary>
        /// 重新发起支付时附加在支付单号后的序号
        /// </summary>
        public string NextPayNoSuffix
        {
            // Increments atomically, then takes the absolute value and the last three digits,
            // zero-padded. A counter at 41 becomes 42 and yields "042"; a counter at 999 becomes
            // 1000 and yields "000".
            get { return (Math.Abs(Interlocked.Increment(ref _payNoSeq)) % 1000).ToString("000"); }
        }

        private static string DataFolder(string name)
        {
            // Resolved against the program directory. The folder is created when missing, so each
            // path property can be used at once.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public string MtFileDataPath { get { return DataFolder("mtdata"); } }

        public string SiGangFileDataPath { get { return DataFolder("sigangdata"); } }

        public string DhFileDataPath { get { return DataFolder("dhdata"); } }

        public string MBLFileDataPath { get { return DataFolder("mbldata"); } }

        public string OrderFileDataPath { get { return DataFolder("orders"); } }

        public Color LocationNavBackColor
        {
            // Looked up in the skin configuration for the current Theme on every read, so a theme
            // change shows on the next read.
            get { return SkinConfig.Instance.GetColor(this.Theme, ThemeGroupEnum.Navigation, "location_nav_back_color"); }
        }

        public Color LocationNavSelectedColor
        {
            get { return SkinConfig.Instance.GetColor(this.Theme, ThemeGroupEnum.Navigation, "location_nav_selected_color"); }
        }

        /// <summary>
        /// 本机安装的打印机
        /// </summary>
        public List<string> AvailablePrinters
        {
            get
            {
                var result = new List<string>();
                // Builds a new list on each read, in the order the installed printers are
                // enumerated.
                foreach (string name in PrinterSettings.InstalledPrinters)
                {
                    result.Add(name);
                }
                return result;
            }
        }

        /// <summary>
        /// 系统字体
        /// </summary>
        public Font GetSystemFont(SystemFont font)
        {
            var name = font.Name();
            // Bold depends only on the name containing 加粗, whatever the size part says.
            var style = name.Contains("加粗") ? FontStyle.Bold : FontStyle.Regular;
            var match = Regex.Match(name, @"^\d+");
            if (match.Success)
            {
                // A name that starts with digits sets the size in pixels; for example, 16加粗 gives
                // 16-pixel bold.
                return new Font("微软雅黑", float.Parse(match.Value), style, GraphicsUnit.Pixel);
            }
            // Otherwise the size is in points, chosen by prefix, with 12 when no prefix matches;
            // for example, 大字加粗 gives 14-point bold.
            float size = 12f;
            if (name.StartsWith("小字")) size = 9f;
            else if (name.StartsWith("正常")) size = 12f;
            else if (name.StartsWith("大字")) size = 14f;
            else if (name.StartsWith("超大")) size = 18f;
            else if (name.StartsWith("巨无霸")) size = 24f;
            return new Font("微软雅黑", size, style);
        }

        public void ClearMemory()
        {
            // Forces a full collection and blocks the calling thread until pending finalizers
            // finish.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public void LogError(Exception ex)
        {
            logger.Error(ex);
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        public void BugReport(Exception ex, string title = null)
        {
            logger.Error(ex, title ?? string.Empty);
        }

        /// <summary>
        /// 记录异常, with the source that reported it in the title
        /// </summary>
        public void BugReport(Exception ex, string title, string source)
        {
            // The source goes in brackets before the title: source Print and title failed give
            // [Print]failed.
            BugReport(ex, string.Format("[{0}]{1}", source, title));
        }
        #endregion
    }

    /// <summary>
    /// 服务对象容器：按类型登记与取出
    /// </summary>
    public class IoCContainer
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _factories = new ConcurrentDictionary<Type, Func<object>>();

        public void Register<T>(Func<T> factory) where T : class
        {
            // Registering a type again replaces its factory. The lambda only widens the return
            // type to object.
            _factories[typeof(T)] = () => factory();
        }

        public T GetInstance<T>() where T : class
        {
            Func<object> factory;
            if (_factories.TryGetValue(typeof(T), out factory))
            {
                // The factory runs on every request, so whether callers share one object depends
                // on the factory.
                return (T)factory();
            }
            // Asking for a type that was never registered throws rather than returning null.
            throw new InvalidOperationException("未登记的服务：" + typeof(T).FullName);
        }
    }
}
