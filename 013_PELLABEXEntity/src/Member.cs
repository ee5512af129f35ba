/*
 * Holds one member record for two uses at once. NPoco maps each [Column] property to a column of
 * the pos_member table, keyed on id. Newtonsoft, under opt-in serialization, writes and reads only
 * the members marked [JsonProperty]. Members marked [Ignore] never reach the table: the tag, card
 * and counted-project lists, the default card, the MemberLevel object, CardFaceNo and Pager travel
 * in JSON only. SexDesc, SolarDesc and CryTypeName are read-only labels rebuilt on every read from
 * the stored Sex, IsSolar and CryTypeNo codes, so they always match those fields without being
 * saved. CurMemberCardNoType is neither stored nor serialized.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("pos_member")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Member : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 性别 0女，1男，2不限
        /// </summary>
        [JsonProperty(PropertyName = "sex")]
        [Column("sex")]
        public int Sex { get; set; }

        /// <summary>
        /// 性别描述
        /// </summary>
        [JsonIgnore()]
        [Ignore()]
        public string SexDesc
        {
            // Turns the numeric Sex code into a display label on each read. It carries
            // [JsonIgnore] and [Ignore], so it is never serialized or written to a column and
            // cannot drift from Sex.
            get
            {
                // An empty string is the fallback, so any Sex value that matches none of the cases
                // gives "" rather than null.
                var result = string.Empty;
                // The int column is compared with MemberSex constants cast to int, so the labels
                // are only right while that enum's numbering matches the codes stored in Sex.
                switch (this.Sex)
                {
                    // The female code gives the label "女".
                    case (int)MemberSex.Female:
                        result = "女";
                        break;
                    // The male code gives the label "男".
                    case (int)MemberSex.Male:
                        result = "男";
                        break;
                    // The Confidential code gives "保密" (kept private); this is the only label for
                    // the third code.
                    case (int)MemberSex.Confidential:
                        result = "保密";
                        break;
                }
                // The result is one of the three labels or "", and never null.
                return result;
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 座机
        /// </summary>
        [JsonProperty(PropertyName = "linkphone")]
        [Column("linkphone")]
        public string Linkphone { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        [JsonProperty(PropertyName = "birthday")]
        [Column("birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// 是否公历1：是，0：不是
        /// </summary>
        [JsonProperty(PropertyName = "isSolar")]
        [Column("isSolar")]
        public int IsSolar { get; set; }

        /// <summary>
        /// 阴历阳历描述
        /// </summary>
        [Ignore()]
        public string SolarDesc
        {
            // Builds the solar or lunar label for Birthday from IsSolar. It has [Ignore] and no
            // [JsonProperty], so under opt-in serialization it stays out of both the table and the
            // JSON.
            get
            {
                // Both branches below reassign result, so the if alone decides the returned label.
                var result = "公历";
                // Only an exact 1 counts as solar. For example, 0, 2 and -1 all take the else
                // branch and give the lunar label.
                if (this.IsSolar == 1)
                {
                    // IsSolar of 1 gives "公历" (Gregorian calendar).
                    result = "公历";
                }
                else
                {
                    // Every other value gives "农历" (lunar calendar).
                    result = "农历";
                }
                // The result is always one of the two labels.
                return result;
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        [Column("email")]
        public string Email { get; set; }

        /// <summary>
        /// QQ
        /// </summary>
        [JsonProperty(PropertyName = "qq")]
        [Column("qq")]
        public string Qq { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [JsonProperty(PropertyName = "nation")]
        [Column("nation")]
        public string Nation { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }

        /// <summary>
        /// 推荐人ID
        /// </summary>
        [JsonProperty(PropertyName = "referMemberId")]
        [Column("referMemberId")]
        public string ReferMemberId { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡类型Id
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeId")]
        [Column("cardTypeId")]
        public string CardTypeId { get; set; }

        /// <summary>
        /// 微信头像
        /// </summary>
        [JsonProperty(PropertyName = "headimgurl")]
        [Column("headimgurl")]
        public string Headimgurl { get; set; }
        

        /// <summary>
        /// 会员类型编号
        /// </summary>
        [JsonProperty(PropertyName = "memberTypeNo")]
        [Column("memberTypeNo")]
        public string MemberTypeNo { get; set; }

        /// <summary>
        /// 会员等级Id
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelId")]
        [Column("memberLevelId")]
        public string MemberLevelId { get; set; }

        /// <summary>
        /// 会员等级编号
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelNo")]
        [Column("memberLevelNo")]
        public string MemberLevelNo { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        [Column("memberLevelName")]
        public string MemberLevelName { get; set; }

        /// <summary>
        /// 会员等级
        /// </summary>
        [JsonProperty(PropertyName = "memberLevel")]
        [Ignore()]
        public MemberLevel MemberLevel { get; set; }

        /// <summary>
        /// 来源编号
        /// </summary>
        [JsonProperty(PropertyName = "sourceNo")]
        [Column("sourceNo")]
        public string SourceNo { get; set; }

        /// <summary>
        /// 证件类型编号
        /// </summary>
        [JsonProperty(PropertyName = "cryTypeNo")]
        [Column("cryTypeNo")]
        public string CryTypeNo { get; set; }

        /// <summary>
        /// 证件类型名称
        /// </summary>
        [JsonProperty(PropertyName = "cryTypeName")]
        [Ignore()]
        public string CryTypeName { 
            // Maps the certificate type code to a readable name. Because of [JsonProperty] the
            // name appears in serialized output, and [Ignore] keeps it off the table. With no
            // setter, a value arriving under this key has nowhere to be stored.
            get {
                // Starting from the raw code means unknown codes pass through unchanged instead of
                // becoming blank.
                string result = this.CryTypeNo; 
                // A string switch matches exactly and is case-sensitive, so "1" or " 01" match
                // nothing and are returned as they are. A null code also matches no case, so the
                // getter returns null.
                switch (result)
                {
                    // "01" gives the identity card label.
                    case "01": result = "身份证";
                        break;
                    // "02" gives the driving licence label.
                    case "02": result = "驾照";
                        break;
                    // "03" gives the military officer certificate label.
                    case "03": result = "军官证";
                        break;
                    // "04" gives the passport label.
                    case "04": result = "护照";
                        break;
                    // "05" gives the student card label.
                    case "05": result = "学生证";
                        break;
                    // "06" gives the explicit "other" label; for example, "07" skips every case
                    // and comes back as "07".
                    case "06": result = "其他";
                        break;
                }
                // The result is a mapped name, the original code, or null when CryTypeNo is null.
                return result;
            } 
        }

        /// <summary>
        /// 证件编号
        /// </summary>
        [JsonProperty(PropertyName = "cryNo")]
        [Column("cryNo")]
        public string CryNo { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        [Column("password")]
        public string Password { get; set; }

        /// <summary>
        /// 是否关注微信
        /// </summary>
        [JsonProperty(PropertyName = "wechatFlag")]
        [Column("wechatFlag")]
        public int WechatFlag { get; set; }

        /// <summary>
        /// 微信id
        /// </summary>
        [JsonProperty(PropertyName = "wid")]
        [Column("wid")]
        public string Wid { get; set; }

        /// <summary>
        /// 微信openid
        /// </summary>
        [JsonProperty(PropertyName = "openId")]
        [Column("openId")]
        public string OpenId { get; set; }

        /// <summary>
        /// 所属门店id
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        [Column("shopId")]
        public string ShopId { get; set; }

        /// <summary>
        /// 所属门店编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        [Column("shopNo")]
        public string ShopNo { get; set; }

        /// <summary>
        /// 创建人收银机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 创建人营业员号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 导购员
        /// </summary>
        [JsonProperty(PropertyName = "salesClerk")]
        [Column("salesClerk")]
        public string SalesClerk { get; set; }

        /// <summary>
        /// 授信额度
        /// </summary>
        [JsonProperty(PropertyName = "creditAmount")]
        [Column("creditAmount")]
        public decimal CreditAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 累计储值金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        [Column("totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 储值金额
        /// </summary>
        [JsonProperty(PropertyName = "globalAmount")]
        [Column("globalAmount")]
        public decimal GlobalAmount { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        [Column("giftAmount")]
        public decimal GiftAmount { get; set; }

        /// <summary>
        /// 储值余额
        /// </summary>
        [JsonProperty(PropertyName = "stageAmount")]
        [Column("stageAmount")]
        public decimal StageAmount { get; set; }

        /// <summary>
        /// 积分总数
        /// </summary>
        [JsonProperty(PropertyName = "totalPoint")]
        [Column("totalPoint")]
        public decimal TotalPoint { get; set; }

        /// <summary>
        /// 累计充值储值金额
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        [Column("rechargeAmount")]
        public decimal RechargeAmount { get; set; }

        /// <summary>
        /// 储值赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "rechargeGiftAmount")]
        [Column("rechargeGiftAmount")]
        public decimal RechargeGiftAmount { get; set; }

        /// <summary>
        /// 累计充值积分总额
        /// </summary>
        [JsonProperty(PropertyName = "grandTotalPoint")]
        [Column("grandTotalPoint")]
        public decimal GrandTotalPoint { get; set; }

        /// <summary>
        /// 积分总数
        /// </summary>
        [JsonProperty(PropertyName = "rechargePoint")]
        [Column("rechargePoint")]
        public decimal RechargePoint { get; set; }

        /// <summary>
        /// 累计消费金额
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        [Column("consumeAmount")]
        public decimal ConsumeAmount { get; set; }

        /// <summary>
        /// 内部消费积分总额
        /// </summary>
        [JsonProperty(PropertyName = "consumePoint")]
        [Column("consumePoint")]
        public decimal ConsumePoint { get; set; }

        /// <summary>
        /// 兑换积分金额
        /// </summary>
        [JsonProperty(PropertyName = "pointAmount")]
        [Column("pointAmount")]
        public decimal PointAmount { get; set; }

        /// <summary>
        /// 已使用积分总额
        /// </summary>
        [JsonProperty(PropertyName = "usedPoint")]
        [Column("usedPoint")]
        public decimal UsedPoint { get; set; }

        /// <summary>
        /// 储值次数
        /// </summary>
        [JsonProperty(PropertyName = "rechargeCount")]
        [Column("rechargeCount")]
        public int RechargeCount { get; set; }

        /// <summary>
        /// 内部消费次数
        /// </summary>
        [JsonProperty(PropertyName = "consumeCount")]
        [Column("consumeCount")]
        public int ConsumeCount { get; set; }

        /// <summary>
        /// 内部金额消费总额
        /// </summary>
        [JsonProperty(PropertyName = "jcConsumeAmount")]
        [Column("jcConsumeAmount")]
        public decimal JcConsumeAmount { get; set; }

        /// <summary>
        /// 内部消费条数
        /// </summary>
        [JsonProperty(PropertyName = "jcConsumeCount")]
        [Column("jcConsumeCount")]
        public int JcConsumeCount { get; set; }

        /// <summary>
        /// 积分有效日期
        /// </summary>
        [JsonProperty(PropertyName = "pointValiditDate")]
        [Column("pointValiditDate")]
        public string PointValiditDate { get; set; }

        /// <summary>
        /// 加入时间
        /// </summary>
        [JsonProperty(PropertyName = "joinTime")]
        [Column("joinTime")]
        public string JoinTime { get; set; }

        /// <summary>
        /// 最后消费时间
        /// </summary>
        [JsonProperty(PropertyName = "lastConsumeTime")]
        [Column("lastConsumeTime")]
        public string LastConsumeTime { get; set; }

        /// <summary>
        /// 零钱光
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmount")]
        [Column("smallChangeAmount")]
        public decimal SmallChangeAmount { get; set; }

        /// <summary>
        /// 会员标签集合
        /// </summary>
        [JsonProperty(PropertyName = "memberTagList")]
        [Ignore()]
        public List<MemberTag> TagList { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardList")]
        [Ignore()]
        public List<MemberCard> CardList { get; set; }
        /// <summary>
        /// 会员计次项目
        /// </summary>
        [JsonProperty(PropertyName = "timesCountProjectList")]
        [Ignore()]
        public List<MemberTimesCountProject> TimesCountProjectList { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "defaultCard")]
        [Ignore()]
        public MemberCard DefaultCard { get; set; }

        /// <summary>
        /// 是否验证会员卡类型0不验证，1只有等级折扣，2会员价节
        /// </summary>
        [JsonProperty(PropertyName = "judgeCardType")]
        [Column("judgeCardType")]
        public int JudgeCardType { get; set; }

        /// <summary>
        /// 是否免密
        /// </summary>
        [JsonProperty(PropertyName = "isNoPwd")]
        [Column("isNoPwd")]
        public int IsNoPwd { get; set; }

        /// <summary>
        /// 免密支付额度
        /// </summary>
        [JsonProperty(PropertyName = "npAmount")]
        [Column("npAmount")]
        public decimal NpAmount { get; set; }

        /// <summary>
        /// 开通plus会员状态0未开通，1已开通
        /// </summary>
        [JsonProperty(PropertyName = "isPlus")]
        [Column("isPlus")]
        public int IsPlus { get; set; }

        /// <summary>
        /// 有无plus开通记录0无plus开通记录
        /// </summary>
        [JsonProperty(PropertyName = "isPlusRecord")]
        [Column("isPlusRecord")]
        public int IsPlusRecord { get; set; }

        /// <summary>
        /// 到期时间
        /// </summary>
        [JsonProperty(PropertyName = "plusEndDateStr")]
        [Column("plusEndDateStr")]
        public string PlusEndDateStr { get; set; }

        /// <summary>
        /// plus会优惠金额累计
        /// </summary>
        [JsonProperty(PropertyName = "plusCouponAmount")]
        [Column("plusCouponAmount")]
        public decimal PlusCouponAmount { get; set; }

        /// <summary>
        /// plus会员单品活动价节省累计
        /// </summary>
        [JsonProperty(PropertyName = "plusPirceDiscountAmount")]
        [Column("plusPirceDiscountAmount")]
        public decimal PlusPriceDiscountAmount { get; set; }

        /// <summary>
        /// plus会员静态价节省累计
        /// </summary>
        [JsonProperty(PropertyName = "plusProductAmount")]
        [Column("plusProductAmount")]
        public decimal PlusProductAmount { get; set; }

        /// <summary>
        /// 当月plus会员优惠累计
        /// </summary>
        [JsonProperty(PropertyName = "monthPlusAmount")]
        [Column("monthPlusAmount")]
        public decimal MonthPlusAmount { get; set; }

        /// <summary>
        /// 消费限额
        /// </summary>
        [JsonProperty(PropertyName = "consumptionQuota")]
        [Column("consumptionQuota")]
        public decimal ConsumptionQuota { get; set; }

        /// <summary>
        /// 分页数量
        /// </summary>
        [JsonProperty(PropertyName = "pager")]
        [Ignore()]
        public int Pager { get; set; }

        /// <summary>
        /// 会员识别码
        /// </summary>
        [JsonProperty(PropertyName = "identificateCode")]
        [Column("identificateCode")]
        public string IdentificateCode { get; set; }

        /// <summary>
        /// 卡面编号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Ignore()]
        public string CardFaceNo { get; set; }
        /// <summary>
        /// 会员卡号类型
        /// </summary>
        [Ignore()]
        public MemberCardNoType CurMemberCardNoType { get; set; }
    }
}
