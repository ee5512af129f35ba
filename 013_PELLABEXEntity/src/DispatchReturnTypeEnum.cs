namespace PELLABEX.Entity
{
    public enum DispatchReturnTypeEnum
    {
        EXCHANGE = ZT,
        /// <summary>
        /// Implicit values: ZT is 0, DT is 1; keep the order.
        /// </summary>
        ZT = 0,
        DT,
        // 调用方使用的退货类型名：退回总部取 ZT，店间退货取 DT（部分别名写在原名之前，使 ToString 仍返回原名）
        DJ = DT,
        RETURN = DT,
        ZD = DT,
        TX = ZT,
    }
}
