/*
 * Reads and writes single appSettings keys in the running executable's configuration, logging
 * errors and never throwing them.
 */
using System;
using System.Configuration;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Reads and writes appSettings in the program's own .config file.
    /// </summary>
    public static class AppConfigUtil
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static string GetAppSetting(string key)
        {
            try
            {
                // ConfigurationUserLevel.None opens the executable's own config file, not a
                // per-user one.
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // A missing key and a read error both give an empty string, so callers cannot tell
                // them apart from a stored empty value.
                return config.AppSettings.Settings[key]?.Value ?? string.Empty;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取配置{0}异常", key);
                return string.Empty;
            }
        }

        public static void SaveAppSetting(string key, string value)
        {
            try
            {
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Adds the key when it is absent and otherwise overwrites its value.
                if (config.AppSettings.Settings[key] == null)
                {
                    config.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    config.AppSettings.Settings[key].Value = value;
                }
                config.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, later reads through ConfigurationManager.AppSettings would
                // still return the cached old value.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存配置{0}异常", key);
            }
        }
    }
}
