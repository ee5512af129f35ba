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
        Out = 其他出库,
        // 调用方使用的单据类型名：同一类型取原值（其他出库按钮传 AssemblyTicket，其他入库按钮传 DismountTicket；别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        AssemblyTicket = 其他出库,
        DismountTicket = 其他入库,
    }
}
