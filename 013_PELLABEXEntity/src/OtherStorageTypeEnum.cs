using System.ComponentModel;


namespace PELLABEX.Entity
{
    /// <summary>
    /// 其他出入库操作类型
    /// </summary>
    public enum OtherStorageTypeEnum
    {
        /// <summary>
        /// 0 is inbound, 1 outbound.
        /// </summary>
        [Description("其他入库")]
        其他入库=0,
        [Description("其他出库")]
        其他出库=1,
    }
}
