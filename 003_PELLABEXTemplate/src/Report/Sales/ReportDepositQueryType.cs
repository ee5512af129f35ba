/*
 * None is 0, and the four deposit query kinds take 1 to 4 in order.
 */
namespace PELLABEX.Template.Report.Sales
{
    public enum ReportDepositQueryType
    {
        None = 0,
        寄存记录,
        取货记录,
        寄存商品存取汇总,
        商品寄存数量
    }
}
