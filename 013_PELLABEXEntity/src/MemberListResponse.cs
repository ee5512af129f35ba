using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员列表
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberListResponse
    {
        /// <summary>
        ///Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        ///租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        ///会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        ///会员卡类型编码
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeNo")]
        public string CardTypeNo { get; set; }


        /// <summary>
        ///会员卡类型名称
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }
        /// <summary>
        ///会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
        /// <summary>
        ///卡面号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }
        /// <summary>
        ///手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        /// <summary>
        ///卡余额，单位：分
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }

        /// <summary>
        /// 积分金额
        /// </summary>
        [JsonProperty(PropertyName = "totalPoint")]
        public string TotalPoint { get; set; }
        /// <summary>
        /// 卡券编号
        /// </summary>
        [JsonProperty(PropertyName = "cryNo")]
        public string CryNo { get; set; }
        /// <summary>
        /// 卡等级
        /// </summary>
        [JsonProperty(PropertyName = "levelName")]
        public string LevelName { get; set; }
        /// <summary>
        ///会员卡类型描述
        /// </summary>
        [JsonProperty(PropertyName = "typeName")]
        public string TypeName { get; set; }
        /// <summary>
        ///开卡门店编号
        /// </summary>
        [JsonProperty(PropertyName = "openStoreNo")]
        public string OpenStoreNo { get; set; }
        /// <summary>
        ///开卡门店
        /// </summary>
        [JsonProperty(PropertyName = "openStoreName")]
        public string OpenStoreName { get; set; }
        /// <summary>
        ///零钱金额，单位：分
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmount")]
        public decimal SmallChangeAmount { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    }
}
