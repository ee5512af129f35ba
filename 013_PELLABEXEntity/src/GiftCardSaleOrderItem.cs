/*
 * Describes one line of a gift-card sale order, tied to a card by CardId, CardNo and CardFaceNo.
 * Each line records the plan and group, the face value, the suggested and actual price per card,
 * and copies of the shop, POS, worker and shift context. NPoco maps it to
 * pos_gift_card_sale_order_item with a non-auto-increment id that code must assign, and Newtonsoft
 * serializes only the JsonProperty members. OrderId is stored as a column, while ClientItemId and
 * ClientOrderId are JSON-only. Many fields repeat fields on GiftCardSaleOrder, and nothing here
 * keeps the two in step.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡售卡订单明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_gift_card_sale_order_item")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class GiftCardSaleOrderItem : BaseEntity
    {
        #region 订单完成时间
        /// <summary>
        /// The finish time defaults to local time when the item object is built. An item built at a
        /// different moment from its order carries a different stamp unless a value is copied over.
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

        #region 服务器订单ID
        /// <summary>
        /// OrderId is the only order reference stored in this table; ClientOrderId below is dropped
        /// when the item is saved.
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        #endregion

        #region 本地商品ID
        /// <summary>
        /// Because NPoco ignores ClientItemId and ClientOrderId, both are null on an item read back
        /// from the database.
        /// </summary>
        [JsonProperty(PropertyName = "clientItemId")]
        [Ignore]
        public string ClientItemId { get; set; }
        #endregion

        #region 本地订单ID
        [JsonProperty(PropertyName = "clientOrderId")]
        [Ignore]
        public string ClientOrderId { get; set; }
        #endregion

        #region 销售小票交易编号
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

        #region 礼品卡方案Id
        [JsonProperty(PropertyName = "planId")]
        [Column("planId")]
        public string PlanId { get; set; }
        #endregion

        #region 礼品卡方案编号
        [JsonProperty(PropertyName = "planNo")]
        [Column("planNo")]
        public string PlanNo { get; set; }
        #endregion

        #region 礼品卡ID
        [JsonProperty(PropertyName = "cardId")]
        [Column("cardId")]
        public string CardId { get; set; }
        #endregion

        #region 礼品卡号
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }
        #endregion

        #region 卡面号
        /// <summary>
        /// CardNo and CardFaceNo are two separate stored values. GiftCardPayEntity describes one as
        /// the real card number and the other as the number printed on the card face.
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }
        #endregion

        #region 卡面金额
        [JsonProperty(PropertyName = "faceAmount")]
        [Column("faceAmount")]
        public decimal FaceAmount { get; set; }
        #endregion

        #region 建议价/每张
        /// <summary>
        /// AdvicePrice and Price are set per card as decimals, so a total comes from summing over
        /// the items. For example, three items priced at 95 sum to 285. No code here computes that
        /// total.
        /// </summary>
        [JsonProperty(PropertyName = "advicePrice")]
        [Column("advicePrice")]
        public decimal AdvicePrice { get; set; }
        #endregion

        #region 售价/每张
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }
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
        /// The status codes are unchecked ints stored exactly as set. The item keeps its own copy,
        /// separate from the order's copy.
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
        /// <summary>
        /// The shift is kept as copied id, number and name values. If a shift is renamed later,
        /// older rows keep the old ShiftName.
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }
        #endregion

    }
}
