/*
 * Starts the WinForms application as a single instance per product name. Main first sets up
 * rendering and hooks three global exception handlers, then picks the data directory, then takes a
 * named mutex. The first process initializes logging, starts jobs and runs MainForm. A later
 * process finds the earlier one through Instance, brings its window forward and exits. All three
 * handlers log through NLog and send the exception to the shared bug report with the same tag.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using LabelPrinterV3.Utils;
using NLog;

namespace LabelPrinterV3
{
    static class Program
    {
        /// <summary>
        /// Win32 call that sets a window's show state asynchronously; it is used with SW_RESTORE to
        /// bring back the running instance's window.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        const int SW_HIDE = 0;
        const int SW_NORMAL = 1;
        const int SW_MAXIMIZE = 3;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_SHOW = 5;
        const int SW_MINIMIZE = 6;
        /// <summary>
        /// Value 9 restores a minimized or maximized window to its normal size and position; this
        /// is the only one passed below.
        /// </summary>
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;

        /// <summary>
        /// Kept in a static field so the mutex stays referenced, and so stays held, for the life of
        /// the process.
        /// </summary>
        public static Mutex mutex;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {


            // Both calls must come before any window is created, which is why they run first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //主线程异常
            Application.ThreadException += new ThreadExceptionEventHandler(ApplicationThreadException);
            // CatchException sends UI-thread exceptions to the ThreadException handler above
            // rather than letting them reach the AppDomain handler. It must be set before any
            // controls are created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            //异步任务异常
            TaskScheduler.UnobservedTaskException += TaskSchedulerUnobservedTaskException; ;
            //其他线程异常
            AppDomain.CurrentDomain.UnhandledException +=
              new UnhandledExceptionEventHandler(CurrentDomainUnhandledException);

            #region v4.1.3 以前版本不支持多地部署，直接改变默认数据目录

            // A single argument "Assistant", or an estore.s3db file under assistant_data in the
            // current working directory, switches the data directory. Otherwise Global.DataDir
            // keeps its existing value.
            if (args != null && args.Length == 1 && args[0] == "Assistant")
            {
              Global.DataDir = "assistant_data";
            }
            else if (System.IO.File.Exists(System.IO.Path.Combine(Environment.CurrentDirectory, "assistant_data", "estore.s3db")))
            {
              Global.DataDir = "assistant_data";
            }

            #endregion

            Boolean bexist;
            // With initiallyOwned true, bexist true means this process created the mutex and now
            // owns it. False means a process with the same ProductName already holds it.
            mutex = new Mutex(true, Application.ProductName, out bexist);
            if (bexist)
            {
              // Logging is set up only in the first instance, before jobs start and before the
              // form runs.
              NLogUtils.InitLogger();

              JobUtils.Startup();
              Application.Run(new MainForm());

            }
            else
            {

              // Null means no matching process was found, for example a same-named program at
              // another path. This process then exits without showing anything.
              System.Diagnostics.Process tsk = Instance();
              if (tsk == null)
              {
                return;
              }
              // 取得窗口显示的缺省设置，当前是没有显示
              ShowWindowAsync(tsk.MainWindowHandle, SW_RESTORE);
              // 设置当前窗口在最前端
              SetForegroundWindow(tsk.MainWindowHandle);
              return;
            }

        }

        /// <summary>
        /// Returns another process of this program (same name and path), or null.
        /// </summary>
        private static System.Diagnostics.Process Instance()
        {
            System.Diagnostics.Process current = Process.GetCurrentProcess();
            Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);
            //遍历与当前进程名称相同的进程列表
            foreach (Process process in processes)
            {
                //如果实例已经存在则忽略当前进程
                if (process.Id != current.Id)
                {
                    // '/' in the assembly path is turned into '\' to match MainModule.FileName.
                    // The comparison is exact and case-sensitive, so a same-named executable at
                    // another path does not match.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        //返回已经存在的进程
                        return process;
                    }

                }
            }
            return null;
        }
        private static void TaskSchedulerUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "TaskSchedulerUnobservedTaskException");

            PELLABEX.Common.Global.Instance.BugReport(e.Exception, "POS-X86");
            // Marks the exception as observed after logging and reporting, so the runtime does not
            // escalate it.
            e.SetObserved();
        }

        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogManager.GetCurrentClassLogger().Error(e.Exception, "ApplicationThreadException");

            PELLABEX.Common.Global.Instance.BugReport(e.Exception, "POS-X86");
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object. The as-cast yields null when the thrown object
            // is not an Exception, and that null is what gets logged and reported.
            LogManager.GetCurrentClassLogger().Error(e.ExceptionObject as Exception, "CurrentDomainUnhandledException");
            PELLABEX.Common.Global.Instance.BugReport(e.ExceptionObject as Exception, "POS-X86");
          }
     
    }
}
