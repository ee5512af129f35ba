/*
 * None is 0, and the six report kinds take 1 to 6, each detail report followed by its summary.
 */
namespace PELLABEX.Template.Report.Member
{
    public enum ReportVipPointExChangeType
    {
        None = 0,
        积分兑换礼品明细,
        积分兑换礼品汇总,        
        积分兑换储值明细,
        积分兑换储值汇总,
        积分兑换优惠券明细,
        积分兑换优惠券汇总
    }
}
