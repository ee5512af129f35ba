using System.ComponentModel;


namespace PELLABEX.Entity
{
    public enum WeightStatusEnum
    {
        /// <summary>
        /// 0 means stable, so an unset status reads as stable; 未启用 has no Description.
        /// </summary>
        [Description("稳定")]
        稳定=0,
        [Description("待称重")]
        待称重=1,
        [Description("称重中")]
        称重中=2,
        [Description("异常")]
        异常=3,
        [Description("负载")]
        负载=4,
        [Description("超载")]
        超载=5,
        未启用 =6,
    }
}
