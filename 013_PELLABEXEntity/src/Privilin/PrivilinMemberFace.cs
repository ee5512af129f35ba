using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// Face record per member, linked by memberId. Like PrivilinMember, its id property is not
    /// mapped by NPoco and is absent from JSON.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_member_face")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinMemberFace : Entity
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("id")]
        public string id { get; set; }


        /// <summary>
        /// 会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        [NPoco.Column("memberId")]
        public string memberId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [NPoco.Column("name")]
        public string name { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [JsonProperty(PropertyName = "avatar")]
        [NPoco.Column("avatar")]
        public string avatar { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        [JsonProperty(PropertyName = "account")]
        [NPoco.Column("account")]
        public string account { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "phoneNumber")]
        [NPoco.Column("phoneNumber")]
        public string phoneNumber { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        [JsonProperty(PropertyName = "idCardNo")]
        [NPoco.Column("idCardNo")]
        public string idCardNo { get; set; }

        /// <summary>
        /// 蛇鸡卡
        /// </summary>
        [JsonProperty(PropertyName = "cardId")]
        [NPoco.Column("cardId")]
        public string cardId { get; set; }


        /// <summary>
        /// 状态：1-激活，0-冻结, 99-删除
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [NPoco.Column("status")]
        public int status { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty(PropertyName = "updateTime")]
        [NPoco.Column("updateTime")]
        public long updateTime { get; set; }

        /// <summary>
        /// 人脸
        /// </summary>
        [JsonProperty(PropertyName = "faceData")]
        [NPoco.Column("faceData")]
        public string faceData { get; set; }

        /// <summary>
        /// 会员人脸构造函数
        /// </summary>
        public PrivilinMemberFace()
        {
        }
    }
}
