/*
 * Small-payment order: FirstWhole is 0 and FirstSmallChange is 1; the other names only alias these
 * two.
 */
namespace PELLABEX.Entity
{
    public enum SmallPayTypeEnum
    {
        FirstWhole=0,
        FullPayment = FirstWhole,
        整笔小额支付 = FirstWhole,
        FirstSmallChange=1,
        MA = FirstSmallChange,
        // 调用方使用的小额支付方式名：同一方式取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        NoFullPayment = FirstSmallChange,
    }
}
