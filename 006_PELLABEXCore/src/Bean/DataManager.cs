using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 数据管理节点
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DataManager
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public DataManageTypeEnum Type { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty(PropertyName = "pwd")]
        public string Pwd { get; set; }

        /// <summary>
        /// 数据脚本
        /// </summary>
        [JsonProperty(PropertyName = "sqlList")]
        public List<string> SqlList { get; set; }
    }
}
