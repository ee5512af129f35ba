using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 充值异常单（表格行）
    /// </summary>
    [Serializable]
    public class RechargeOrderExceptionViewModel
    {
        /// <summary>
        /// 充值单号
        /// </summary>
        public string TradeNo { get; set; }
    }
}
