/*
 * Starts a single-instance Windows Forms program for a barcode scale assistant. Main installs the
 * global exception handlers, creates or opens the local SQLite database, and hands off to Startup.
 * Startup checks connectivity, sets up devices and migrates the schema through AutoUpdateDatabase.
 * It then either runs the login and main form or, if another copy already holds the named mutex,
 * brings that copy's window forward. The migration adds missing columns through CreateTableField
 * and runs the versioned SQL scripts embedded as resources, which ParseDbMigrate reads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using NPoco;

namespace BarcodeScale
{
    static class Program
    {
        /// <summary>
        /// Window show commands for ShowWindowAsync; Startup passes SW_MAXIMIZE when it brings an
        /// already running copy forward.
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
        /// Named after the product and kept in a static field so the ownership taken in Startup
        /// lasts for the whole life of the process; a second start sees createdNew as false.
        /// </summary>
        public static Mutex mutex;

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary> 
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The data folder is set before anything touches the database, and the handlers below
            // are attached before any work so that failures during initialization are also
            // reported.
            Global.DataDir = "assistant_data";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += ApplicationThreadException;
            // CatchException routes UI thread exceptions to ApplicationThreadException instead of
            // ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            TaskScheduler.UnobservedTaskException += TaskSchedulerUnobservedTaskException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            Application.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");

            // Existence is recorded before InitDataBase so the failure path can tell a file this
            // start created apart from one that was already there.
            var dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assistant_data") + "\\estore.s3db";
            var dbExisted = File.Exists(dbFile);
            try
            {
                //初始化数据库
                InitData.InitDataBase();
            }
            catch (Exception ex)
            {
                // When initialization fails a database file made by this start is deleted so the
                // next start can create it again. The program then exits without starting.
                if (!dbExisted && File.Exists(dbFile))
                {
                    // Only a file created by this failed start is removed; an existing database
                    // with user data is left in place.
                    File.Delete(dbFile);
                }
                LogManager.GetCurrentClassLogger().Info(ex.Message);

                MessageBox.Show("初始化数据库失败,即将退出...");
                return;
            }

            // Logging is set up only after the database opens, so the earlier failure path logs
            // before this call.
            PELLABEX.Common.Utils.NLogUtils.InitLogger();
            try
            {
                // A failure here is logged and ignored; startup goes on whether or not the column
                // could be added.
                CreateTableField("pos_authc", "authcKey", "''", "varchar(1024)");
            }
            catch (Exception exc)
            {
                LogManager.GetCurrentClassLogger().Info(exc.Message);
            }

            // Application.Run inside Startup blocks until the main form closes, so the version
            // line below is written when the program ends, or right away when Startup returns
            // early.
            Startup();
            string asemblyNo = Application.ProductVersion;
            LogManager.GetCurrentClassLogger().Info("外设助手登录版本:" + asemblyNo);
        }

        static void Startup()
        {
            // Records whether the remote service answered, for later code to read through
            // Global.Instance.Online.
            Global.Instance.Online = HttpClientUtils.IsAvailable("ruok_other");

            DeviceUtils.Instance.Setup();
            InitUtils.Instance.DBHealthCheck();
            // AutoUpdateDatabase returns true on failure, so a true result stops startup before
            // the configuration is loaded.
            if (AutoUpdateDatabase())
            {
                MessageBox.Show("数据更新失败,即将退出...");
                return;
            }
            // Configuration is reloaded after the migration so it reads from the upgraded schema.
            Global.Instance.ReloadConfig();

            bool createdNew = false;
            var productName = Application.ProductName;
            // Requests initial ownership; createdNew is true only when no other process already
            // had a mutex with this product name.
            mutex = new Mutex(true, productName, out createdNew);
            if (createdNew)
            {
                // Background jobs start before the login dialog; the main form runs only if the
                // dialog returns OK, and otherwise Startup returns and the process ends.
                JobUtils.Startup();
                RegisterForm frmLogin = new RegisterForm();
                if (frmLogin.ShowDialog() == DialogResult.OK)
                {
                    Application.Run(new DefaultTemplate());
                }
            }
            else
            {
                // In the second copy the earlier window is maximized and focused, and this process
                // then exits without showing any UI.
                var curRunningInstance = Instance();
                if (curRunningInstance != null)
                {
                    ShowWindowAsync(curRunningInstance.MainWindowHandle, SW_MAXIMIZE);
                    SetForegroundWindow(curRunningInstance.MainWindowHandle);
                }
            }
        }

        /// <summary>
        /// Looks for another process with the same process name whose main module path matches this
        /// executable. Forward slashes in the assembly path become backslashes before the exact,
        /// case-sensitive string comparison. Returns null when none is found.
        /// </summary>
        static System.Diagnostics.Process Instance()
        {
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);
            foreach (System.Diagnostics.Process process in processes)
            {
                //Ignore the current process
                if (process.Id != current.Id)
                {
                    //Make sure that the process is running from the exe file.
                    if (System.Reflection.Assembly.GetExecutingAssembly().Location.Replace(
                        "/", "\\") == process.MainModule.FileName)
                    {
                        //Return the other process instance.
                        return process;
                    }
                }
            }
            //No other instance was found, return null.
            return null;
        }

        /// <summary>
        /// Upgrades the database schema to the running program's version and returns true on
        /// failure. The version is encoded as major*100+minor, plus the third part as a fraction,
        /// so "3.5.12" becomes 305.12. Every integer version after the stored one has its embedded
        /// script run in order, and the new version is stored on success.
        /// </summary>
        static bool AutoUpdateDatabase()
        {
            bool failed = false;
            decimal programVersion = decimal.One;
            decimal dbVersion = decimal.One;
            ApplicationVersion applicationVersion = null;
            try
            {
                var version = Application.ProductVersion;
                var verArray = version.Split('.');
                var vH = 0;
                // TryParse leaves 0 in place when a part is not numeric; the code needs at least
                // two parts, because verArray[1] is read without a length check.
                int.TryParse(verArray[0], out vH);
                var vL = 0;
                int.TryParse(verArray[1], out vL);
                programVersion = (vH * 100) + vL;
                if (verArray.Length >= 3)
                {
                    programVersion = TryConvertUtil.ToDecimal(programVersion + "." + verArray[2]);
                }

                version = Application.ProductVersion;
                using (Database database = Global.Instance.OpenDataBase)
                {
                    // The newest record by ModifyDate is treated as the current database version.
                    applicationVersion = database.Query<ApplicationVersion>().OrderByDescending(x => x.ModifyDate).FirstOrDefault();
                }
                // With no stored record, the database is treated as version 1, so the script loop
                // starts at version 2.
                if (applicationVersion == null)
                {
                    applicationVersion = new ApplicationVersion();
                    applicationVersion.Id = IdWorkerUtils.Instance.NextId();
                    applicationVersion.AppVersion = "0.0.1";
                    applicationVersion.DbVersion = "1";
                }
                dbVersion = TryConvertUtil.ToDecimal(applicationVersion.DbVersion);
                var dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"assistant_data\estore.s3db");
                var backupDbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format(@"assistant_data\backup\estore.s3db", ""));
                var backupDbDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"assistant_data\backup");
                if (!Directory.Exists(backupDbDir))
                {
                    Directory.CreateDirectory(backupDbDir);
                }
                // Only a program newer than the stored version triggers column additions, the
                // backup and the scripts; with an equal or lower version the finally block still
                // saves the record.
                if (programVersion > dbVersion)
                {
                    // Each call adds a column only when the table's CREATE text lacks the name, so
                    // repeating them on every upgrade is harmless. An exception thrown by any call
                    // skips the rest, the backup and the scripts, and marks the upgrade failed.
                    CreateTableField("pos_pay_mode", "moneyBoxFlag", "0", "INT");
                    CreateTableField("pos_pay_mode", "giftFlag", "0", "INT");
                    CreateTableField("pos_order", "smallChangeAmount", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_promotion_product", "dayNumLimit", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_promotion_product", "allNumLimit", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_shiftover_ticket_cash", "smallChangeAmount", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_member_point_rule", "memberProGoodsFlag", "0", "INT");
                    CreateTableField("pos_member_point_rule", "cardPointValue", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_barcode_scale_item", "groupName", "''", "VARCHAR(24)");
                    CreateTableField("pos_barcode_scale_item", "enableScale", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "enableFillScaleCode", "1", "INT");
                    CreateTableField("pos_barcode_scale_item", "enableFillBarcodeTakeLast4", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "enableDownloadPromotionPrice", "1", "INT");
                    CreateTableField("pos_barcode_scale_item", "enabledAutoTransfer", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "autoTransferTime", "30", "INT");
                    CreateTableField("pos_barcode_scale_item", "autoTransferMd5", "''", "VARCHAR(50)");
                    CreateTableField("pos_barcode_scale_item", "enableDownloadDoublePrice", "0", "INT");
                    CreateTableField("pos_barcode_scale_item", "filterCategorys", "''", "TEXT");
                    CreateTableField("pos_promotion_ticket", "multipleFlag", "0", "INT");
                    CreateTableField("pos_barcode_scale_item_product", "UpdateDescription", "''", "VARCHAR(100)");
                    CreateTableField("pos_barcode_scale_item_product", "FailedDescription", "''", "VARCHAR(100)");
                    CreateTableField("pos_barcode_scale_item_product", "TransSuccessIp", "''", "VARCHAR(100)");
                    CreateTableField("pos_barcode_scale_item_product", "TransFailedIp", "''", "VARCHAR(100)");
                    CreateTableField("pos_barcode_scale_item_product", "updatePriceTime", "''", "VARCHAR(50)");
                    CreateTableField("pos_barcode_scale_item_product", "TransTime", "NULL", "VARCHAR(50)");
                    CreateTableField("pos_online_pay_log", "description", "''", "VARCHAR(64)");

                    /* 尺码,颜色规格升级 */
                    CreateTableField("pos_product_spec", "colorId", "''", "VARCHAR(24)");
                    CreateTableField("pos_product_spec", "sizeId", "''", "VARCHAR(24)");
                    CreateTableField("pos_product_spec", "specCode", "''", "VARCHAR(32)");
                    CreateTableField("pos_product_spec", "colorName", "''", "VARCHAR(32)");
                    CreateTableField("pos_product_spec", "sizeName", "''", "VARCHAR(32)");
                    CreateTableField("pos_product_spec", "isBag", "0", "INT");
                    CreateTableField("pos_product", "colorSizeFlag", "0", "INT");
                    CreateTableField("pos_product", "specNoRule", "0", "INT");
                    CreateTableField("pos_product", "colorIds", "''", "VARCHAR(256)");
                    CreateTableField("pos_product", "sizeIds", "''", "VARCHAR(256)");
                    CreateTableField("pos_product", "extendInfo", "''", "text");
                    CreateTableField("pos_product", "extProperty1", "''", "VARCHAR(64)");
                    CreateTableField("pos_product", "extProperty2", "''", "VARCHAR(64)");
                    CreateTableField("pos_product", "extProperty3", "''", "VARCHAR(64)");
                    CreateTableField("pos_product", "extProperty4", "''", "VARCHAR(64)");
                    CreateTableField("pos_product", "ext4", "''", "VARCHAR(32)");

                    CreateTableField("pos_product", "batchPrice2", "0", "DECIMAL(24,4)");
                    CreateTableField("pos_product", "batchPrice3", "0", "DECIMAL(24,4)");
                    CreateTableField("pos_product", "batchPrice4", "0", "DECIMAL(24,4)");
                    CreateTableField("pos_product", "batchPrice5", "0", "DECIMAL(24,4)");
                    CreateTableField("pos_product", "batchPrice6", "0", "DECIMAL(24,4)");
                    CreateTableField("pos_store_product", "promotionFlag", "1", "INT");
                    CreateTableField("pos_product", "aiFlag", "1", "INT");
                    CreateTableField("pos_product_category", "visiable", "1", "BOOLEAN");
                    CreateTableField("pos_promotion_ticket", "scheduleName", "''", "VARCHAR(256)");
                    CreateTableField("pos_promotion_ticket", "confirmStatus", "''", "INT");
                    CreateTableField("pos_worker", "giftLimit", "1", "INT");
                    CreateTableField("pos_worker", "malingLimit", "0", "INT");
                    CreateTableField("pos_worker", "maxMaling", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_member_card_type", "validType", "1", "INT");
                    CreateTableField("pos_member_card_type", "ValidDays", "0", "INT");
                    CreateTableField("pos_member_card_type", "limitPayAmount", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_member_card_type", "enabledLimitPayAmount", "0", "INT");
                    CreateTableField("pos_member_card_type", "limitPayAmountType", "1", "INT");
                    CreateTableField("pos_payment_parameter", "isOem", "0", "INT");
                    CreateTableField("pos_payment_parameter", "deviceSns", "''", "VARCHAR(128)");
                    CreateTableField("pos_payment_parameter", "terminalType", "0", "INT");
                    CreateTableField("pos_shiftover_ticket_cash", "timesCashRefund", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_member_level", "pointConsumeFlag", "1", "INT");
                    CreateTableField("pos_member_level", "pointConsumeValue", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_member_level", "pointConsumeMoneyValue", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_member_point_rule", "codelessProductFlag", "0", "INT");
                    CreateTableField("pos_member_point_rule", "cardQueryPointFlag", "0", "INT");
                    CreateTableField("pos_member_point_rule", "cardQueryPointValue", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_order_promotion", "discountText", "0.00", "DECIMAL(24,4)");
                    CreateTableField("pos_order_item_promotion", "discountText", "0.00", "DECIMAL(24,4)");

                    CreateTableField("pos_order_temp", "firstGdDate", "''", "VARCHAR(32)");
                    CreateTableField("pos_advert_picture", "storeId", "''", "VARCHAR(16)");
                    CreateTableField("pos_order_item", "labelDiscountFlag", "0", "INT");

                    // The backup overwrites the previous one; it is taken after the column
                    // additions and before any script runs.
                    File.Copy(dbPath, backupDbPath, true);
                    // Runs the embedded script for one version, named data.db_N.txt under this
                    // code's namespace. A version without a resource is skipped silently. A
                    // failing statement is logged and the next one still runs, so a partly failed
                    // script does not make the upgrade fail.
                    Action<int> action = delegate (int ver)
                    {
                        string resourceName = string.Format("data.db_{0}.txt", ver);
                        string @namespace = MethodInfo.GetCurrentMethod().DeclaringType.Namespace;
                        Assembly executingAssembly = Assembly.GetExecutingAssembly();
                        string text = @namespace + "." + resourceName;

                        Tuple<bool, ConcurrentQueue<string>> tuple = null;
                        using (Stream stream = executingAssembly.GetManifestResourceStream(text))
                        {
                            if (stream == null)
                            {
                                return;
                            }
                            NLog.LogManager.GetCurrentClassLogger().Info("发布数据库更新<{0}>", resourceName);
                            using (StreamReader streamReader = new StreamReader(stream))
                            {
                                // ParseDbMigrate never returns null; a malformed file gives a
                                // false flag, and the check below then skips the version.
                                tuple = ParseDbMigrate(streamReader.ReadToEnd());
                            }
                        }
                        if (tuple != null && tuple.Item1)
                        {
                            ConcurrentQueue<string> item = tuple.Item2;
                            foreach (string current in item)
                            {
                                try
                                {
                                    // Statements run under the shared lock that also guards the
                                    // version save below.
                                    lock (Global.Instance.SyncLock)
                                    {
                                        SqliteUtils.Execute(current);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    NLog.LogManager.GetCurrentClassLogger().Info(current);
                                    // A duplicate column error means the column was already added,
                                    // for example by CreateTableField, so it is only logged.
                                    if (exc.Message.Contains("duplicate column name"))
                                    {
                                        NLog.LogManager.GetCurrentClassLogger().Error(exc, "列名升级失败,已存在");
                                        continue;
                                    }
                                    NLog.LogManager.GetCurrentClassLogger().Error(exc, "数据库升级异常");
                                }
                            }
                        }
                    };
                    // With stored 3 and program 305.12, this runs the scripts for versions 4
                    // through 305; casting drops the fractional part.
                    for (int i = (int)dbVersion + 1; i <= (int)programVersion; i++)
                    {
                        action(i);
                    }
                    // When only the fractional part rose, for example stored 305.1 and program
                    // 305.12, the loop above runs nothing, so the current version's script is run
                    // again.
                    if ((int)dbVersion == (int)programVersion)
                    {
                        action((int) programVersion);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one rethrown by CreateTableField, leaves the stored
                // version unchanged so the next start tries again.
                failed = true;
                NLog.LogManager.GetCurrentClassLogger().Error(ex, "数据库升级异常");
                
            }
            finally
            {
                if (!failed)
                {
                    applicationVersion.AppVersion = Application.ProductVersion;
                    // Stores the decimal form, such as "305.12", which the next start reads back
                    // with ToDecimal for the comparison.
                    applicationVersion.DbVersion = programVersion.ToString();
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database database2 = Global.Instance.OpenDataBase)
                        {
                            // The save runs inside a completed transaction under the shared lock;
                            // Save inserts or updates by the record's Id.
                            using (ITransaction transaction = database2.GetTransaction())
                            {
                                database2.Save(applicationVersion);
                                transaction.Complete();
                            }
                        }
                    }
                }
                // Runs whether or not the upgrade failed.
                OpenApiUtils.Instance.Refresh();
            }
            return failed;
        }

        /// <summary>
        /// Adds a column with a default value when the table's stored CREATE statement does not
        /// contain the field name. The check is a substring match on that text, so any occurrence
        /// of the name counts as present. An exception is logged and rethrown to the caller.
        /// </summary>
        static void CreateTableField(string tableName, string fieldName, string defaultValue, string fieldType)
        {
            try
            {
                // Single quotes in the names are doubled for the string literals here; the ALTER
                // statement below uses the names and type as given.
                var tmpdb = SqliteUtils.Query("select * from sqlite_master where name = '" + tableName.Replace("'", "''") + "' and sql like '%" + fieldName.Replace("'", "''") + "%';", "sqlite_master");
                // No matching row means either that the table does not exist or that its CREATE
                // text lacks the name; the ALTER then fails and is logged in the first case.
                if (tmpdb.Tables.Count > 0 && tmpdb.Tables[0].Rows.Count == 0)
                {
                    // SQLite rewrites the stored CREATE text on ADD COLUMN, so the next check
                    // finds the column and skips it.
                    if (!SqliteUtils.Execute("ALTER TABLE " + tableName + " ADD COLUMN " + fieldName + " " + fieldType + " DEFAULT " + defaultValue + ";"))
                    {
                        NLog.LogManager.GetCurrentClassLogger().Error("新增 " + tableName + " 表字段 " + fieldName + " 失败");
                    }
                }
            }
            catch (Exception exc)
            {
                NLog.LogManager.GetCurrentClassLogger().Error(exc, "数据库新增新增 " + tableName + " 表字段 " + fieldName + " 失败");
                throw exc;
            }
        }

        /// <summary>
        /// Expects a JSON object whose "global" member holds an "all" array of SQL statements and
        /// queues them in file order. A missing "global" or "all" still succeeds, with an empty
        /// queue. A parse error is logged and returns a false flag with a null queue.
        /// </summary>
        static Tuple<bool, ConcurrentQueue<string>> ParseDbMigrate(string json)
        {
            Tuple<bool, ConcurrentQueue<string>> tuple = null;
            try
            {
                ConcurrentQueue<string> concurrentQueue = new ConcurrentQueue<string>();
                dynamic dynamicJson = DynamicJson.Parse(json);
                if (dynamicJson != null && dynamicJson.IsDefined("global"))
                {
                    var gs = dynamicJson["global"];
                    if (gs.IsDefined("all"))
                    {
                        foreach (var current in gs["all"])
                        {
                            concurrentQueue.Enqueue(current); 
                        }
                    }
                }
                tuple = new Tuple<bool, ConcurrentQueue<string>>(true, concurrentQueue);
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e, "数据库升级文件格式错误");
                tuple = new Tuple<bool, ConcurrentQueue<string>>(false, null);
            }
            return tuple;
        }

        /// <summary>
        /// Logs and reports exceptions from tasks nobody awaited, then marks them observed so the
        /// task finalizer does not escalate them to the process.
        /// </summary>
        static void TaskSchedulerUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "TaskSchedulerUnobservedTaskException");
            Global.Instance.BugReport(e.Exception, "POS-X86");
            e.SetObserved();
        }

        /// <summary>
        /// Receives UI thread exceptions because of CatchException mode; after logging and
        /// reporting, the message loop keeps running.
        /// </summary>
        static void ApplicationThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "ApplicationThreadException");
            Global.Instance.BugReport(e.Exception, "POS-X86");
        }

        /// <summary>
        /// ExceptionObject is not always an Exception; the as-cast then passes null to the logger
        /// and the report.
        /// </summary>
        static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.ExceptionObject as Exception, "CurrentDomainUnhandledException");
            Global.Instance.BugReport(e.ExceptionObject as Exception, "POS-X86");
        }
    }
}
