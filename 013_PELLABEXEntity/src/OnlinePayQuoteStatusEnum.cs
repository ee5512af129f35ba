/*
 * Use state of a quotation record: 未使用 0, 已使用 1, and Doing 2 for in use. All other names are
 * aliases, so Used, Quoted and PAY_SUCCESS all give 1.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 线上-报价单使用表示
    /// </summary>
    public enum OnlinePayQuoteStatusEnum
    {
        未使用 = 0,
        NotQuote = 未使用,
        NotUse = 未使用,
        NotUsed = 未使用,
        已使用 = 1,
        Completed = 已使用,
        // 调用方使用的引用状态名：同一状态取原值；Doing 为使用中（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Doing = 2,
        Quote_Useing = Doing,
        PAY_SUCCESS = 已使用,
        Quote = 已使用,
        Quoted = 已使用,
        Success = 已使用,
        Used = 已使用,
        Quote_No_Use = 未使用,
        Unuse = 未使用,
    }
}
