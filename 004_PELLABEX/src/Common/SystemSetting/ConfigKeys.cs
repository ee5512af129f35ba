namespace PELLABEX.Common.SystemSetting
{
    /// <summary>
    /// 参数配置(pos_config)的键
    /// </summary>
    public class ConfigKeys
    {
        /// <summary>
        /// 启用收银终端
        /// </summary>
        public const string TeminalEnable = "TeminalEnable";

        /// <summary>
        /// 收银终端参数
        /// </summary>
        public const string TeminalDeviceParameter = "TeminalDeviceParameter";
    }
}
