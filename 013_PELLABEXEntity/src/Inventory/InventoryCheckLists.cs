using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryCheckLists : BaseInventoryLists
    {
        /// <summary>
        /// 盘点申请单编号
        /// </summary>
        [JsonProperty(PropertyName = "checkNo")]
        public string CheckNo { get; set; }

        /// <summary>
        /// 盘点类型描述
        /// </summary>
        [JsonProperty(PropertyName = "typeStr")]
        public string TypeStr { get; set; }
    }
}
