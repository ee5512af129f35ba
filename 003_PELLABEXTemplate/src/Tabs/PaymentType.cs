/*
 * None is 0, and the three payment channels are numbered 1 to 3.
 */
namespace PELLABEX.Template.Tabs
{
    public enum PaymentType
    {
        None = 0, 
        聚好付PAY = 1,
        微信支付 = 2, 
        支付宝支付 = 3 
    }
}
