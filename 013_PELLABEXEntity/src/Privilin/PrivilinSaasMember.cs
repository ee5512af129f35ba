using System;
using Newtonsoft.Json;
using NPoco;
using System.Collections.Generic;
namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 会员
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("privilin_saas_member")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasMember : BaseEntity
    {

        /// <summary>
        /// callDate
        /// </summary>		
        [JsonProperty(PropertyName = "callDate")]
        [Column("callDate")]
        public long callDate { get; set; }



        /// <summary>
        /// 需要删除的会员列表
        /// </summary>
        [JsonProperty(PropertyName = "delMemberId")]
        [Ignore]
        public List<string> delMemberId { get; set; }

        /// <summary>
        /// 会员列表
        /// </summary>
        [JsonProperty(PropertyName = "memberList")]
        [Ignore]
        public List<PrivilinSaasMemberItem> memberList { get; set; }

    }
    /// <summary>
    /// 会员详情
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("privilin_saas_member_item")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasMemberItem : BaseEntity
    {

        /// <summary>
        /// memberId
        /// </summary>		
        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public long memberId { get; set; }



        /// <summary>
        /// memberName
        /// </summary>		
        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public string memberName { get; set; }



        /// <summary>
        /// memberNo
        /// </summary>		
        [JsonProperty(PropertyName = "memberNo")]
        [Column("memberNo")]
        public string memberNo { get; set; }



        /// <summary>
        /// avatar
        /// </summary>		
        [JsonProperty(PropertyName = "avatar")]
        [Column("avatar")]
        public string avatar { get; set; }



        /// <summary>
        /// status
        /// </summary>		
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int status { get; set; }



        /// <summary>
        /// expireStartDate
        /// </summary>		
        [JsonProperty(PropertyName = "expireStartDate")]
        [Column("expireStartDate")]
        public string expireStartDate { get; set; }



        /// <summary>
        /// expireEndDate
        /// </summary>		
        [JsonProperty(PropertyName = "expireEndDate")]
        [Column("expireEndDate")]
        public string expireEndDate { get; set; }



        /// <summary>
        /// updateTime
        /// </summary>		
        [JsonProperty(PropertyName = "updateTime")]
        [Column("updateTime")]
        public long updateTime { get; set; }



        /// <summary>
        /// delFlag
        /// </summary>		
        [JsonProperty(PropertyName = "delFlag")]
        [Column("delFlag")]
        public int delFlag { get; set; }



        /// <summary>
        /// cardChipNo
        /// </summary>		
        [JsonProperty(PropertyName = "cardChipNo")]
        [Column("cardChipNo")]
        public string cardChipNo { get; set; }



        /// <summary>
        /// faceData
        /// </summary>		
        [JsonProperty(PropertyName = "faceData")]
        [Column("faceData")]
        public string faceData { get; set; }



    }
}
