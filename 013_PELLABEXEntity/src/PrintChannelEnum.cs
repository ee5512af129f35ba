/*
 * Print paths: None is 0, then port, driver or image are 1 to 3.
 */
using System.ComponentModel;

namespace  PELLABEX.Entity
{
    public enum PrintChannelEnum
    {
        None=0,
        [Description("端口")]
        端口 = 1,
        [Description("驱动")]
        驱动 = 2,
        [Description("图片")]
        图片 = 3,
    }
}
