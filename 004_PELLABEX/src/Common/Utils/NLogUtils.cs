/*
 * Sets up NLog to log to daily files in the logs folder beside the program when no other
 * configuration is loaded. It also hands out loggers named after the calling class and deletes old
 * log files on a background task. LogDir is shared by the file target and by the deletion task, so
 * both work on the same folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 日志：写入程序目录下 logs/，每天一个文件
    /// </summary>
    public class NLogUtils
    {
        public static string LogDir
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs"); }
        }

        /// <summary>
        /// 没有 NLog.config 时使用的日志配置
        /// </summary>
        public static void InitLogger()
        {
            // Any configuration that already has at least one target, such as one loaded from
            // NLog.config, is kept untouched.
            if (LogManager.Configuration != null && LogManager.Configuration.AllTargets.Count > 0)
            {
                return;
            }
            var config = new LoggingConfiguration();
            var file = new FileTarget("file")
            {
                FileName = Path.Combine(LogDir, "${shortdate}.log"),
                Layout = "${longdate} [${level:uppercase=true}] ${logger} ${message} ${exception:format=tostring}",
                Encoding = System.Text.Encoding.UTF8
            };
            config.AddTarget(file);
            // Every level from Debug through Fatal goes to the file, so Trace messages are
            // dropped.
            config.AddRule(LogLevel.Debug, LogLevel.Fatal, file);
            LogManager.Configuration = config;
        }

        /// <summary>
        /// 调用者所在类的日志
        /// </summary>
        public static Logger GetLogger()
        {
            // Frame 1 is the method that called GetLogger, so the logger is named after that
            // caller's class; frame 0 would be this method.
            var type = new StackFrame(1, false).GetMethod()?.DeclaringType;
            return type == null ? LogManager.GetCurrentClassLogger() : LogManager.GetLogger(type.FullName);
        }

        /// <summary>
        /// 在后台删除 days 天以前的日志文件
        /// </summary>
        public static void StartDeleteLogFiles(int days)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (!Directory.Exists(LogDir))
                    {
                        return;
                    }
                    // A days value below 1 is raised to 1. Any .log file, subfolders included,
                    // whose last write time is older than now minus that many days is deleted.
                    var limit = DateTime.Now.AddDays(-Math.Max(days, 1));
                    foreach (var f in Directory.GetFiles(LogDir, "*.log", SearchOption.AllDirectories))
                    {
                        if (File.GetLastWriteTime(f) < limit)
                        {
                            File.Delete(f);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Warn(ex, "删除日志文件异常");
                }
            });
        }
    }
}
