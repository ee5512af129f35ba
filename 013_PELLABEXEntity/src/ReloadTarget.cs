/*
 * Page to reload: 0 to 3 for recharge, applying a member, opening an account and copying a sale,
 * and 4 for member-code lookup. Other names alias these.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{    /// <summary>
     /// 重新加载的页面
     /// </summary>
    public enum ReloadTarget
    {
       
        [Description("充值")]
        充值 = 0,
        [Description("会员")]
        应用会员 = 1,
        [Description("开户")]
        开户会员 = 2,
        复制销售单=3,
        // 调用方使用的重载目标名：同一目标取原值
        查询扫描会员码 = 4,
        AccountRecharge = 开户会员,
        RETURN = 复制销售单,
        Cashier = 应用会员,
        收银查询会员 = 应用会员,
        Other = 充值,
        查询会员 = 开户会员,
    }
}
