/*
 * Delivery methods, with numbering that skips 1 to 3: pickup 0, takeout 4, express 5 and same-city
 * 6. Each alias maps to one of these four.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PostWay
    {
        [Description("自提")]
        自提 = 0,
        PickUp = 自提,

        [Description("外卖")]
        外卖 = 4,
        DOOR = 外卖,
        Delivery = 外卖,
        HuangBaoWaiMai = 外卖,
        外送 = 外卖,

        [Description("快递")]
        快递 = 5,

        [Description("达达")]
        同城配送 = 6,
        // 调用方使用的配送方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Local_delivery = 同城配送,
        StoreDelivery = 同城配送,
        跑腿 = 同城配送,
        配送 = 同城配送,
        送货 = 外卖,
        POST = 快递,
        SELF = 自提,
    }
}
