using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity.AdjustPrice
{
    /// <summary>
    /// 标价签单详情
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class ProductPriceLabelTicketDetailResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public Int64 Id { get; set; }
        /// <summary>
        /// 标价签单Id
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public Int64 TicketId { get; set; }
        /// <summary>
        /// 标价签单号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public String TicketNo { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public Int64 ProductId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public String ProductNo { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public String ProductName { get; set; }
        /// <summary>
        /// 规格编码
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public String SpecId { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public String SpecName { get; set; }
        /// <summary>
        /// 单位号
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public Int64 UnitId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public String UnitName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public Int32 Quantity { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public String Description { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [JsonProperty(PropertyName = "createUser")]
        public String CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate")]
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [JsonProperty(PropertyName = "modifyUser")]
        public String ModifyUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonProperty(PropertyName = "modifyDate")]
        public DateTime ModifyDate { get; set; }
    }
}
