using System;
using System.IO;

namespace PELLABEX.NUI.Adapter
{
    /// <summary>
    /// Finds the Chromium runtime that ChromiumRuntimeControl downloads and unpacks under the
    /// program folder, and makes its native libraries loadable before the runtime starts.
    /// </summary>
    public static class ChromiumStartupSettings
    {
        /// <summary>
        /// The runtime folder of this process's platform: fx\x86 or fx\x64 under the program folder.
        /// </summary>
        private static string RuntimeDirectory
        {
            get
            {
                var arch = Environment.Is64BitProcess ? RuntimeArch.x64 : RuntimeArch.x86;
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fx", arch.ToString());
            }
        }

        /// <summary>
        /// True when the Chromium library and its .NET binding's native library are both there.
        /// </summary>
        public static bool IsRuntimeExists()
        {
            var dir = RuntimeDirectory;
            var cfx = Environment.Is64BitProcess ? "libcfx64.dll" : "libcfx.dll";
            return File.Exists(Path.Combine(dir, "libcef.dll")) && File.Exists(Path.Combine(dir, cfx));
        }

        /// <summary>
        /// Puts the runtime folder first on the library search path. False when the runtime is
        /// absent, and the program then starts without it.
        /// </summary>
        public static bool PrepareRuntime()
        {
            if (!IsRuntimeExists())
            {
                return false;
            }
            var dir = RuntimeDirectory;
            var path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            if (!path.StartsWith(dir + Path.PathSeparator))
            {
                Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            }
            return true;
        }
    }
}
