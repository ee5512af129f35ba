/*
 * Defines the data shapes for a member card. MemberCard is mapped by NPoco to the pos_member_card
 * table and serialized by Json.NET. Columns and JSON names are both given explicitly per property.
 * Properties marked [Ignore] ride along in JSON but are never read from or written to the table.
 * StatusDesc and IsNp are derived from other properties, so they are excluded from both JSON and
 * the database. MemberCardRechargeResponse has no table mapping and only describes a JSON payload.
 * Because the primary key is declared with AutoIncrement = false, NPoco expects the id value to be
 * supplied before an insert rather than generated by the database.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    ///<summary>
    ///Description: 会员管理-会员卡表
    ///</summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    [TableName("pos_member_card")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberCard : BaseEntity
    {
        #region 构造
        /// <summary>
        /// Json.NET and NPoco both need a parameterless constructor so they can create the object
        /// before assigning properties.
        /// </summary>
        public MemberCard() { }
        #endregion 构造

        #region 属性
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "groupId")]
        [Column("groupId")]
        public string GroupId { get; set; }

        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "cardTypeId")]
        [Column("cardTypeId")]
        public string CardTypeId { get; set; }

        [JsonProperty(PropertyName = "cardTypeNo")]
        [Column("cardTypeNo")]
        public string CardTypeNo { get; set; }

        /// <summary>
        /// [Ignore] keeps NPoco from selecting or saving CardTypeName, so a value loaded from
        /// pos_member_card leaves it null and a save drops whatever was assigned.
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeName")]
        [Ignore]
        public string CardTypeName { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// Like CardTypeName, this is carried only in JSON; the table has no column for it, and a
        /// fresh or database-loaded instance holds 0.
        /// </summary>
        [JsonProperty(PropertyName = "isConsumePoint")]
        [Ignore]
        public int IsConsumePoint { get; set; }

        /// <summary>
        /// 是否默认卡: the card the member query marks as the member's default
        /// </summary>
        [JsonProperty(PropertyName = "defaultCard")]
        [Ignore]
        public bool DefaultCard { get; set; }

        /// <summary>
        /// JSON-only like IsConsumePoint; it is 0 unless the incoming JSON or calling code sets it.
        /// </summary>
        [JsonProperty(PropertyName = "isStoredValue")]
        [Ignore]
        public int IsStoredValue { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// IsNoPwd is the stored column; IsNp below reads and writes this same value, so changing
        /// either one changes both.
        /// </summary>
        [JsonProperty(PropertyName = "isNoPwd")]
        [Column("isNoPwd")]
        public int IsNoPwd { get; set; }

        /// <summary>
        /// 是否免密（IsNoPwd 的另一名称）
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public int IsNp { get => IsNoPwd; set => IsNoPwd = value; }

        /// <summary>
        /// 单笔支付限额，随会员卡查询结果返回，不存表
        /// </summary>
        [JsonProperty(PropertyName = "limitPayAmount")]
        [Ignore]
        public decimal LimitPayAmount { get; set; }

        /// <summary>
        /// 是否结转（1 结转），随会员卡查询结果返回，不存表
        /// </summary>
        [JsonProperty(PropertyName = "carryOn")]
        [Ignore]
        public int CarryOn { get; set; }

        /// <summary>
        /// NpAmount is stored as a decimal column and is not checked against IsNoPwd anywhere in
        /// this class.
        /// </summary>
        [JsonProperty(PropertyName = "npAmount")]
        [Column("npAmount")]
        public decimal NpAmount { get; set; }

        [Column("cardPwd")]
        public string CardPwd { get; set; }

        [JsonProperty(PropertyName = "consumeDebitType")]
        [Column("consumeDebitType")]
        public int ConsumeDebitType { get; set; }

        /// <summary>
        /// The balance and total fields from here to InitAmount are decimal, so sums stay exact in
        /// base 10. No property in this class recomputes one from the others, so keeping them
        /// consistent is up to the caller.
        /// </summary>
        [JsonProperty(PropertyName = "baseAmount")]
        [Column("baseAmount")]
        public decimal BaseAmount { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        [Column("totalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty(PropertyName = "globalAmount")]
        [Column("globalAmount")]
        public decimal GlobalAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        [Column("giftAmount")]
        public decimal GiftAmount { get; set; }

        [JsonProperty(PropertyName = "stageAmount")]
        [Column("stageAmount")]
        public decimal StageAmount { get; set; }

        [JsonProperty(PropertyName = "rechargeAmount")]
        [Column("rechargeAmount")]
        public decimal RechargeAmount { get; set; }

        [JsonProperty(PropertyName = "rechargeGiftAmount")]
        [Column("rechargeGiftAmount")]
        public decimal RechargeGiftAmount { get; set; }

        [JsonProperty(PropertyName = "consumeAmount")]
        [Column("consumeAmount")]
        public decimal ConsumeAmount { get; set; }

        /// <summary>
        /// The recharge and consume counters are plain int columns; nothing here increments them.
        /// </summary>
        [JsonProperty(PropertyName = "rechargeCount")]
        [Column("rechargeCount")]
        public int RechargeCount { get; set; }

        [JsonProperty(PropertyName = "consumeCount")]
        [Column("consumeCount")]
        public int ConsumeCount { get; set; }

        [JsonProperty(PropertyName = "initAmount")]
        [Column("initAmount")]
        public decimal InitAmount { get; set; }

        /// <summary>
        /// 信用金额
        /// </summary>
        [JsonProperty(PropertyName = "creditAmount")]
        [Column("creditAmount")]
        public decimal CreditAmount { set; get; }

        [JsonProperty(PropertyName = "oldCardNo")]
        [Column("oldCardNo")]
        public string OldCardNo { get; set; }

        /// <summary>
        /// Status is the stored code; StatusDesc below turns it into a display label, so a new code
        /// needs a matching case there.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "cardMedium")]
        [Column("cardMedium")]
        public int CardMedium { get; set; }

        /// <summary>
        /// StatusDesc is marked with both [JsonIgnore] and [Ignore], so it is neither serialized
        /// nor mapped to a column. It is recomputed on every read from the current Status. For
        /// example, Status = 3 returns "挂失", and Status = 7 falls through to "未定义".
        /// </summary>
        [JsonIgnore]
        [Ignore()]
        public string StatusDesc
        {
            get
            {
                // Every branch, including default, overwrites this value, so the getter never
                // returns the empty string.
                string statusDesc = string.Empty;

                switch (Status)
                {
                    case 0:
                        statusDesc = "新建";
                        break;
                    case 1:
                        statusDesc = "正常";
                        break;
                    case 2:
                        statusDesc = "预售";
                        break;
                    case 3:
                        statusDesc = "挂失";
                        break;
                    case 4:
                        statusDesc = "冻结";
                        break;
                    case 5:
                        statusDesc = "销户";
                        break;
                    // The cases are 0 through 5 and then 10; codes 6 to 9 have no case and land in
                    // default.
                    case 10:
                        statusDesc = "转赠中";
                        break;
                    // Default also catches negative and any other unlisted values, so an unknown
                    // code gives a label rather than an exception.
                    default:
                        statusDesc = "未定义";
                        break;
                }

                return statusDesc;
            }
        }

        [JsonProperty(PropertyName = "shopNo")]
        [Column("shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "shopName")]
        [Column("shopName")]
        public string ShopName { get; set; }

        [JsonProperty(PropertyName = "shopId")]
        [Column("shopId")]
        public string ShopId { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        [JsonProperty(PropertyName = "countWrong")]
        [Column("countWrong")]
        public int CountWrong { get; set; }

        /// <summary>
        /// ValidDate is kept as a string; no parsing or date comparison happens in this class.
        /// </summary>
        [JsonProperty(PropertyName = "validDate")]
        [Column("validDate")]
        public string ValidDate { get; set; }

        [JsonProperty(PropertyName = "limitCount")]
        [Column("limitCount")]
        public int LimitCount { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        [Column("sourceSign")]
        public string SourceSign { get; set; }
        #endregion 属性

        #region Pager For Query
        /// <summary>
        /// Pager is [Ignore], so it never reaches SQL; it only travels in the JSON of a query
        /// request or response.
        /// </summary>
        [Ignore]
        [JsonProperty(PropertyName = "pager")]
        public int Pager { get; set; }
        #endregion Pager For Query
    }

    /// <summary>
    /// 会员充值实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class MemberCardRechargeResponse
    {
        /// <summary>
        /// MemberCardRechargeResponse has no TableName or Column attributes, so NPoco does not map
        /// it to a table. It exists only to be filled from or written to JSON under the names given
        /// in each JsonProperty.
        /// </summary>
        public MemberCardRechargeResponse() { }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }

        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// PreAmount, RechargeAmount, GiftAmount and AftAmount are stored independently; this class
        /// does not check that the after-amount equals the before-amount plus the recharge and
        /// gift.
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public int PreAmount { get; set; }

        [JsonProperty(PropertyName = "rechargeAmount")]
        public int RechargeAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        public int GiftAmount { get; set; }

        [JsonProperty(PropertyName = "aftAmount")]
        public int AftAmount { get; set; }

        /// <summary>
        /// The point fields follow the same before/gift/after pattern as the amounts, again with no
        /// cross-check here.
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public int PrePoint { get; set; }

        [JsonProperty(PropertyName = "giftPoint")]
        public int GiftPoint { get; set; }

        [JsonProperty(PropertyName = "aftPoint")]
        public int AftPoint { get; set; }

        /// <summary>
        /// RechargeDate stays as the raw string received; any format conversion is left to the
        /// caller.
        /// </summary>
        [JsonProperty(PropertyName = "rechargeDate")]
        public string RechargeDate { get; set; }

        [JsonProperty(PropertyName = "rechargeType")]
        public int RechargeType { get; set; }

        /// <summary>
        /// GiftCoupon is a single string; any structure inside it is not interpreted here.
        /// </summary>
        [JsonProperty(PropertyName = "giftCoupon")]
        public string GiftCoupon { get; set; }
    }
}
