/*
 * Describes a gift-card sale order in two roles at once: NPoco maps it to the
 * pos_gift_card_sale_order table, and Newtonsoft reads and writes it as opt-in JSON. Every
 * property carries both a JsonProperty and either a Column or an Ignore attribute, so the JSON
 * shape and the stored row differ. ClientId and the Items and Pays lists travel in JSON but are
 * left out of the row, and the line items have their own table through GiftCardSaleOrderItem. The
 * primary key id is not auto-incremented, so code must assign it before an insert.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡售卡订单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_gift_card_sale_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class GiftCardSaleOrder : BaseEntity
    {
        #region 订单完成时间
        /// <summary>
        /// The initializer stamps the local time when the object is constructed. JSON that carries
        /// finishDate overwrites it, but an object built or deserialized without that field keeps
        /// its construction time.
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        #endregion

        #region 租户Id
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        #endregion

        #region 本地订单ID
        /// <summary>
        /// Because of Ignore, NPoco never writes or reads this value; it exists only in the JSON
        /// exchange.
        /// </summary>
        [JsonProperty(PropertyName = "clientId")]
        [Ignore]
        public string ClientId { get; set; }
        #endregion

        #region 服务器订单ID
        [JsonProperty(PropertyName = "serverId")]
        [Column("serverId")]
        public string ServerId { get; set; }
        #endregion

        #region 本地销售小票交易编号
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        #endregion

        #region 礼品卡类型ID
        [JsonProperty(PropertyName = "groupId")]
        [Column("groupId")]
        public string GroupId { get; set; }
        #endregion

        #region 礼品卡类型编号
        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }
        #endregion

        #region 购买数量
        [JsonProperty(PropertyName = "quantity")]
        [Column("quantity")]
        public int Quantity { get; set; }
        #endregion

        #region 卡面金额
        [JsonProperty(PropertyName = "faceAmount")]
        [Column("faceAmount")]
        public decimal FaceAmount { get; set; }
        #endregion

        #region 建议价
        [JsonProperty(PropertyName = "adviceAmount")]
        [Column("adviceAmount")]
        public decimal AdviceAmount { get; set; }
        #endregion

        #region 实付金额
        /// <summary>
        /// FaceAmount, AdviceAmount and PaidAmount are decimals, not the int cents used by the
        /// gift-card pay responses. No code here keeps PaidAmount in step with Quantity or the
        /// prices of the items.
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        #endregion

        #region 支付说明
        [JsonProperty(PropertyName = "paidDesc")]
        [Column("paidDesc")]
        public string PaidDesc { get; set; }
        #endregion

        #region 备注
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }
        #endregion

        #region 接单员ID
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }
        #endregion

        #region 门店Id
        [JsonProperty(PropertyName = "shopId")]
        [Column("shopId")]
        public string ShopId { get; set; }
        #endregion

        #region 门店编号
        [JsonProperty(PropertyName = "shopNo")]
        [Column("shopNo")]
        public string ShopNo { get; set; }
        #endregion

        #region 门店名称
        [JsonProperty(PropertyName = "shopName")]
        [Column("shopName")]
        public string ShopName { get; set; }
        #endregion

        #region POS机编号
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        #endregion

        #region 来源：标识
        [JsonProperty(PropertyName = "sourceSign")]
        [Column("sourceSign")]
        public string SourceSign { get; set; }
        #endregion

        #region 订单状态:10正常,11切换员工
        /// <summary>
        /// OrderStatus and PaymentStatus are plain ints. The codes 10 and 11 are not enforced, so
        /// any int is stored exactly as given.
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus")]
        [Column("orderStatus")]
        public int OrderStatus { get; set; }
        #endregion

        #region 支付状态:10未支付,11已支付
        [JsonProperty(PropertyName = "paymentStatus")]
        [Column("paymentStatus")]
        public int PaymentStatus { get; set; }
        #endregion

        #region 交班记录Id
        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public string ShiftId { get; set; }
        #endregion

        #region 交班记录编号
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }
        #endregion

        #region 交班记录名称
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }
        #endregion

        #region 结算单明细
        /// <summary>
        /// The JSON key is orderItems while the property is named Items, so a payload that uses
        /// "items" leaves this list null. Because NPoco ignores it, the list is neither saved with
        /// the order row nor filled by a query on this table.
        /// </summary>
        [JsonProperty(PropertyName = "orderItems")]
        [Ignore]
        public List<GiftCardSaleOrderItem> Items { get; set; }
        #endregion

        #region 支付方式
        /// <summary>
        /// Pays is ignored by NPoco in the same way, so it stays null after the order row is
        /// fetched.
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [Ignore]
        public List<GiftCardSaleOrderPay> Pays { get; set; }
        #endregion
    }
}
