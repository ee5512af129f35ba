/*
 * Explicit values run from 0 to 4, with plus会员购买流水 at 4 after the three other flows.
 */
namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 0 
    /// 1 交易收款流水
    /// 2 储值卡充值流水
    /// 3 计次项目充值收款流水
    /// </summary>
    public enum PayFlowSubMenuEnum
    {
        NONE = 0,
        交易收款流水 = 1,
        储值卡充值流水 = 2,
        计次项目充值收款流水 = 3,
        plus会员购买流水=4
    }
}
