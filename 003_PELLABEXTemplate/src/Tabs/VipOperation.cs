/*
 * Values start at 1 with no member at 0, so default(VipOperation) has no name.
 */
namespace PELLABEX.Template.Tabs
{
    public enum VipOperation
    {
        修改会员信息 = 1,
        会员开卡 = 2,
    }
}
