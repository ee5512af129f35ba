using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum PostWay
    {
        /// <summary>
        /// Values are sparse (0, 4, 5, 6). 同城配送 is described as 达达.
        /// </summary>
        [Description("自提")]
        自提 = 0,

        [Description("外卖")]
        外卖 = 4,

        [Description("快递")]
        快递 = 5,

        [Description("达达")]
        同城配送 = 6
    }
}
