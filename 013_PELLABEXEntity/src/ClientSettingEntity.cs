using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 设置申请返回结果模型
    /// </summary>
    public class PosSettingApplyResult
    {
        /// <summary>
        /// 申请明细编号
        /// </summary>
        [JsonProperty(PropertyName = "applyDetailId")]
        public Int64 ApplyDetailId { get; set; }
        /// <summary>
        /// 应用设置
        /// </summary>
        [JsonProperty(PropertyName = "setting")]
        public PosSettingApplyContentVModel Setting { get; set; }
    }
    /// <summary>
    /// 设置申请内容VModel
    /// </summary>
    public class PosSettingApplyContentVModel
    {
        /// <summary>
        /// 是否有设置
        /// </summary>
        public bool IsHasSetting => (Modules != null && Modules.Count > 0) || (Configs != null && Configs.Count > 0);
        /// <summary>
        /// 模块清单
        /// </summary>
        public List<PosSettingApplyContentForModuleVModel> Modules { get; set; } = new List<PosSettingApplyContentForModuleVModel>();
        /// <summary>
        /// 配置清单
        /// </summary>
        public List<PosSettingApplyContentForConfigVModel> Configs { get; set; } = new List<PosSettingApplyContentForConfigVModel>();
    }
    /// <summary>
    /// 设置申请内容-模块VModel
    /// </summary>
    public class PosSettingApplyContentForModuleVModel
    {
        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public List<Module> Items { get; set; }
    }
    /// <summary>
    /// 设置申请内容-配置VModel
    /// </summary>
    public class PosSettingApplyContentForConfigVModel
    {
        /// <summary>
        /// 分组
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public List<Config> Items { get; set; }
    }
}
