using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 参数配置: reads and writes the settings kept in pos_config and held by Global.
    /// </summary>
    public class ConfigUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 计次消费界面是否隐藏次数设置, remembered while the till runs
        /// </summary>
        public static bool HideTimesSetting { get; set; }

        /// <summary>
        /// 是否打印预包装电子标签(packageLabelPrintEnable, on by default)
        /// </summary>
        public static bool EnablePrintPackageLabel { get; private set; } = true;

        public static void RefreshEnablePrintPackageLabel()
        {
            EnablePrintPackageLabel = Global.Instance.GlobalConfigBoolValue("packageLabelPrintEnable", true);
        }

        /// <summary>
        /// 构造参数: the stored row of group and key with the new value, or a new row
        /// </summary>
        public static Config BuildConfigValue(string group, string key, string value)
        {
            Config config;
            using (var db = Global.Instance.OpenDataBase)
            {
                config = db.FirstOrDefault<Config>("select * from pos_config where [group] = @0 and keys = @1", group, key);
            }
            if (config == null)
            {
                config = new Config
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = Global.Instance.Authc?.TenantId,
                    Group = group,
                    Keys = key,
                };
            }
            config.Values = value;
            config.ModifyUser = Global.Instance.Worker?.No ?? config.ModifyUser;
            config.ModifyDate = DateTimeUtils.GetNowFormat();
            return config;
        }

        /// <summary>
        /// 保存参数并重新加载该组参数
        /// </summary>
        public static bool SaveConfig(string group, string key, string value)
        {
            try
            {
                var config = BuildConfigValue(group, key, value);
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Save(config);
                    }
                }
                Global.Instance.ReloadConfig(group);
                return true;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存参数<{0}.{1}>异常", group, key);
                return false;
            }
        }
    }
}
