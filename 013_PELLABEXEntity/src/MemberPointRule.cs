/*
 * Defines a member point rule and its brand and category children as NPoco entities over three
 * tables, each also serialized by Json.NET with explicit names. MemberPointRule holds the rule's
 * flags, rates and values as columns of pos_member_point_rule. Its BrandList and CategoryList are
 * marked [Ignore], so NPoco never loads or saves them with the rule; they travel only in JSON.
 * Each MemberPointRuleBrand and MemberPointRuleCategory row carries a PointRuleId column tying it
 * to a rule and is stored in its own table. Loading or saving a full rule therefore takes separate
 * queries for the children. All three primary keys use AutoIncrement = false, so the id must be
 * supplied before an insert.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    ///<summary>
    ///Description: 微商城-会员积分规则表
    ///</summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    [TableName("pos_member_point_rule")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberPointRule : BaseEntity
    {
        /// <summary>
        /// The parameterless constructor is required by NPoco and Json.NET. BrandList and
        /// CategoryList start out null.
        /// </summary>
        public MemberPointRule() { }

        #region property
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// LevelId is a plain string column; nothing in this class enforces one rule per level.
        /// </summary>
        [JsonProperty(PropertyName = "levelId")]
        [Column("levelId")]
        public string LevelId { get; set; }

        /// <summary>
        /// The int flag columns in this class are not validated, so any integer read from the table
        /// or JSON is kept.
        /// </summary>
        [JsonProperty(PropertyName = "integralFlag")]
        [Column("integralFlag")]
        public int IntegralFlag { get; set; }

        [JsonProperty(PropertyName = "proGoodsFlag")]
        [Column("proGoodsFlag")]
        public int ProGoodsFlag { get; set; }

        [JsonProperty(PropertyName = "memberProGoodsFlag")]
        [Column("memberProGoodsFlag")]
        public int MemberProGoodsFlag { get; set; }

        [JsonProperty(PropertyName = "handFlag")]
        [Column("handFlag")]
        public int HandFlag { get; set; }

        [JsonProperty(PropertyName = "proFullFlag")]
        [Column("proFullFlag")]
        public int ProFullFlag { get; set; }

        [JsonProperty(PropertyName = "goodsSetFlag")]
        [Column("goodsSetFlag")]
        public int GoodsSetFlag { get; set; }

        /// <summary>
        /// GoodsProfitType and GoodsProfitValue are stored side by side. No logic here chooses how
        /// the value is applied based on the type.
        /// </summary>
        [JsonProperty(PropertyName = "goodsProfitType")]
        [Column("goodsProfitType")]
        public int GoodsProfitType { get; set; }

        [JsonProperty(PropertyName = "goodsProfitValue")]
        [Column("goodsProfitValue")]
        public decimal GoodsProfitValue { get; set; }

        /// <summary>
        /// ConsumeMinMoney and LimitCount are stored values only; this entity does not apply them
        /// to any purchase.
        /// </summary>
        [JsonProperty(PropertyName = "consumeMinMoney")]
        [Column("consumeMinMoney")]
        public decimal ConsumeMinMoney { get; set; }

        [JsonProperty(PropertyName = "limitCount")]
        [Column("limitCount")]
        public int LimitCount { get; set; }

        [JsonProperty(PropertyName = "birthdayFlag")]
        [Column("birthdayFlag")]
        public int BirthdayFlag { get; set; }

        [JsonProperty(PropertyName = "codelessProductFlag")]
        [Column("codelessProductFlag")]
        public int CodelessProductFlag { get; set; }

        [JsonProperty(PropertyName = "birthdayValue")]
        [Column("birthdayValue")]
        public decimal BirthdayValue { get; set; }

        [JsonProperty(PropertyName = "birthdayMonthFlag")]
        [Column("birthdayMonthFlag")]
        public int BirthdayMonthFlag { get; set; }

        [JsonProperty(PropertyName = "birthdayMonthValue")]
        [Column("birthdayMonthValue")]
        public decimal BirthdayMonthValue { get; set; }

        [JsonProperty(PropertyName = "monthPointFlag")]
        [Column("monthPointFlag")]
        public int MonthPointFlag { get; set; }

        [JsonProperty(PropertyName = "dayRate")]
        [Column("dayRate")]
        public decimal DayRate { get; set; }

        /// <summary>
        /// MonthDays is stored as a single string, and its contents are not parsed or checked in
        /// this class.
        /// </summary>
        [JsonProperty(PropertyName = "monthDays")]
        [Column("monthDays")]
        public string MonthDays { get; set; }

        [JsonProperty(PropertyName = "weekPointFlag")]
        [Column("weekPointFlag")]
        public int WeekPointFlag { get; set; }

        [JsonProperty(PropertyName = "weekRate")]
        [Column("weekRate")]
        public decimal WeekRate { get; set; }

        /// <summary>
        /// WeekDays, like MonthDays, stays an unparsed string.
        /// </summary>
        [JsonProperty(PropertyName = "weekDays")]
        [Column("weekDays")]
        public string WeekDays { get; set; }

        /// <summary>
        /// CountFullValue and CountPointValue are separate decimal columns, and no calculation
        /// between them happens here.
        /// </summary>
        [JsonProperty(PropertyName = "countFullValue")]
        [Column("countFullValue")]
        public decimal CountFullValue { get; set; }

        [JsonProperty(PropertyName = "countPointValue")]
        [Column("countPointValue")]
        public decimal CountPointValue { get; set; }

        [JsonProperty(PropertyName = "pointType")]
        [Column("pointType")]
        public int PointType { get; set; }

        [JsonProperty(PropertyName = "cardQueryPointFlag")]
        [Column("cardQueryPointFlag")]
        public int CardQueryPointFlag { get; set; }

        [JsonProperty(PropertyName = "cardQueryPointValue")]
        [Column("cardQueryPointValue")]
        public decimal CardQueryPointValue { get; set; }

        [JsonProperty(PropertyName = "rate")]
        [Column("rate")]
        public decimal Rate { get; set; }

        [JsonProperty(PropertyName = "categoryValue")]
        [Column("categoryValue")]
        public decimal CategoryValue { get; set; }

        [JsonProperty(PropertyName = "brandValue")]
        [Column("brandValue")]
        public decimal BrandValue { get; set; }

        /// <summary>
        /// FestivalContent and RegisterContent are free-form string columns that are not
        /// interpreted by this entity.
        /// </summary>
        [JsonProperty(PropertyName = "festivalContent")]
        [Column("festivalContent")]
        public string FestivalContent { get; set; }

        [JsonProperty(PropertyName = "registerContent")]
        [Column("registerContent")]
        public string RegisterContent { get; set; }

        /// <summary>
        /// Description is the last mapped column. The brand and category lists that follow are
        /// [Ignore], so a save through NPoco writes only this row and leaves their tables
        /// untouched.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        //v1.0.1 添加积分规则专属品牌
        [Ignore]
        [JsonProperty(PropertyName = "brandList")]
        public List<MemberPointRuleBrand> BrandList { get; set; }

        //v1.0.2 添加积分规则专属分类
        [Ignore]
        [JsonProperty(PropertyName = "categoryList")]
        public List<MemberPointRuleCategory> CategoryList { get; set; }
        #endregion
    }

    //v1.0.1 新增积分规则专属品牌实体
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    [TableName("pos_member_point_rule_brand")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberPointRuleBrand : BaseEntity
    {
        /// <summary>
        /// The parameterless constructor lets NPoco and Json.NET build brand rows for
        /// pos_member_point_rule_brand.
        /// </summary>
        public MemberPointRuleBrand() { }

        #region property
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// PointRuleId holds the owning rule's key. Nothing here checks that the rule exists or
        /// that the pair of PointRuleId and BrandId is unique.
        /// </summary>
        [JsonProperty(PropertyName = "pointRuleId")]
        [Column("pointRuleId")]
        public string PointRuleId { get; set; }

        [JsonProperty(PropertyName = "brandId")]
        [Column("brandId")]
        public string BrandId { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// Amount and Point are decimal columns stored as a pair; this class does not derive one
        /// from the other.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "point")]
        [Column("point")]
        public decimal Point { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }
        #endregion
    }

    //v1.0.2 新增积分规则专属分类实体
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    [TableName("pos_member_point_rule_category")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberPointRuleCategory : BaseEntity
    {
        /// <summary>
        /// The parameterless constructor serves NPoco and Json.NET for rows of
        /// pos_member_point_rule_category.
        /// </summary>
        public MemberPointRuleCategory() { }

        #region property
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// PointRuleId links the category row to its rule in the same way as on the brand entity,
        /// with no check here.
        /// </summary>
        [JsonProperty(PropertyName = "pointRuleId")]
        [Column("pointRuleId")]
        public string PointRuleId { get; set; }
        
        /// <summary>
        /// No is the category's own code column. Unlike the brand entity, which uses BrandId,
        /// categories are keyed by this string.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Amount and Point mirror the brand entity's pair and likewise stay independent decimal
        /// values.
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        [Column("point")]
        public decimal Point { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }
        #endregion
    }
}
