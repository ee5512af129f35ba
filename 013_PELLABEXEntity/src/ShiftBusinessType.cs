/*
 * Business kinds in shift cash totals: NONE is -1, sale and card-refund kinds are 0 to 2, and
 * member money kinds are 10 to 14.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班资金统计的业务类型
    /// -1空，0POS销售，1微店
    /// </summary>
    public enum ShiftBusinessType
    {
        NONE= -1,
        POS销售 =0,
        微店销售 = 1,
        会员退卡 =2, 
        充值= 10,
        计次充值 = 11,
        购买PLUS = 12,
        购买礼品卡= 13,
        会员零钱= 14

    }
}
