using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点申请单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryApplyLists : BaseInventoryLists
    {
        /// <summary>
        /// 盘点类型描述
        /// </summary>
        [JsonProperty(PropertyName = "typeStr")]
        public string TypeStr { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [JsonProperty(PropertyName = "warehouseNo")]
        public string WarehouseNo { get; set; }
    }
}
