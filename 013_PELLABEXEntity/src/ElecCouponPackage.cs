using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 电子券数据包结构
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElecCouponPackage
    {

        /// <summary>
        /// 新的唯一标识，必须没有在系统中出现过
        /// </summary>
        [JsonProperty("packageId")]
        public string PackageId { get; set; }

        /// <summary>
        /// 包编号
        /// </summary>
        [JsonProperty("packageNo")]
        public string PackageNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty("packageName")]
        public string PackageName { get; set; }

        /// <summary>
        /// 发布数量
        /// </summary>
        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 包内明细
        /// </summary>
        [JsonProperty("details")]
        public List<ElecCoupon> Details { get; set; }
    }
}
