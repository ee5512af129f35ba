/*
 * Point change kinds numbered explicitly from 0 to 10 with no gaps. Since 开户 is 0, it is the
 * default value.
 */
namespace PELLABEX.Template.Report.Member
{
    /// <summary>
    /// 积分变动类型
    /// </summary>
    public enum PointChangeTypeEnum
    {
        开户=0,
        充值=1,
        消费=2,
        赠送=3,
        退款=4,
        红冲=5,
        销户=6,
        销户扣款=7,
        补卡换卡=8,
        兑换=9,
        其他=10,        
    }
}
