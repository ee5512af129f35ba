/*
 * Ticket kinds for printing, numbered in blocks: 1 to 8 for front-desk tickets, 20 to 33 for
 * member-card business, 40 to 43 for online orders, 50 to 58 for reports, 100 and 101 for labels,
 * 200 to 202 for kitchen tickets, and 300 to 310 for stock and other slips. Numbers are explicit,
 * so a new kind can take any free number without moving others, and aliases let different callers
 * print the same template.
 */
using System.ComponentModel;


namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印票据类型
    /// </summary>
    public enum PrintTicketEnum
    {
        None=0,
        无 = None,
        结账单=1,
        Basic = 结账单,
        SalesReceipt = 结账单,
        交班单=2,
        ShiftTicket = 交班单,
        收银报表=3,
        退款单=4,
        RefundReceipt = 退款单,
        寄存单=5,
        DEPOSIT = 寄存单,
        Deposit_Ticket_Print = 寄存单,
        // the pick-up slip (取货单 as its title) prints on the printers ticked for 寄存单
        DepositOrder = 寄存单,
        PickUp = 寄存单,
        挂单 = 6,
        快速盘点单=7,

        会员开户单=20,
        会员卡充值=21,
        MEMBER_RECHARGE = 会员卡充值,
        VipRecharge = 会员卡充值,
        会员卡补换单=22,
        会员卡券核销单=23,
        会员退卡余额单=24,
        积分兑换单=25,
        会员计次充值=26,
        会员计次消费=27,
        会员兑换礼品=28,
        RechargeGift = 会员兑换礼品,
        会员兑换储值=29,
        会员卡退卡=30,
        会员卡换卡=31,
        购买PLUS会员=32,
        会员积分调整=33,

        [Description("美团外卖小票")]
        美团外卖小票=40,
        [Description("饿了么外卖小票")]
        饿了么外卖小票=41,
        [Description("微信订单小票")]
        微信订单小票=42,
        WECHAT_ORDER_TICKET = 微信订单小票,

        [Description("综合统计报表")]
        综合统计报表=50,
        [Description("菜品分析报表")]
        菜品分析报表=51,
        [Description("菜类分析报表")]
        菜类分析报表=52,
        [Description("退菜报表")]
        退菜报表 = 53,
        [Description("赠菜报表")]
        赠菜报表 = 54,
        [Description("支付明细报表")]
        支付明细报表 = 55,
        [Description("餐台统计报表")]
        餐台统计报表 = 56,
        [Description("交班补打")]
        交班补打=57,
        [Description("营业日报")]
        营业日报=58,

        包装价签=100,
        水吧贴杯签=101,

        厨打单=200,
        Bill = 厨打单,
        Chuda = 厨打单,
        chuda_order = 厨打单,
        出品单=201,
        KitcherTicket = 出品单,
        WorkOrder = 出品单,
        厨打标签=202,
        ChudaTicket = 厨打标签,
        OrderSheet = 厨打标签,

        拣货小票 = 300,
        拣货标签 = 301,
        出库单 = 302,
        配送退货单 = 303,
        要货单 = 304,
        批发订单 = 305,

        /// <summary>
        /// Numbered 306 inside the stock block although it is a member-card slip;
        /// IndependentRecharge and VipRechargeReversalStat further down also map here.
        /// </summary>
        会员卡错冲小票 = 306,
        ErrorMemberRecharge = 会员卡错冲小票,

        报损单= 307,
        商品汇总 = 308,
        JP308商品汇总单 = 商品汇总,

        /// <summary>
        /// A kind of its own at 309, separate from the PickUp alias of 寄存单 (5).
        /// </summary>
        取货单 = 309,

        会员退次卡 = 310,
        // 调用方使用的票据名：同一票据取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        POS = 8,
        /// <summary>
        /// These two refer forward to POINT_ORDER_TICKET, declared two lines down; C# resolves the
        /// reference, so both are 43.
        /// </summary>
        DeliveryPointOrderTicket = POINT_ORDER_TICKET,
        积分单发货 = POINT_ORDER_TICKET,
        /// <summary>
        /// 43 follows 微信订单小票 (42) in the online-order block.
        /// </summary>
        POINT_ORDER_TICKET = 43,
        IndependentRecharge = 会员卡错冲小票,
        VipRechargeReversalStat = 会员卡错冲小票,
        MemberTimesConsume = 会员计次消费,
        PRINT_TIMES_REFUND = 会员退次卡,
        Dispatch = 出库单,
        PRINT_DISPATCH_TICKET = 出库单,
        PACKAGE_SALE_MODE = 包装价签,
        QUICK_INVENTORY = 快速盘点单,
        FRML2 = 报损单,
        GUA_ORDER = 挂单,
        销售小票 = 结账单,
        MEI_TUAN_TICKET = 美团外卖小票,
        打印接单小票 = 美团外卖小票,
        SaleDailyStatement = 营业日报,
        DISPATCH_RETURN_TICKET = 配送退货单,
        个性化退货小票纸张 = 配送退货单,
        ELEME_TICKET = 饿了么外卖小票,
    }
}
