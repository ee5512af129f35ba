using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Deposit
{
    /// <summary>
    /// 寄存取货记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DepositTakeInfo
    {
        /// <summary>
        /// 取货单号
        /// </summary>
        [JsonProperty(PropertyName = "pickNo")]
        public string PickNo { get; set; }

        /// <summary>
        /// 寄存单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        public string DepositNo { get; set; }

        /// <summary>
        /// 取货时间
        /// </summary>
        [JsonProperty(PropertyName = "happendTime")]
        public string HappendTime { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 寄存数量
        /// </summary>
        [JsonProperty(PropertyName = "aquantity")]
        public string Aquantity { get; set; }

        /// <summary>
        /// 本次取货数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 取货后已取数量
        /// </summary>
        [JsonProperty(PropertyName = "afterRquantity")]
        public string AfterRquantity { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        [JsonProperty(PropertyName = "cquantity")]
        public string Cquantity { get; set; }

        /// <summary>
        /// 收银员
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        public string WorkerName { get; set; }
    }
}
