/*
 * Payment collection kinds 0 to 8, most with a Description. CardAmount aliases 储值卡 (4), not 储值卡支付
 * (8).
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum ReceiveMoneyTypeEnum
    {
        None=0,
        [Description("支付宝")]
        支付宝=1,
        [Description("微信")]
        微信=2,

        银联云闪付=3,

        /// <summary>
        /// 目前来看不需要该类型
        /// </summary>
        储值卡=4,

        [Description("数字人民币")]
        数字人民币=5,


        [Description("翼支付")]
        翼支付=6,

        [Description("现金支付")]
        现金支付=7,


        [Description("储值卡支付")]
        储值卡支付=8,
        // 调用方使用的收款类型名
        CardAmount = 储值卡,
    }
}
