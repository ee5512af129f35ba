/*
 * None is 0, and the three parameter tabs take 1 to 3 in order.
 */
namespace PELLABEX.Template.Tabs
{
    public enum CashierParameterType
    {
        None = 0,
        常规,
        高级,
        打印选项
    }
}
