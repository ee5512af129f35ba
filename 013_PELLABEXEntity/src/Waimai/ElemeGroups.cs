using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 饿了么订单商品分组
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElemeGroups
    {
        /// <summary>
        /// 分组名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 分组内商品
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<ElemeDishItem> Items { get; set; }
    }
}
