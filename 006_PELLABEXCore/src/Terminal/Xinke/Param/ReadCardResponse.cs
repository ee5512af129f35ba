namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// Reply to a card read. code is 0 when the read failed, 1 when it succeeded, and 2 when the
    /// subsidy balance is negative.
    /// </summary>
    public class ReadCardResponse: BaseResponse
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string card { get; set; }
        /// <summary>
        /// 补助余额
        /// </summary>
        public int blance { get; set; }
        /// <summary>
        /// 错误码:#define REFRESH_CARD_FAIL 0		刷卡失败
        /// <para>#define REFRESH_CARD_OK 1		刷卡成功</para> 
        /// <para>#define BLANCE_IS_NEGATIVE 2	读取补助当前余额 为负数,只掉电抢拍</para>
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        public int rate { get; set; }

        /// <summary>
        /// 持卡人名称
        /// </summary>
        public string name { get; set; }
    }
}
