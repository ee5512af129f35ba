namespace PELLABEX.Entity
{
    public enum DispatchReturnTypeEnum
    {
        /// <summary>
        /// Implicit values: ZT is 0, DT is 1; keep the order.
        /// </summary>
        ZT = 0,
        EXCHANGE = ZT,
        DT,
        // 调用方使用的退货类型名：退回总部取 ZT，店间退货取 DT（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        DJ = DT,
        RETURN = DT,
        ZD = DT,
        TX = ZT,
    }
}
