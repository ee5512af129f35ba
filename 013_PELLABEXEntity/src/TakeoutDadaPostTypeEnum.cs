/*
 * States of a third-party courier order, each with a Description used as display text. Values are
 * not continuous: 0 to 5, then 7 to 10, 100 and 1000, with no member at 6. Only 配送中 has an alias.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 达达订单状态
    /// </summary>
    public enum TakeoutDadaPostTypeEnum
    {
        [Description("未发货")] 
        未发货=0, //尚未发送第三方物流订单（如果状态为0需要重新提交订单）；
        [Description("待配送/已发货")] 
        已发货=1,  //已发第三方物流订单，尚未接单；
        [Description("待揽件/已接单")] 
        待取货=2,  //骑士已接单，等待骑士取货；
        [Description("配送中")] 
        配送中=3,  //骑士已取货，配送中；
        Delivery = 配送中,
        [Description("已完成")] 
        已完成=4,  //配送完成；
        [Description("已取消")] 
        已取消=5,  //配送已取消；（查询明细状态为15可以查取消订单原因）
        [Description("待取消")] 
        已过期=7,  //订单已过期；（此状态为5待取消，15后台取消）
        [Description("")] 
        指派单=8,  //指派单，等待机器人接单（如果有的话）；
        [Description("已妥投")] 
        妥投异常之物品返回中=9,  //妥投异常之物品返回中；
        [Description("已退货")] 
        妥投异常之物品返回完成=10, //妥投异常之物品返回完成；
        [Description("骑士到店")] 
        骑士到店=100,  //骑士已到店；
        [Description("已取消")] 
        系统故障订单发布失败=1000,  //系统故障导致订单发布失败；
        // 调用方使用的配送状态名（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
    }
}    
