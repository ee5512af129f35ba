/*
 * OEM template item keys, where each number names one logo slot and its Description gives the
 * slot's display name.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// OEM 模板项（ItemKey）
    /// </summary>
    public enum OEMEnum
    {
        [Description("主界面Logo")]
        MainLogo = 0,
        [Description("顶部Logo")]
        LOGO_TOP = 1,
        [Description("副屏Logo")]
        VICE_SCREEN_LOGO = 2,
    }
}
