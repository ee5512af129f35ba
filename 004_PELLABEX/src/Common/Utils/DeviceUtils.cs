/*
 * Collects host identifiers once into a lazily created shared instance: the machine name, a MAC
 * address, an IPv4 address, and a disk serial and processor id read through WMI. A failed lookup
 * is logged and leaves its value as it was, which is empty on first use, so one failure does not
 * stop the rest. GetHardDiskFreeSpace does not depend on the instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using NLog;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 本机信息：计算机名、网卡地址、IP、硬盘与 CPU 序列号；取不到的项为空文本
    /// </summary>
    public class DeviceUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly object _lock = new object();
        private static DeviceUtils _instance = null;

        public static DeviceUtils Instance
        {
            get
            {
                // Double-checked locking: Setup runs before the instance is published, so other
                // threads never see it half-filled.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            var device = new DeviceUtils();
                            device.Setup();
                            _instance = device;
                        }
                    }
                }
                return _instance;
            }
        }

        public string ComputerName { get; private set; } = string.Empty;

        public string MacAddress { get; private set; } = string.Empty;

        public string IPAddress { get; private set; } = string.Empty;

        public string DiskID { get; private set; } = string.Empty;

        public string CpuID { get; private set; } = string.Empty;

        /// <summary>
        /// 重新读取本机信息
        /// </summary>
        public void Setup()
        {
            ComputerName = Environment.MachineName;
            try
            {
                // Skips loopback adapters and those without a 6-byte address, then prefers
                // interfaces that are up. Sorting the boolean descending puts true first, and the
                // stable sort keeps system order among equals.
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback && x.GetPhysicalAddress().GetAddressBytes().Length == 6)
                    .OrderByDescending(x => x.OperationalStatus == OperationalStatus.Up)
                    .FirstOrDefault();
                if (nic != null)
                {
                    // Six upper-case hex pairs joined by colons, e.g. 00:1A:2B:3C:4D:5E.
                    MacAddress = string.Join(":", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                }
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "读取网卡地址异常");
            }
            try
            {
                // Takes the first non-loopback IPv4 address the host name resolves to; if there is
                // none, the value is an empty string.
                var ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(x));
                IPAddress = ip == null ? string.Empty : ip.ToString();
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "读取IP地址异常");
            }
            DiskID = Wmi("Win32_PhysicalMedia", "SerialNumber");
            CpuID = Wmi("Win32_Processor", "ProcessorId");
        }

        private static string Wmi(string table, string property)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + table))
                {
                    // The first row with a non-blank value wins, trimmed of padding; no such row
                    // gives an empty string.
                    foreach (var item in searcher.Get())
                    {
                        var value = item[property];
                        if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                        {
                            return value.ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "读取{0}.{1}异常", table, property);
            }
            return string.Empty;
        }

        /// <summary>
        /// 磁盘可用空间(MB)，disk 为盘符；不是盘符时取程序所在磁盘
        /// </summary>
        public static long GetHardDiskFreeSpace(string disk)
        {
            DriveInfo drive = null;
            try
            {
                // A letter such as "D" becomes "D:\". An invalid letter throws ArgumentException,
                // and a drive that is not ready is treated the same; both fall back to the root of
                // the program's directory.
                drive = new DriveInfo(disk + ":\\");
                if (!drive.IsReady)
                {
                    drive = null;
                }
            }
            catch (ArgumentException)
            {
                drive = null;
            }
            if (drive == null)
            {
                drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
            }
            // Integer division truncates to whole megabytes, so 5,000,000 free bytes gives 4.
            return drive.AvailableFreeSpace / (1024 * 1024);
        }
    }
}
