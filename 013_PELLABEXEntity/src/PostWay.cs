using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PostWay
    {
        PickUp = 自提,
        /// <summary>
        /// Values are sparse (0, 4, 5, 6). 同城配送 is described as 达达.
        /// </summary>
        [Description("自提")]
        自提 = 0,

        DOOR = 外卖,
        Delivery = 外卖,
        HuangBaoWaiMai = 外卖,
        外送 = 外卖,
        [Description("外卖")]
        外卖 = 4,

        [Description("快递")]
        快递 = 5,

        [Description("达达")]
        同城配送 = 6,
        // 调用方使用的配送方式名：同一方式取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Local_delivery = 同城配送,
        StoreDelivery = 同城配送,
        跑腿 = 同城配送,
        配送 = 同城配送,
        送货 = 外卖,
        POST = 快递,
        SELF = 自提,
    }
}
