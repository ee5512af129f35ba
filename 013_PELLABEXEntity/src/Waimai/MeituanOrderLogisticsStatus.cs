/*
 * Courier states for platform takeout orders, with gapped values: None -1, awaiting dispatch 0,
 * accepted 20, picked up 30, delivered 50 and cancelled 99.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    ///     美团物流状态
    /// </summary>
    public enum MeituanOrderLogisticsStatus
    {
        [Description("NONE")]
        None = -1,
        [Description("待调度")]
        待调度 = 0,
        [Description("已接单")]
        已接单 = 20,
        [Description("已取货")]
        已取货 = 30,
        [Description("已送达")]
        已送达 = 50,
        [Description("已取消")]
        已取消 = 99,
    }
}
