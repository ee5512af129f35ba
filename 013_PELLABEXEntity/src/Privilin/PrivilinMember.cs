using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// Canteen member copied into privilin_member. The id property is Ignore, so NPoco does not map
    /// it even though the table key is named id.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_member")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinMember : Entity
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("id")]
        public string id { get; set; }


        /// <summary>
        /// 卡种类别
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeId")]
        [NPoco.Column("cardTypeId")]
        public string cardTypeId { get; set; }

        /// <summary>
        /// 卡种名称
        /// </summary>
        [JsonProperty(PropertyName = "cardTypeName")]
        [NPoco.Column("cardTypeName")]
        public string cardTypeName { get; set; }

        /// <summary>
        /// 会员类别ID
        /// </summary>
        [JsonProperty(PropertyName = "memberCategoryId")]
        [NPoco.Column("memberCategoryId")]
        public string memberCategoryId { get; set; }

        /// <summary>
        /// 会员类别名称
        /// </summary>
        [JsonProperty(PropertyName = "memberCategoryName")]
        [NPoco.Column("memberCategoryName")]
        public string memberCategoryName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [NPoco.Column("name")]
        public string name { get; set; }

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
        /// 表芯片
        /// </summary>
        [JsonProperty(PropertyName = "cardChipNo")]
        [NPoco.Column("cardChipNo")]
        public string cardChipNo { get; set; }

        /// <summary>
        /// 状态：1-激活，0-冻结, 99-删除
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [NPoco.Column("status")]
        public int status { get; set; }

        //此字段创建时间 POS用不到
        [JsonProperty(PropertyName = "createTime")]
        [NPoco.Column("createTime")]
        public DateTime createTime { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty(PropertyName = "updateTime")]
        [NPoco.Column("updateTime")]
        public long updateTime { get; set; }


        /// <summary>
        /// 会员构造函数
        /// </summary>
        public PrivilinMember()
        {

        }
    }
}
