using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 消费次数验证
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberConsumeTimesResponse
    {
        /// <summary>
        /// 状态值
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { set; get; }
        /// <summary>
        /// 服务器返回流水号
        /// </summary>
        [JsonProperty(PropertyName = "serverId")]
        public string ServerId { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 交易单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { set; get; }
        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { set; get; }
        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { set; get; }
        /// <summary>
        /// 会员电话
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { set; get; }
        /// <summary>
        /// 消费时间
        /// </summary>
        [JsonProperty(PropertyName = "consumeDate")]
        public string ConsumeDate { get; set; }
        /// <summary>
        /// 消费项目明细
        /// </summary>
        [JsonProperty(PropertyName = "consumeProjectList")]
        public List<MemberConsumeTimesProjectDetail> ConsumeProjectList { get; set; }
    }

    /// <summary>
    /// 消费次数卡项明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberConsumeTimesProjectDetail
    {
        /// <summary>
        /// 消费项目Id
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { set; get; }
        /// <summary>
        /// 消费项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectNo")]
        public string ProjectNo { set; get; }
        /// <summary>
        /// 消费项目名称
        /// </summary>
        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { set; get; }
        /// <summary>
        /// 消费前剩余次数
        /// </summary>
        [JsonProperty(PropertyName = "preQuantity")]
        public int PreQuantity { set; get; }
        /// <summary>
        /// 消费次数
        /// </summary>
        [JsonProperty(PropertyName = "consumeQuantity")]
        public int ConsumeQuantity { set; get; }
        /// <summary>
        /// 消费后剩余次数
        /// </summary>
        [JsonProperty(PropertyName = "aftQuantity")]
        public int AftQuantity { set; get; }
    }

    /// <summary>
    /// 会员次数验证-卡项信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberTimesCountProject
    {
        /// <summary>
        /// 消费项目Id
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { set; get; }
        /// <summary>
        /// 消费项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectNo")]
        public string ProjectNo { set; get; }
        /// <summary>
        /// 消费项目名称
        /// </summary>
        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { set; get; }
        /// <summary>
        /// 剩余次数
        /// </summary>
        [JsonProperty(PropertyName = "remainCount")]
        public int RemainCount { set; get; }
    }
}
