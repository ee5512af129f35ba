using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PromotionType
    {
        /// <summary>
        /// None is -1 so that 赠送 can be 0. Values are sparse and stored on order rows; do not
        /// renumber.
        /// </summary>
        [Description("")]
        None=-1,
        [Description("赠送")]
        赠送 = 0,
        [Description("单品折扣")]
        单品折扣 = 1,
        [Description("优惠券")]
        优惠券 = 2,
        [Description("单品议价")]
        单品议价 = 6,
        立减 = 8,
        整单立减 = 9,
        免单 = 10,
        [Description("会员优惠")]
        会员等级优惠 = 11,
        做法折扣 = 12,
        抹零分摊= 13,
        PLUS会员价优惠 =14,
        [Description("整单折扣")]
        整单折扣 = 21,
        整单议价 = 26,
        外卖扣费= 30,

        捆绑商品分摊=50,

        //线上促销
        线上促销=60,
        单品抹零 =61,
    }
}
