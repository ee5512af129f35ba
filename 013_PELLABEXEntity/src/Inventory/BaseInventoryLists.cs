using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点申请单与盘点单的公共部分
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class BaseInventoryLists
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [JsonProperty(PropertyName = "warehouseName")]
        public string WarehouseName { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 单据状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusStr")]
        public string StatusStr { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [JsonProperty(PropertyName = "checkMan")]
        public string CheckMan { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [JsonProperty(PropertyName = "checkDate")]
        public string CheckDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
