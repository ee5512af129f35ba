namespace PELLABEX.Entity
{
    public enum SmallPayTypeEnum
    {
        FullPayment = FirstWhole,
        整笔小额支付 = FirstWhole,
        /// <summary>
        /// 0 pays the whole amount first.
        /// </summary>
        FirstWhole=0,
        MA = FirstSmallChange,
        FirstSmallChange=1,
        // 调用方使用的小额支付方式名：同一方式取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        NoFullPayment = FirstSmallChange,
    }
}
