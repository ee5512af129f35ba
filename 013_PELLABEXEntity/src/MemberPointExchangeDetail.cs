/*
 * Describes one points-for-gift exchange for a detail report. Besides time, ticket, shop, member
 * and card, it carries the gift name, quantity and total points. It also carries delivery method,
 * tracking number and the recipient's name, address and phone. All members are opt-in JSON
 * auto-properties with no computed values or validation.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExchangeDetail
    {
        /// <summary>
        /// 兑换时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime
        {
            // The time is kept as text, with no parsing or time zone handling.
            get;
            set;
        }
        /// <summary>
        /// 兑换单号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo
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
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        [JsonProperty(PropertyName = "levelName")]
        public string LevelName
        {
            get;
            set;
        }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// 卡份号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo
        {
            get;
            set;
        }

        /// <summary>
        /// 礼品名称
        /// </summary>
        [JsonProperty(PropertyName = "giftName")]
        public string GiftName
        {
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public object Num
        {
            // Num and TotalPoint are object-typed, and nothing here relates TotalPoint to Num.
            get;
            set;
        }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty(PropertyName = "totalPoint")]
        public object TotalPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 邮寄方式
        /// </summary>
        [JsonProperty(PropertyName = "postWay")]
        public string PostWay
        {
            // The delivery and recipient fields are plain strings; nothing here requires them to
            // be present together or validates their content.
            get;
            set;
        }

        /// <summary>
        /// 物流号
        /// </summary>
        [JsonProperty(PropertyName = "deliveryCode")]
        public string DeliveryCode
        {
            get;
            set;
        }

        /// <summary>
        /// 收货地址
        /// </summary>
        [JsonProperty(PropertyName = "receiveAddress")]
        public string ReceiveAddress
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人
        /// </summary>
        [JsonProperty(PropertyName = "receiveName")]
        public string ReceiveName
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人手机
        /// </summary>
        [JsonProperty(PropertyName = "receiveMobile")]
        public string ReceiveMobile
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
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        public string ShopId
        {
            // ShopId binds to the key shopId and is a string, as in the amount detail, so a
            // numeric id token is read as its text.
            get;
            set;
        }

    }
}
