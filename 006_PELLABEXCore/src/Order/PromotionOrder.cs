using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// Record of a promotion applied to a whole sale, stored in pos_order_promotion with a
    /// caller-assigned id. Every member declared here carries JsonIgnore and Ignore, so it is
    /// working data that is never serialised or saved.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_promotion")]
    [PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public partial class PromotionOrder : PromotionItem
    {

        /// <summary>
        /// 指定订单优惠所在的拆单表中位置，默认为首位
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public int Pager { get; set; }

        /// <summary>
        /// 拆单表
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public List<Tuple<decimal, PromotionEntity>> SplitList { get; set; }

        // Order items this promotion applies to.
        [JsonIgnore]
        [Ignore]
        public List<OrderItem> EffectItems { get; set; }

        [JsonIgnore]
        [Ignore]
        public bool GiftFlag { get; set; }

        [JsonIgnore]
        [Ignore]
        public bool GiftLowPriceFlag { get; set; }

        // Promotion definition this record was built from.
        [JsonIgnore]
        [Ignore]
        public PromotionEntity PromotionEntity { get; set; }


        [JsonIgnore]
        [Ignore]
        public bool IsDiscountAmount { get; set; }

        /// <summary>
        /// 应用状态: set once the cashier's chosen plan has been applied
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public AppPromotionState? State { get; set; }

        /// <summary>
        /// 方案组: plans offered together as one choice (their reasons are shown joined); a
        /// promotion given no group stands in the group of its own plan
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string PromotionPlanGroup
        {
            get { return _promotionPlanGroup ?? PromotionPlan; }
            set { _promotionPlanGroup = value; }
        }
        private string _promotionPlanGroup;
    }
}
