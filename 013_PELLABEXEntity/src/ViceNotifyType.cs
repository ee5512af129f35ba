/*
 * Messages the main screen sends to the second screen about the current sale and the payment code.
 * The first ten members have no initializers and count 0 to 9 from CREATEORDER. The aliases after
 * UPDATEORDERALLITEM keep the count because they equal 6. SHOWPAYSCANCODE then sets 10 explicitly,
 * so inserting a member above it would give two members the value 10.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{public enum ViceNotifyType
    {
        [Description("pos收银创建订单明细")]
        CREATEORDER =0,
        [Description("**清除所有已扫的商品明细")]
        CLEARALLITEMS,
        [Description("**删除所选的已扫单个商品明细")]
        DELETESINGLEITEM,
        [Description("pos销售单增加明细项")]
        ADDORDERITEM,
        [Description("pos结账后预订单完成")]
        FINISHEDORDER,
        [Description("pos销售单修改单个产品数要素")]
        UPDATEORDERITEM,
        [Description("pos销售单整单修改要素")]
        UPDATEORDERALLITEM,
        ELECTRONIC_CHECKSTAND_UPDATE_ORDER = UPDATEORDERALLITEM,
        ORDER = UPDATEORDERALLITEM,
        OrderData = UPDATEORDERALLITEM,
        [Description("pos销售批量添加明细项")]
        BATCHADDORDERITEM,
        [Description("pos汇总信息传递")]
        UPDATESUMMARY,
        [Description("pos会员信息传递")]
        UPDATEMEMBERINFO,

        [Description("主屏通知副屏显示收款码")]
        SHOWPAYSCANCODE = 10,
        [Description("主屏通知副屏关闭收款码")]
        CLOSEPAYSCANCODE=11,
        CloseQr = CLOSEPAYSCANCODE,


        [Description("主屏通知副屏显示收款码")]
        SHOWMARKETPAYSCANCODE = 12,
        [Description("主屏通知副屏关闭收款码")]
        CLOSEMARKETPAYSCANCODE =13,
        // 调用方使用的副屏通知名：同一通知取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        ShowQr = SHOWPAYSCANCODE,
        UpdateOrderObject = UPDATEORDERALLITEM,
        ELECTRONIC_CHECKSTAND_UPDATE_PRICE = UPDATEORDERITEM,
        ShowOrderInfo = UPDATESUMMARY,
    }
}
