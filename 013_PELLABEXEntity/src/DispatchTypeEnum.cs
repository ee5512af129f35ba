namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送记录类型枚举
    /// </summary>
    public enum DispatchTypeEnum
    {
        DRT = DTR,
        DWD = DTY,
        Manual = DTY,
        /// <summary>
        /// Implicit values 0 to 4 follow declaration order, so reordering changes stored codes.
        /// </summary>
        DTY = 0,
        DTD,//店间直调申请发货
        DTDR,//店间直调发货
        DTR,//店间直调退货
        DTDA,//店间退货申请
        // 调用方使用的配送类型名：按单据类型取原值（店间直调发货单 DTD，商品调回总部 DTY，店间直调退货 DTR）（部分别名写在原名之前，使 ToString 仍返回原名）
        PU = DTDA,
        Other = DTD,
        Return = DTR,
        PR = DTDR,
    }
}
