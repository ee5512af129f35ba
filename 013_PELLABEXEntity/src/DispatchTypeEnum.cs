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
        DTY = 0,
        DWD = DTY,
        Manual = DTY,
        DTD,//店间直调申请发货
        DTDR,//店间直调发货
        DTR,//店间直调退货
        DRT = DTR,
        DTDA,//店间退货申请
        // 调用方使用的配送类型名：按单据类型取原值（店间直调发货单 DTD，商品调回总部 DTY，店间直调退货 DTR）（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        PU = DTDA,
        Other = DTD,
        Return = DTR,
        PR = DTDR,
    }
}
