using NLog;
using System;
using System.Diagnostics;

namespace PELLABEX.Component
{
    /// <summary>
    /// Opens back-office pages in the system's web browser.
    /// </summary>
    public static class BrowserHelper
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Hands the address to the shell, which opens it in the default browser. A blank address
        /// is ignored; a failure is logged.
        /// </summary>
        public static void OpenBrowserUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开浏览器失败:" + url);
            }
        }
    }
}
