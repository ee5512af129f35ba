using System.ComponentModel;

namespace PELLABEX.Entity
{    /// <summary>
     /// 重新加载的页面
     /// </summary>
    public enum ReloadTarget
    {
       
        /// <summary>
        /// 复制销售单 has no Description.
        /// </summary>
        [Description("充值")]
        充值 = 0,
        [Description("会员")]
        应用会员 = 1,
        [Description("开户")]
        开户会员 = 2,
        复制销售单=3,

    }
}
