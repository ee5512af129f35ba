using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// 其他出入库单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OtherStorageTicketLists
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
        /// 仓库编号
        /// </summary>
        [JsonProperty(PropertyName = "warehouseNo")]
        public string WarehouseNo { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [JsonProperty(PropertyName = "warehouseName")]
        public string WarehouseName { get; set; }

        /// <summary>
        /// 状态(0 未审核)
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
        [JsonProperty(PropertyName = "setDateStr")]
        public string SetDateStr { get; set; }

        /// <summary>
        /// 确认人
        /// </summary>
        [JsonProperty(PropertyName = "confirmUser")]
        public string ConfirmUser { get; set; }

        /// <summary>
        /// 确认时间
        /// </summary>
        [JsonProperty(PropertyName = "confirmDateStr")]
        public string ConfirmDateStr { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
