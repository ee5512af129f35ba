/*
 * Event codes for MQTT notifications. None is 0 and each event is numbered 1 to 27 in declaration
 * order; numbers are explicit, so a new event takes 28. Only 有效期通知 carries a Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// MQTT通知事件
    /// </summary>
    public enum MqttNotifyTypeEnum
    {
        None = 0,
        上传日志 = 1,
        上传指定文件 = 2,
        获取目录结构 = 3,
        升级检测 = 4,
        运维发送提示消息 = 5,
        门店消息通知 = 6,
        数据更新 = 7,        
        饿了么外卖通知 = 8,
        微店订单通知 = 9,
        拼团订单通知 = 10,
        微店积分兑换通知 = 11,
        美团订单通知 = 12,
        数据运维 = 13,
        pos资源监控 = 14,
        查询错误订单信息 = 15,
        恢复错误订单信息 = 16,
        删除文件 =17,
        获取系统进程 = 18,
        屏幕快照 = 19,
        结束服务 = 20,
        mysql数据上送 = 21,
        复制上传指定文件 = 22,
        点餐通知 = 23,
        企迈订单通知 = 24,

        企迈堂食订单通知 = 25,

        [Description("有效期到期通知")]
        有效期通知=26,
        AI学习数据上传进度通知 = 27,
    }
    
}
