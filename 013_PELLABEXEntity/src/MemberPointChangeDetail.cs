/*
 * Represents one entry in a member points change report. It carries the member's group, identity,
 * opening shop and level, the source and document that caused the change, and the points moved
 * with the totals before and after. JSON binding is opt-in, so only JsonProperty members are
 * serialized. Group is a computed display label built from GroupNo and GroupName, and it is not
 * serialized.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointChangeDetail
    {
        /// <summary>
        /// 组编码
        /// </summary>
        [JsonProperty(PropertyName = "groupNo")]
        public string GroupNo
        {
            get;
            set;
        }

        /// <summary>
        /// 组名称
        /// </summary>
        [JsonProperty(PropertyName = "groupName")]
        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// 组
        /// </summary>
        public string Group
        {
            // Recomputed on every read. Because it lacks JsonProperty, Json.NET ignores it on
            // output and never tries to set it on input.
            get
            {
                // string.Format writes null arguments as empty text, so GroupNo "01" with
                // GroupName "North" gives "[01]-North", and both null give "[]-".
                return string.Format("[{0}]-{1}", GroupNo, GroupName);
            }
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo
        {
            get;
            set;
        }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// 开户店铺
        /// </summary>
        [JsonProperty(PropertyName = "openAccountShopName")]
        public string OpenAccountShopName
        {
            get;
            set;
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName
        {
            get;
            set;
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// 积分发生来源
        /// </summary>
        [JsonProperty(PropertyName = "subjectRealmName")]
        public string SubjectRealmName
        {
            // Holds a display name for the source of the change, while SubjectId holds the number
            // of the source document.
            get;
            set;
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName
        {
            get;
            set;
        }

        /// <summary>
        /// 源单据编号
        /// </summary>
        [JsonProperty(PropertyName = "subjectId")]
        public string SubjectId
        {
            get;
            set;
        }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        public object Point
        {
            // Point, PreTotalPoint and AftTotalPoint are object-typed and are not checked against
            // each other here; convert them before comparing.
            get;
            set;
        }

        /// <summary>
        /// 变化前积分
        /// </summary>
        [JsonProperty(PropertyName = "preTotalPoint")]
        public object PreTotalPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 变化后积分
        /// </summary>
        [JsonProperty(PropertyName = "aftTotalPoint")]
        public object AftTotalPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime
        {
            // The time is kept as text, with no parsing or format check.
            get;
            set;
        }

        /// <summary>
        /// 操作人编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo
        {
            get;
            set;
        }
    }
}
