using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;

namespace PELLABEX.AutoUpdater
{
    /// <summary>
    /// The updater the POS writes beside itself from its resources and starts at login
    /// (LoginForm.CheckNewVersion) with the command line
    /// url appKey appSecret tenantId storeNo posNo productType appType verType productVersion appName mode 1.
    /// It takes the newest package downloaded into upgrade\ (MqttMsgDealUtils), waits until the
    /// program appName has ended, unpacks the package over the program folder, removes it and
    /// starts appName again. Without a package it ends at once.
    /// </summary>
    internal static class Program
    {
        private const string UpgradeDir = "upgrade";

        private static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The line ends with appName mode 1: an empty appKey or appSecret (a server without keys) leaves no argument.
            string appName = args.Length > 2 ? args[args.Length - 3] : "PELLABEX.exe";
            string log = Path.Combine(folder, "AutoUpdater.log");
            try
            {
                string upgrade = Path.Combine(folder, UpgradeDir);
                FileInfo package = Directory.Exists(upgrade)
                    ? new DirectoryInfo(upgrade).GetFiles("*.zip").OrderByDescending(f => f.LastWriteTime).FirstOrDefault()
                    : null;
                if (package == null)
                {
                    return 0;
                }
                while (IsRunning(appName))
                {
                    Thread.Sleep(1000);
                }
                string self = Path.GetFullPath(typeof(Program).Assembly.Location);
                using (ZipArchive zip = ZipFile.OpenRead(package.FullName))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string target = Path.GetFullPath(Path.Combine(folder, entry.FullName.Replace('\\', '/')));
                        // A folder entry has no name; the running updater cannot replace itself.
                        if (entry.Name.Length == 0 || string.Equals(target, self, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                }
                package.Delete();
                File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} unpacked{2}", DateTime.Now, package.Name, Environment.NewLine));
                Process.Start(new ProcessStartInfo(Path.Combine(folder, appName)) { WorkingDirectory = folder });
                return 0;
            }
            catch (Exception ex)
            {
                File.AppendAllText(log, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, ex, Environment.NewLine));
                return 1;
            }
        }

        /// <summary>
        /// True while a process runs the program: found by its name, or, under Mono where every
        /// program's process is named mono, by the program named in its command line.
        /// </summary>
        private static bool IsRunning(string appName)
        {
            if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(appName)).Length > 0)
            {
                return true;
            }
            int self = Process.GetCurrentProcess().Id;
            foreach (Process process in Process.GetProcesses())
            {
                string cmdline = "/proc/" + process.Id + "/cmdline";
                if (process.Id != self && File.Exists(cmdline)
                    && File.ReadAllText(cmdline).Split('\0').Any(arg => string.Equals(Path.GetFileName(arg), appName, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
