using System.Collections.Generic;

namespace PELLABEX.Common.Payment
{
    /// <summary>
    /// 付款方式的分类
    /// </summary>
    public class BarcodePaySettings
    {
        /// <summary>
        /// 使用会员卡付款的付款方式编号(02 储值卡)
        /// </summary>
        public static readonly List<string> CardUsePay = new List<string> { "02" };
    }
}
