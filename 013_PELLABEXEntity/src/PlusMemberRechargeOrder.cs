/*
 * Stores a paid-membership top-up order in pos_member_plus_recharge_order and carries it as JSON,
 * keeping store, till, salesperson, plan, member, amounts, point balances, statuses and shift on
 * one object. ClientId and Pays travel only in JSON, since Ignore keeps NPoco from writing or
 * reading them. FinishDate is filled with the local clock time in yyyy-MM-dd HH:mm:ss form
 * whenever an instance is built, including by NPoco or JSON, and keeps it unless the source
 * supplies a value. The id key is not generated by the database.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 增值服务-储值订单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_plus_recharge_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PlusMemberRechargeOrder : BaseEntity
    {
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "serverId")]
        [Column("serverId")]
        public string ServerId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// ClientId is serialised but not mapped to a column, so it is null on any order NPoco
        /// loads.
        /// </summary>
        [JsonProperty(PropertyName = "clientId")]
        [Ignore]
        public string ClientId { get; set; }

        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "salesCode")]
        [Column("salesCode")]
        public string SalesCode { get; set; }


        [JsonProperty(PropertyName = "salesName")]
        [Column("salesName")]
        public string SalesName { get; set; }

        [JsonProperty(PropertyName = "plusProgrammeId")]
        [Column("plusProgrammeId")]
        public string PlusProgrammeId { get; set; }

        [JsonProperty(PropertyName = "plusDetailId")]
        [Column("plusDetailId")]
        public string PlusDetailId { get; set; }

        /// <summary>
        /// Money and quantity fields are decimals defaulting to 0; this type does not derive
        /// SaleAmount, DiscountAmount, PaidAmount or ReceivableAmount from one another, so whoever
        /// fills them must keep the totals consistent.
        /// </summary>
        [JsonProperty(PropertyName = "payCount")]
        [Column("payCount")]
        public decimal PayCount { get; set; }

        [JsonProperty(PropertyName = "saleAmount")]
        [Column("saleAmount")]
        public decimal SaleAmount { get; set; }

        [JsonProperty(PropertyName = "discountAmount")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }

        [JsonProperty(PropertyName = "paidAmount")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }

        [JsonProperty(PropertyName = "receivableAmount")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }

        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public string MemberName { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "memberMobileNo")]
        [Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }

        [JsonProperty(PropertyName = "memberNo")]
        [Column("memberNo")]
        public string MemberNo { get; set; }

        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// PrePoint, AddPoint and AftPoint are stored as given; the class does not compute the
        /// after value, so 100 before plus 20 added only shows 120 after if the writer sets it.
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        [Column("prePoint")]
        public decimal PrePoint { get; set; }

        [JsonProperty(PropertyName = "addPoint")]
        [Column("addPoint")]
        public decimal AddPoint { get; set; }

        [JsonProperty(PropertyName = "aftPoint")]
        [Column("aftPoint")]
        public decimal AftPoint { get; set; }

        [JsonProperty(PropertyName = "remark")]
        [Column("remark")]
        public string Remark { get; set; }

        [JsonProperty(PropertyName = "discountRate")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// OrderStatus and PaymentStatus are separate ints, so an order can hold any combination of
        /// the two; their values are not defined in this type.
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus")]
        [Column("orderStatus")]
        public int OrderStatus { get; set; }

        [JsonProperty(PropertyName = "paymentStatus")]
        [Column("paymentStatus")]
        public int PaymentStatus { get; set; }

        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public string ShiftId { get; set; }

        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// Pays is null until assigned and is never filled by NPoco, so an order read from the
        /// database has no payment lines here.
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [Ignore]
        public List<PlusMemberRechargePays> Pays { get; set; }


    }
}
