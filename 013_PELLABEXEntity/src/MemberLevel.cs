using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员等级扩展
    /// 表：pos_member_level_category_discount
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_level_category_discount")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberLevelCategoryDiscount : BaseEntity
    {
        /// <summary>
        /// 会员等级扩展
        /// </summary>
        public MemberLevelCategoryDiscount()
        {
        }

        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 会员等级Id
        /// </summary>
        [JsonProperty(PropertyName = "levelId")]
        [Column("levelId")]
        public string LevelId { get; set; }

        /// <summary>
        /// 会员等级编码
        /// </summary>
        [JsonProperty(PropertyName = "levelNo")]
        [Column("levelNo")]
        public string LevelNo { get; set; }

        /// <summary>
        /// 类目Id
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        [Column("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// 类目编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 类目名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 折扣 0--100<br />参考：主表discountWay 1时表示统一折扣,2表示按照类目折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discount")]
        public decimal Discount { get; set; }
    }

    /// <summary>
    /// 会员等级
    /// 表：pos_member_level
    /// 主键：Id
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_level")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberLevel : BaseEntity
    {
        /// <summary>
        /// 会员等级
        /// </summary>
        public MemberLevel()
        {
        }

        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 会员等级编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 会员等级名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 会员等级，越大等级越小，用于升降级比较
        /// </summary>
        [JsonProperty(PropertyName = "level")]
        [Column("level")]
        public int Level { get; set; }

        /// <summary>
        /// 折扣方式： 1.统一折扣 2.按照类目折扣
        /// </summary>
        [JsonProperty(PropertyName = "discountWay")]
        [Column("discountWay")]
        public int DiscountWay { get; set; }

        /// <summary>
        /// 折扣 0--100
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 该等级的有效期，0为该等级永久有效，不为0时到期自动降至适当等级，无适当等级的会员会自动停卡
        /// </summary>
        [JsonProperty(PropertyName = "validDays")]
        [Column("validDays")]
        public int ValidDays { get; set; }

        /// <summary>
        /// 升级说明
        /// </summary>
        [JsonProperty(PropertyName = "conditions")]
        [Column("conditions")]
        public string Conditions { get; set; }

        /// <summary>
        /// 等级礼遇
        /// </summary>
        [JsonProperty(PropertyName = "prerogative")]
        [Column("prerogative")]
        public string Prerogative { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 默认 1--是 0--否
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        [Column("defaultFlag")]
        public int DefaultFlag { get; set; }

        /// <summary>
        /// 启用 1--启用 0--禁用
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 升级规则类型：1--消费金额 2--消费积分 3--充值金额
        /// </summary>
        [JsonProperty(PropertyName = "upgradRuleType")]
        [Column("upgradRuleType")]
        public int UpgradRuleType { get; set; }

        /// <summary>
        /// 升级规则的值
        /// </summary>
        [JsonProperty(PropertyName = "upgradValue")]
        [Column("upgradValue")]
        public decimal UpgradValue { get; set; }

        /// <summary>
        /// 降级开关 1--开 0--关
        /// </summary>
        [JsonProperty(PropertyName = "downFlag")]
        [Column("downFlag")]
        public int DownFlag { get; set; }

        /// <summary>
        /// 积分消费及比例规则开关-数据库此处为驼峰
        /// </summary>
        [JsonProperty(PropertyName = "pointConsumeFlag")]
        [Column("pointConsumeFlag")]
        public int pointConsumeFlag { get; set; }

        /// <summary>
        /// 消耗积分数
        /// </summary>
        [JsonProperty(PropertyName = "pointConsumeValue")]
        [Column("pointConsumeValue")]
        public decimal PointConsumeValue { get; set; }

        /// <summary>
        /// 消耗积分数对应可抵扣的金额
        /// </summary>
        [JsonProperty(PropertyName = "pointConsumeMoneyValue")]
        [Column("pointConsumeMoneyValue")]
        public decimal PointConsumeMoneyValue { get; set; }

        /// <summary>
        /// 类目优惠列表
        /// </summary>
        [JsonProperty(PropertyName = "categoryDiscountList")]
        [Ignore]
        public System.Collections.Generic.List<MemberLevelCategoryDiscount> CategoryDiscountList { get; set; }
    }
}
