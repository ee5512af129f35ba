/*
 * Maps stored-value promotion campaigns to two NPoco tables, a main record and its tier detail
 * rows. Both inherit the string Id and the audit fields, so they start with "sync" users and
 * construction-time timestamps. PrimaryKey sets AutoIncrement to false, so NPoco does not generate
 * ids, and each Id must be assigned before an insert. A detail row refers to its campaign through
 * MarketingId and MarketingNo, but nothing in these classes loads, checks or cascades that link.
 * Each tier's StartAmount, MarkUpPercentage and GiftPercentage are plain decimals with no
 * calculation here. The main record's Status is a free string, not an enum.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 储值促销活动明细
    /// </summary>
    [TableName("pos_small_recharge_marketing_detail"),
     PrimaryKey("id", AutoIncrement = false),
     Serializable,
     JsonObject(MemberSerialization.OptIn)]
    public partial class SmallRechargeMarketingDetail : BaseEntity
    {
        /// <summary>
        /// Empty parameterless constructor, which NPoco and Json.NET need to build instances. A new
        /// detail gets only the Entity defaults: CreateUser and ModifyUser are "sync", and both
        /// dates hold the current local time. Id and all other strings are null and the decimals
        /// are 0 until assigned.
        /// </summary>
        public SmallRechargeMarketingDetail()
        {

        }
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 营销活动主单ID
        /// </summary>
        [JsonProperty(PropertyName = "marketingId"), Column("marketingId")]
        public string MarketingId { get; set; }
        /// <summary>
        /// 营销活动编号
        /// </summary>
        [JsonProperty(PropertyName = "marketingNo"), Column("marketingNo")]
        public string MarketingNo { get; set; }
        /// <summary>
        /// 起始金额
        /// </summary>
        [JsonProperty(PropertyName = "startAmount"), Column("startAmount")]
        public decimal StartAmount { get; set; }
        /// <summary>
        /// 加价百分比
        /// </summary>
        [JsonProperty(PropertyName = "markUpPercentage"), Column("markUpPercentage")]
        public decimal MarkUpPercentage { get; set; }
        /// <summary>
        /// 赠送百分比
        /// </summary>
        [JsonProperty(PropertyName = "giftPercentage"), Column("giftPercentage")]
        public decimal GiftPercentage { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public string OrderNo { get; set; }
    }

    /// <summary>
    /// 储值促销活动主档
    /// </summary>
    [TableName("pos_small_recharge_marketing"),
     PrimaryKey("id", AutoIncrement = false),
     Serializable,
     JsonObject(MemberSerialization.OptIn)]
    public partial class SmallRechargeMarketing : BaseEntity
    {
        /// <summary>
        /// Empty parameterless constructor for NPoco and Json.NET. A new campaign carries only the
        /// inherited audit defaults; Id, No, Status and the set, confirm and end fields stay null
        /// until the caller or loaded data fills them.
        /// </summary>
        public SmallRechargeMarketing()
        {

        }
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 营销活动编号
        /// </summary>
        [JsonProperty(PropertyName = "no"), Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 营销活动名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 会员卡类型ID
        /// </summary>
        [JsonProperty(PropertyName = "groupIds"), Column("groupIds")]
        public string GroupIds { get; set; }
        /// <summary>
        /// 设定人
        /// </summary>
        [JsonProperty(PropertyName = "setMan"), Column("setMan")]
        public string SetMan { get; set; }
        /// <summary>
        /// 设定日期
        /// </summary>
        [JsonProperty(PropertyName = "setDate"), Column("setDate")]
        public string SetDate { get; set; }
        /// <summary>
        /// 确认人
        /// </summary>
        [JsonProperty(PropertyName = "confirmUser"), Column("confirmUser")]
        public string ConfirmUser { get; set; }
        /// <summary>
        /// 确认日期
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate"), Column("confirmDate")]
        public string ConfirmDate { get; set; }
        /// <summary>
        /// 终结人
        /// </summary>
        [JsonProperty(PropertyName = "endUser"), Column("endUser")]
        public string EndUser { get; set; }
        /// <summary>
        /// 终结日期
        /// </summary>
        [JsonProperty(PropertyName = "endDate"), Column("endDate")]
        public string EndDate { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description"), Column("description")]
        public string Description { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public string Status { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo"), Column("storeNo")]
        public string StoreNo { get; set; }
    }
}
