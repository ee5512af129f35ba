using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PrintPortType
    {
        /// <summary>
        /// None is 0; 驱动 appears here as a port kind too.
        /// </summary>
        None=0,
        [Description("串口")]
        串口 = 1,
        [Description("并口")]
        并口 = 2,
        [Description("USB")]
        USB = 3,
        [Description("网口")]
        网口 = 4,
        [Description("驱动")]
        驱动 = 5,
        [Description("蓝牙")]
        蓝牙 = 6,


    }
}
