using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Sales
{
    /// <summary>
    /// 跨店取货: a pick-up in one store of goods deposited in another, as the cross-store pick-up
    /// report lists it. Figures come as text.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CrossPickInfo
    {
        /// <summary>
        /// 取货门店
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 寄存门店
        /// </summary>
        [JsonProperty(PropertyName = "dStoreName")]
        public string DStoreName { get; set; }

        /// <summary>
        /// 寄存单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        public string DepositNo { get; set; }

        /// <summary>
        /// 取货单号
        /// </summary>
        [JsonProperty(PropertyName = "pickNo")]
        public string PickNo { get; set; }

        /// <summary>
        /// 取货时间
        /// </summary>
        [JsonProperty(PropertyName = "happendTime")]
        public string HappendTime { get; set; }

        /// <summary>
        /// 会员姓名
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
        /// 类别
        /// </summary>
        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 取货数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 成本单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public string Price { get; set; }
    }
}
