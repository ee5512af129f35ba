/*
 * Holds one row of a member stored-value change report. Each row carries shop, member and card
 * identity, the source and operator of the change, and the balance before, the change amount and
 * the balance after. Only members marked with JsonProperty take part in JSON, under the camel-case
 * names given there. [Serializable] also lets the object go through .NET runtime serialization.
 * There is no logic: the object is filled by deserialization or by the caller and read back as
 * set.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员储值变动明细
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberAmountChangeDetail
    {
        /// <summary>
        /// 店铺编码
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo
        {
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
        /// 操作时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime
        {
            // Kept as text rather than DateTime, so the time format is whatever the producer sent
            // and no parsing or time zone conversion happens here.
            get;
            set;
        }

        /// <summary>
        /// memberNo
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo
        {
            get;
            set;
        }

        /// <summary>
        /// cardNo
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo
        {
            get;
            set;
        }

        /// <summary>
        /// cardFaceNo
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo
        {
            get;
            set;
        }

        /// <summary>
        /// memberName
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// mobile
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// 操作来源
        /// </summary>
        [JsonProperty(PropertyName = "subjectRealm")]
        public string SubjectRealm
        {
            // Pairs with SubjectId: this names the kind of operation source, while SubjectId
            // carries that source's own code.
            get;
            set;
        }

        /// <summary>
        /// 操作来源编码
        /// </summary>
        [JsonProperty(PropertyName = "subjectId")]
        public string SubjectId
        {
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

        /// <summary>
        /// 卡账户类型
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public string AccountType
        {
            // A plain string with no set of allowed values enforced here, so any account type text
            // the source sends is accepted.
            get;
            set;
        }

        /// <summary>
        /// 变化前金额
        /// </summary>
        [JsonProperty(PropertyName = "preTotalAmount")]
        public object PreTotalAmount
        {
            // Typed as object, so after JSON deserialization it holds whatever the reader produced
            // for the token (a number, a string or null). Convert it explicitly before comparing
            // or adding amounts.
            get;
            set;
        }

        /// <summary>
        /// 变化金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public object Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 变化后金额
        /// </summary>
        [JsonProperty(PropertyName = "aftTotalAmount")]
        public object AftTotalAmount
        {
            // Nothing here ties this value to PreTotalAmount plus Amount; the three figures are
            // stored as received.
            get; 
            set;
        }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            get; 
            set;
        }
    }
}
