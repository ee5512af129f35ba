/*
 * Runs the point-of-sale program's start-up and shutdown. Main installs global exception handlers,
 * initialises the SQLite file data\estore.s3db and takes a named mutex, so only the first process
 * continues while a later one brings the running window forward. The first process configures the
 * embedded Chromium runtime; Startup then runs a splash-screen sequence of device, data and schema
 * checks, shows a login dialog and, on success, runs the main form. AutoUpdateDatabase adds
 * missing columns through CreateTableField and replays embedded JSON scripts parsed by
 * ParseDbMigrate, then saves the version reached. After the main form closes, devices and jobs are
 * stopped and the process either restarts or kills itself.
 */
using Chromium;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.PosTerminal;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Template;
using NetDimension.NanUI;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX
{
    static class Program
    {
        /// <summary>
        /// Shared by the scan-box connect and disconnect handlers registered in Startup; other log
        /// calls fetch a logger each time.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();
        #region 应用程序的主入口点。

        #region 变量
        /// <summary>
        /// Win32 ShowWindow command values passed to ShowWindowAsync as its cmdShow argument.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_NORMAL = 1;
        private const int SW_MAXIMIZE = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;
        /// <summary>
        /// Held by the first process for its whole life; Startup releases and disposes it only on
        /// the restart path, so the relaunched process can take ownership again.
        /// </summary>
        public static Mutex mutex = null;
        #endregion

        #region 动态库
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Together with CatchException mode, exceptions on the UI thread go to
            // ApplicationThreadException and the message loop keeps running, instead of reaching
            // the domain-wide handler.
            Application.ThreadException += ApplicationThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            TaskScheduler.UnobservedTaskException += TaskSchedulerUnobservedTaskException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

            // Sets the zh-CN culture, which governs number and date formatting on this thread,
            // including the decimal parsing and formatting of version numbers further down.
            Application.CurrentCulture = CultureInfo.GetCultureInfo("zh-CN");
            // Logging is set up before any database work so that failures in the steps below can
            // be recorded.
            NLogUtils.InitLogger();

            //1.初始化空数据库
            var dbFullName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") + @"\estore.s3db";
            // Whether the file existed is checked before initialisation, so a failed run can tell
            // a file it created itself from one that was already there.
            var dbExisted = File.Exists(dbFullName);
            try
            {
                InitData.InitDataBase();
            }
            catch (Exception e)
            {
                // Only a file created by this failed attempt is deleted, so the next start begins
                // from scratch; an existing database is left untouched.
                if (!dbExisted && File.Exists(dbFullName))
                {
                    File.Delete(dbFullName);
                }

                LogManager.GetCurrentClassLogger().Info(e.Message);
                MessageBox.Show("初始化数据库失败,即将退出...");
                return;
            }

            try
            {
                // Runs on every start, outside the version-gated migration, so this column exists
                // even when no upgrade is due; the failure is only logged here, and start-up
                // continues.
                CreateTableField("pos_authc", "authcKey", "''", "varchar(1024)");
                //删除废旧目录
                var delDirb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Images/ScreenPayMarketing");
                if (Directory.Exists(delDirb)) Directory.Delete(delDirb, true);

                var delDird = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ViceScreenPlayVoice");
                if (Directory.Exists(delDird)) Directory.Delete(delDird, true);
            }
            catch(Exception e)
            {
                LogManager.GetCurrentClassLogger().Info(e.Message);
            }
            

            bool isRun;
            // initiallyOwned is true, and isRun receives whether the mutex was newly created, so
            // it is true only in the first process that uses this product name.
            mutex = new Mutex(true, Application.ProductName, out isRun);
            //程序正在运行
            if (isRun) 
            {
                // Handed to Bootstrap.Load below; it turns off Chromium logging (a log path is
                // still set), places the cache under logs/cache and points Chromium at a separate
                // browser subprocess executable.
                Action<CfxSettings> initializeCfxSettingsAction = (CfxSettings settings) =>
                {
                    settings.LogSeverity = CfxLogSeverity.Disable;
                    settings.CachePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"logs/cache/");
                    settings.LogFile = Path.Combine(settings.CachePath, @"paidui.log");
                    settings.AcceptLanguageList = "zh-CN";
                    settings.Locale = "zh-CN";
                    settings.UserAgent = "PELLABEX Browser/" + CfxRuntime.GetCefVersion();

                    settings.BrowserSubprocessPath = Path.Combine(Application.StartupPath, "PELLABEX.NUI.Browser.exe");
                };

                // Adds Chromium switches that turn off web security checks and GPU use, bypass any
                // proxy and share one renderer process per site.
                Action<CfxCommandLine> initializeCommandLineAction = (CfxCommandLine commandLine) =>
                {
                    commandLine.AppendSwitch("disable-web-security");
                    commandLine.AppendSwitch("process-per-site");
                    commandLine.AppendSwitchWithValue("disable-gpu", "1");
                    commandLine.AppendSwitchWithValue("no-proxy-server", "1");
                };

                // Global.Instance.ChromiumRuntime ends up true only when both PrepareRuntime and
                // Bootstrap.Load succeed; Startup runs in either case.
                if (ChromiumStartupSettings.PrepareRuntime())
                {
                    if (Bootstrap.Load(initializeCfxSettingsAction, initializeCommandLineAction))
                    {
                        //4.初始化成功
                        Global.Instance.ChromiumRuntime = true;

                    }
                    else
                    {
                        //4.初始化失败
                        Global.Instance.ChromiumRuntime = false;
                    }
                }
                else
                {
                    //4.初始化失败
                    Global.Instance.ChromiumRuntime = false;
                }

                Startup();

                return;
            }
            else 
            {
                // A second process does no further start-up: it maximises the other copy's main
                // window and brings it forward, then Main returns.
                var instance = Instance();
                if (instance != null)
                {
                    ShowWindowAsync(instance.MainWindowHandle, SW_MAXIMIZE);
                    SetForegroundWindow(instance.MainWindowHandle);
                }
            }
        }

        /// <summary>
        /// Runs in the first process only; the order matters, because the schema migration must
        /// finish before ReloadConfig and the scheduled jobs, and the login must succeed before the
        /// main form is built.
        /// </summary>
        static void Startup() 
        {
            #region 启动屏幕
            SplashScreen.ShowSplashScreen();
            #endregion
            #region 外部助手检测
            SplashScreen.SetStatus("检测本机网络连接...");

            // Not awaited: the helper services are stopped and the network probe runs in the
            // background, so Global.Instance.Online may still be unset while the checks below
            // proceed.
            Task.Factory.StartNew(() =>
            {
                AISteelyardUtil.KillAllService();

                BarcodeScaleUtils.KillBarcodeScaleService();

                //1.校验是本机网络是否开通
                Global.Instance.Online = HttpClientUtils.IsAvailable();
            });

            #endregion
            #region 重启标记
            // Cleared at each start; something else sets it before the main form closes to ask for
            // the relaunch handled at the end of this method.
            Global.Instance.Restart = false;
            #endregion
            #region 设备自检
            SplashScreen.SetStatus("设备自检中...");
            DeviceUtils.Instance.Setup();
            #endregion
            #region 数据库自检
            SplashScreen.SetStatus("数据自检中...");
            InitUtils.Instance.DBHealthCheck();
            #endregion

            #region 清理历史交易数据
            SplashScreen.SetStatus("数据空间清理...");

            //清理历史订单数据
            InitUtils.Instance.CleanHistoryData();
            //清理历史订单目录文件
            InitUtils.Instance.CleanHistoryOrderFile();

            #endregion

            #region 数据库更新
            SplashScreen.SetStatus("检测数据库版本...");

            //3.数据升级
            if (AutoUpdateDatabase())
            {
                MessageBox.Show("数据更新失败,即将退出...");
                SplashScreen.CloseForm();
                return;
            }
            // Configuration is reloaded after the migration, so it is read from the upgraded
            // tables.
            Global.Instance.ReloadConfig();
            SplashScreen.SetStatus("数据更新成功...");
            #endregion

            #region 启动计划任务

            SplashScreen.SetStatus("数据计划任务...");
            JobUtils.Startup();
            LogUtils.StartUp();

            #region 弹窗端启动初始化扫码盒子
            UsbCodeScanBoxApi.OnConnected += () =>
            {
                logger.Info("EPOS连接扫码盒子");
            };
            UsbCodeScanBoxApi.OnDisconnected += () =>
            {
                logger.Info("扫码盒子断开连接");
            };
            // The two handlers are attached before OpenDevice, so a connection made while opening
            // is already logged.
            UsbCodeScanBoxApi.OpenDevice();
            #endregion

            #endregion
            #region 弹出登陆界面
            var screenForm = new LoginForm();

            // The login form's handle is read before ShowDialog, which creates the window early so
            // it can be maximised and brought to the front.
            ShowWindowAsync(screenForm.Handle, SW_MAXIMIZE);
            SetForegroundWindow(screenForm.Handle);

            // The splash is hidden while the login dialog is open and shown again at 0.6 opacity
            // once the login succeeds.
            SplashScreen.SetOpacity(0);

            if (System.Windows.Forms.DialogResult.OK == screenForm.ShowDialog())
            {
                SplashScreen.SetStatus("正在加载中,请稍候...");
                SplashScreen.SetOpacity(0.6);
                var watch = Stopwatch.StartNew();
                Thread.Sleep(50);

                // Polls every 50 ms with no time limit until the product cache reports ready, so
                // start-up waits here however long the load takes.
                while (!DataCacheManager.ProductCacheIsOk)
                {
                    SplashScreen.SetStatus("正在加载商品数据...");
                    Thread.Sleep(50);
                }

                MainForm = new DefaultTemplate();
                // The main form is cached, maximised and brought to the front before the splash
                // closes; Application.Run then blocks until the form closes.
                MainForm.Cache();
                ShowWindowAsync(MainForm.Handle, SW_MAXIMIZE);
                SetForegroundWindow(MainForm.Handle);
                SplashScreen.CloseForm();

                Application.Run(MainForm);
            }

            #region 退出程序
            // Runs after the main form closes and also when the login is cancelled, releasing the
            // printer queue, the scale, the serial terminal, MQTT and the scheduled jobs.
            PrinterQueue.Instance.Clear();
            LogManager.GetCurrentClassLogger().Info("清空打印队列");
            WeightUtils.Instance.CloseEngine();
            LogManager.GetCurrentClassLogger().Info("关闭秤连接");
            PosTerminalApi.Instance.CloseSerialPort();
            LogManager.GetCurrentClassLogger().Info("关闭外接终端设备");
            MqttClientUtils.Instance.Stop();
            JobUtils.Stop();
            LogManager.GetCurrentClassLogger().Info("关闭计划任务");




            #endregion
            #region 程序重启
            if (Global.Instance.Restart)
            {
                // The mutex is released before Application.Restart; otherwise the new process
                // would find it taken and only bring this window forward instead of starting.
                mutex.ReleaseMutex();
                mutex.Dispose();
                mutex = null;
                Application.Exit();
                Application.Restart();
            }
            else Process.GetCurrentProcess().Kill();
            #endregion

            #endregion
        }

        /// <summary>
        /// 检测EPOS是已否运行实例
        /// </summary>
        /// <returns></returns>
        private static Process Instance()
        {
            // Candidates are processes with the same name but a different Id; the first one whose
            // main module path matches is returned, or null if none does.
            Process current = Process.GetCurrentProcess();
            Process[] list = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in list)
            {
                if (process.Id != current.Id)
                {
                    // This compares the other process's path with this assembly's location, so
                    // only a copy of the same program returns.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Set only in Startup after a successful login, so it is null before then and when the
        /// login is cancelled.
        /// </summary>
        public static DefaultTemplate MainForm
        {
            get;
            private set;
        }
        #endregion

        #region 自动数据库更新
        /// <summary>
        /// Returns true when an error occurred. The build version is turned into a decimal,
        /// major*100+minor plus the third part as a fraction: ProductVersion "3.5.2" gives 305.2.
        /// It is compared with the DbVersion stored in the newest ApplicationVersion row, and when
        /// newer the method adds columns, backs up the file and runs the embedded scripts for each
        /// whole version number in between.
        /// </summary>
        private static bool AutoUpdateDatabase()
        {
            bool isErr = false;
            decimal registryVersion = 1;
            decimal dbVersion = 1;
            ApplicationVersion entity = null;
            try
            {
                //获取当前版本
                string[] vers = Application.ProductVersion.Split('.');
                int major = 0;
                int.TryParse(vers[0], out major);

                int minor = 0;
                int.TryParse(vers[1], out minor);
                registryVersion = major * 100 + minor;
                if (vers.Length >= 3)
                {
                    // A third part of 10 reads as .10 and compares equal to .1, so the check
                    // below also compares the versions themselves.
                    registryVersion = TryConvertUtil.ToDecimal(registryVersion + "." + vers[2]);
                }

                var version = Application.ProductVersion;
                ApplicationVersion dbVersions = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    dbVersions = db.Query<ApplicationVersion>()
                        .OrderByDescending(x => x.ModifyDate).FirstOrDefault();
                }
                // With no row yet, a new record with AppVersion "0.0.1" and DbVersion "1" is used,
                // so a fresh database counts as version 1 and gets upgraded; the finally block
                // saves it.
                if (dbVersions == null)
                {
                    dbVersions = new ApplicationVersion();

                    dbVersions.Id = IdWorkerUtils.Instance.NextId();
                    dbVersions.AppVersion = "0.0.1";
                    dbVersions.DbVersion = "1";
                }
                entity = dbVersions;

                //数据库当期版本
                dbVersion = TryConvertUtil.ToDecimal(dbVersions.DbVersion);

                string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"data\estore.s3db");
                // A single backup slot: every upgrade overwrites the same data\backup\estore.s3db
                // copy.
                string bakPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format(@"data\backup\estore.s3db"));
                string dirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"data\backup");
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                Version appVer, storedVer;
                // Example: app "3.5.10" against stored AppVersion "3.5.9" and DbVersion "305.9"
                // gives 305.1 > 305.9, which is false, while Version 3.5.10 > 3.5.9 is true, so
                // the upgrade still runs. Build is clamped to 0 because Version.Build is -1 when a
                // version has only two parts.
                if (registryVersion > dbVersion || (Version.TryParse(version, out appVer) && Version.TryParse(dbVersions.AppVersion, out storedVer) && new Version(appVer.Major, appVer.Minor, Math.Max(appVer.Build, 0)) > new Version(storedVer.Major, storedVer.Minor, Math.Max(storedVer.Build, 0))))
                {
                    // Each call adds its column only when the table's CREATE statement lacks the
                    // name; an exception from any of them ends the upgrade through the catch
                    // below.
                    CreateTableField("pos_pay_mode", "moneyBoxFlag", "0", "INT");

                    CreateTableField("pos_order", "smallChangeAmount", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_promotion_product", "dayNumLimit", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_promotion_product", "allNumLimit", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_shiftover_ticket_cash", "smallChangeAmount", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_member_point_rule", "memberProGoodsFlag", "0", "INT");

                    CreateTableField("pos_barcode_scale_item", "groupName", "''", "VARCHAR(24)");

                    CreateTableField("pos_barcode_scale_item", "enableScale", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "enableFillScaleCode", "1", "INT");
                    CreateTableField("pos_barcode_scale_item", "enableDownloadPromotionPrice", "1", "INT");
                    CreateTableField("pos_barcode_scale_item", "enabledAutoTransfer", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "autoTransferTime", "30", "INT");
                    CreateTableField("pos_barcode_scale_item", "autoTransferMd5", "''", "VARCHAR(50)");

                    CreateTableField("pos_promotion_ticket", "multipleFlag", "0", "INT");

                    CreateTableField("pos_online_pay_log", "description", "''", "VARCHAR(64)");


                    CreateTableField("pos_product_spec", "colorId", "''", "VARCHAR(24)");
                    CreateTableField("pos_product_spec", "sizeId", "''", "VARCHAR(24)");
                    CreateTableField("pos_product_spec", "specCode", "''", "VARCHAR(32)");
                    CreateTableField("pos_product", "colorSizeFlag", "0", "INT");
                    CreateTableField("pos_product", "specNoRule", "0", "INT");
                    CreateTableField("pos_product", "colorIds", "''", "VARCHAR(256)");
                    CreateTableField("pos_product", "sizeIds", "''", "VARCHAR(256)");
                    CreateTableField("pos_product", "extendInfo", "''", "text");

                    CreateTableField("pos_product_category", "visiable", "1", "BOOLEAN");

                    CreateTableField("pos_printer_item", "printBmpTicket", "0", "INT");

                    CreateTableField("pos_card_recharge_order", "memberNo", "''", "VARCHAR(64)");

                    CreateTableField("pos_promotion_ticket", "scheduleName", "''", "VARCHAR(256)");
                    CreateTableField("pos_promotion_ticket", "confirmStatus", "''", "INT");

                    CreateTableField("pos_worker", "giftLimit", "1", "INT");

                    CreateTableField("pos_member_card_type", "validType", "1", "INT");
                    CreateTableField("pos_member_card_type", "ValidDays", "0", "INT");
                    CreateTableField("pos_member_card_type", "limitPayAmount", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_member_card_type", "enabledLimitPayAmount", "0", "INT");
                    CreateTableField("pos_member_card_type", "limitPayAmountType", "1", "INT");

                    CreateTableField("pos_order", "AftSmallAmount", "0.00", "DECIMAL(24,4)");


                    CreateTableField("pos_payment_parameter", "isOem", "0", "INT");
                    CreateTableField("pos_payment_parameter", "deviceSns", "''", "TEXT");
                    CreateTableField("pos_payment_parameter", "terminalType", "0", "INT");


                    //1.备份数据库
                    File.Copy(dbPath, bakPath, true);
                    //2.删除、更新指定数据库表
                    Action<int> action = (ver) =>
                    {
                        // Looks for an embedded resource named "<namespace>.data.db_<ver>.txt"; a
                        // version without a resource is skipped without a message.
                        string resourceName = "data.db_" + ver + ".txt";
                        var nameSpace = MethodInfo.GetCurrentMethod().DeclaringType.Namespace;
                        var assembly = Assembly.GetExecutingAssembly();
                        var fullName = nameSpace + "." + resourceName;
                        Tuple<bool, ConcurrentQueue<string>> result = null;
                        using (Stream stream = assembly.GetManifestResourceStream(fullName))
                        {
                            if (stream == null)
                            {
                                return;
                            }
                            LogManager.GetCurrentClassLogger().Info("发布数据库更新<{0}>", resourceName);
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                string content = reader.ReadToEnd();
                                result = ParseDbMigrate(content);
                            }
                        }

                        if (result != null && result.Item1)
                        {
                            var queue = result.Item2;

                            if (queue == null)
                            {
                                return;
                            }

                            // Each statement runs on its own under Global.Instance.SyncLock; a
                            // failing one is logged and the loop moves on, so later statements
                            // still run and the version is still saved.
                            foreach (var q in queue)
                            {
                                try
                                {
                                    lock (Global.Instance.SyncLock)
                                    {
                                        SqliteUtils.Execute(q);
                                    }
                                }
                                catch (Exception e)
                                {

                                    LogManager.GetCurrentClassLogger().Info(q);
                                    if (e.Message.Contains("duplicate column name"))
                                    {
                                        LogManager.GetCurrentClassLogger().Error(e, "列名升级失败,已存在");
                                    }
                                    else
                                    {
                                        LogManager.GetCurrentClassLogger().Error(e, "数据库升级异常");
                                    }

                                }
                            }
                        }
                    };

                    // Runs the scripts for every whole version above the stored one. From 304.1 to
                    // 305.2 the loop runs only action(305), named data.db_305.txt.
                    for (int i = (int)dbVersion + 1; i <= (int)registryVersion; i++)
                    {
                        action(i);
                    }

                    // When only the fractional part changed (305.1 to 305.2) the loop above runs
                    // nothing, so the current whole version's script is replayed; statements that
                    // fail, such as a column that already exists, are logged above and the rest
                    // still run.
                    if ((int)dbVersion == (int)registryVersion)
                    {
                        action((int)registryVersion);
                    }
                }
            }
            catch (Exception ex)
            {
                isErr = true;
                LogManager.GetCurrentClassLogger().Error(ex, "数据库升级异常");

            }
            finally
            {
                // Also runs when the version check found nothing to do, so the stored AppVersion
                // and DbVersion are rewritten on every successful start; after an error the old
                // versions stay in place.
                if (!isErr)
                {
                    entity.AppVersion = Application.ProductVersion;
                    entity.DbVersion = registryVersion.ToString();

                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                db.Save(entity);
                                tran.Complete();
                            }
                        }
                    }
                }

                //刷新OpenApi
                PELLABEX.Common.Utils.OpenApiUtils.Instance.Refresh();
            }
            return isErr;
        }

        /// <summary>
        /// 创建数据库-表格-字段
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="fieldType">字段数据类型</param>
        private static void CreateTableField(string tableName, string fieldName, string defaultValue, string fieldType)
        {
            // Presence is tested with LIKE on the table's stored CREATE statement, so a name found
            // anywhere in that text, even inside a longer column name, counts as present and no
            // column is added.
            try
            {
                var dataSet = PELLABEX.Common.Utils.SqliteUtils.Query(@"select * from sqlite_master where name = '" + tableName + "' and sql like '%" + fieldName + "%';", "sqlite_master");
                // The column is added only when the query returned a table and that table has no
                // matching row; an empty DataSet adds nothing.
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count == 0)
                {
                    var result = PELLABEX.Common.Utils.SqliteUtils.Execute(@"ALTER TABLE " + tableName + " ADD COLUMN " + fieldName + " " + fieldType + " DEFAULT " + defaultValue + ";");
                    if (!result)
                    {
                        LogManager.GetCurrentClassLogger().Error("新增 " + tableName + " 表字段 " + fieldName + " 失败");
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e, "数据库新增新增 " + tableName + " 表字段 " + fieldName + " 失败");
                // After logging, the exception is thrown again, so AutoUpdateDatabase catches it
                // and reports failure, while the call in Main only logs it.
                throw e;
            }

        }


        /// <summary>
        /// 解析数据更新文件
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        private static Tuple<bool,ConcurrentQueue<string>> ParseDbMigrate(string json)
        {
            // Expects a JSON object of the form {"global":{"all":[...statements...]}}; missing
            // keys give (true, empty queue), and a parse error gives (false, null), which the
            // caller skips.
            Tuple<bool, ConcurrentQueue<string>> result = null;
            try
            {
                var sqlArray = new ConcurrentQueue<string>();
                var queue = DynamicJson.Parse(json);
                if (queue != null)
                {
                    if (queue.IsDefined("global"))
                    {
                        var global = queue["global"];
                        if (global.IsDefined("all"))
                        {
                            var all = global["all"];
                            foreach (var sql in all)
                            {
                                sqlArray.Enqueue(sql);
                            }
                        }
                    }
                }
                result = new Tuple<bool, ConcurrentQueue<string>>(true, sqlArray);
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e, "数据库升级文件格式错误");
                result = new Tuple<bool, ConcurrentQueue<string>>(false, null);
            }
            return result;
        }

        #endregion

        #region 异常捕捉
        private static void TaskSchedulerUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "TaskSchedulerUnobservedTaskException");
            Global.Instance.BugReport(e.Exception, "POS-X86");
            // Marking the exception observed stops the runtime from rethrowing it under its
            // unobserved-task escalation policy.
            e.SetObserved();
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "ApplicationThreadException");
            // The exception is logged and reported, and the message loop keeps running afterwards.
            Global.Instance.BugReport(e.Exception, "POS-X86");
        }


        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case the `as` cast yields null,
            // and null is what gets logged and reported.
            LogManager.GetCurrentClassLogger().Error(e.ExceptionObject as Exception, "CurrentDomainUnhandledException");
            Global.Instance.BugReport(e.ExceptionObject as Exception, "POS-X86");
        }
        #endregion


    }
}
