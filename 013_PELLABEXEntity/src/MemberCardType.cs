using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡类型
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_member_card_type")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class MemberCardType : BaseEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberCardType()
        {
        }

        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column(Name = "no")]
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 是否能消费积分 0:不可消费 1:可消费
        /// </summary>
        [JsonProperty(PropertyName = "isConsumePoint")]
        [Column(Name = "isConsumePoint")]
        public int IsConsumePoint { get; set; }

        /// <summary>
        /// 是否可储值金额 0:禁用 1:启用
        /// </summary>
        [JsonProperty(PropertyName = "isStoredValue")]
        [Column(Name = "isStoredValue")]
        public int IsStoredValue { get; set; }

        /// <summary>
        /// 是否能会员价 0:不可享受会员价 1:可享受会员价
        /// </summary>
        [JsonProperty(PropertyName = "isMemmberPrice")]
        [Column(Name = "isMemmberPrice")]
        public int IsMemmberPrice { get; set; }

        /// <summary>
        /// 是否需要实名 0:不需要 1:需要
        /// </summary>
        [JsonProperty(PropertyName = "isRealname")]
        [Column(Name = "isRealname")]
        public int IsRealname { get; set; }

        /// <summary>
        /// 是否可积分 0:禁用 1:启用
        /// </summary>
        [JsonProperty(PropertyName = "isPoints")]
        [Column(Name = "isPoints")]
        public int IsPoints { get; set; }

        /// <summary>
        /// 折扣方式 0:无(不打折) 1:会员折扣 2:指定折扣
        /// </summary>
        [JsonProperty(PropertyName = "dicountWay")]
        [Column(Name = "dicountWay")]
        public int DicountWay { get; set; }

        /// <summary>
        /// 会员折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column(Name = "discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 是否允许退卡 0:不可退卡 1:可退卡
        /// </summary>
        [JsonProperty(PropertyName = "isCancel")]
        [Column(Name = "isCancel")]
        public int IsCancel { get; set; }

        /// <summary>
        /// 消费积分单位(0:整1积1)
        /// </summary>
        [JsonProperty(PropertyName = "isProportion")]
        [Column(Name = "isProportion")]
        public int IsProportion { get; set; }

        /// <summary>
        /// 卡退卡是否扣款 1不扣 2:扣押金 3:扣百分比 4:扣固定金额
        /// </summary>
        [JsonProperty(PropertyName = "cancelDebitType")]
        [Column(Name = "cancelDebitType")]
        public int CancelDebitType { get; set; }

        /// <summary>
        /// 卡退卡扣款值
        /// </summary>
        [JsonProperty(PropertyName = "cancelDebitValue")]
        [Column(Name = "cancelDebitValue")]
        public decimal CancelDebitValue { get; set; }

        /// <summary>
        /// 是否免密(总开关，是0的话下面的不设置)
        /// </summary>
        [JsonProperty(PropertyName = "isNoPwd")]
        [Column(Name = "isNoPwd")]
        public int IsNoPwd { get; set; }

        /// <summary>
        /// 卡免密金额
        /// </summary>
        [JsonProperty(PropertyName = "npAmount")]
        [Column(Name = "npAmount")]
        public decimal NpAmount { get; set; }

        /// <summary>
        /// 卡密码确认(1:无效模式 2:交易免密 4：调价格) 请众多数字2X3X4
        /// </summary>
        [JsonProperty(PropertyName = "pwdFlag")]
        [Column(Name = "pwdFlag")]
        public int PwdFlag { get; set; }

        /// <summary>
        /// 工本费
        /// </summary>
        [JsonProperty(PropertyName = "baseAmount")]
        [Column(Name = "baseAmount")]
        public decimal BaseAmount { get; set; }

        /// <summary>
        /// 卡挂失补换免工本费次数(三个次数累计)
        /// </summary>
        [JsonProperty(PropertyName = "laborFree")]
        [Column(Name = "laborFree")]
        public decimal LaborFree { get; set; }

        /// <summary>
        /// 会员等级是否启用
        /// </summary>
        [JsonProperty(PropertyName = "isLevel")]
        [Column(Name = "isLevel")]
        public int IsLevel { get; set; }

        /// <summary>
        /// 会员等级类型 0:消费额升级 1:充值额升级 2:两项共同决定 3:只能后台人工升级 4:积分额决定
        /// </summary>
        [JsonProperty(PropertyName = "levelType")]
        [Column(Name = "levelType")]
        public int LevelType { get; set; }

        /// <summary>
        /// 全机构发起 0:门店发行 1:全机构发起
        /// </summary>
        [JsonProperty(PropertyName = "allShopFlag")]
        [Column(Name = "allShopFlag")]
        public int AllShopFlag { get; set; }

        /// <summary>
        /// 消费扣款方式类型(1:按消费商品次序扣款 2:按会员卡优先顺序扣款)
        /// </summary>
        [JsonProperty(PropertyName = "consumeDebitType")]
        [Column(Name = "consumeDebitType")]
        public int ConsumeDebitType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 是否启用 0:禁用 1:启用
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column(Name = "enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 默认会员卡类型 0:否 1:是
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        [Column(Name = "defaultFlag")]
        public int DefaultFlag { get; set; }

        /// <summary>
        /// 删除标志 0:已删除 1:未删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column(Name = "deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 限制发卡总数量(空为无限制)
        /// </summary>
        [JsonProperty(PropertyName = "limitCount")]
        [Column(Name = "limitCount")]
        public int LimitCount { get; set; }

        /// <summary>
        /// 有效期天
        /// </summary>
        [JsonProperty(PropertyName = "validDate")]
        [Column(Name = "validDate")]
        public string ValidDate { get; set; }

        /// <summary>
        /// 有效期类型(0:开卡日 1:自然月)
        /// </summary>
        [JsonProperty(PropertyName = "validType")]
        [Column(Name = "validType")]
        public int ValidType { get; set; }

        /// <summary>
        /// 有效天数
        /// </summary>
        [JsonProperty(PropertyName = "validDays")]
        [Column(Name = "validDays")]
        public int ValidDays { get; set; }

        /// <summary>
        /// 小票打印余额是否限制展示 0:否 1:是
        /// </summary>
        [JsonProperty(PropertyName = "enabledLimitPayAmount")]
        [Column(Name = "enabledLimitPayAmount")]
        public int EnabledLimitPayAmount { get; set; }

        /// <summary>
        /// 余额限制大小 0: 固定金额 1：充值金额
        /// </summary>
        [JsonProperty(PropertyName = "limitPayAmountType")]
        [Column(Name = "limitPayAmountType")]
        public int LimitPayAmountType { get; set; }

        /// <summary>
        /// 小票展示账户余额小于等于金额
        /// </summary>
        [JsonProperty(PropertyName = "limitPayAmount")]
        [Column(Name = "limitPayAmount")]
        public decimal LimitPayAmount { get; set; }
    }
}
