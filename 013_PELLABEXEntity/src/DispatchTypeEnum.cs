namespace PELLABEX.Entity
{
    /// <summary>
    /// 配送记录类型枚举
    /// </summary>
    public enum DispatchTypeEnum
    {
        /// <summary>
        /// Implicit values 0 to 4 follow declaration order, so reordering changes stored codes.
        /// </summary>
        DTY,
        DTD,//店间直调申请发货
        DTDR,//店间直调发货
        DTR,//店间直调退货
        DTDA//店间退货申请
    }
}
