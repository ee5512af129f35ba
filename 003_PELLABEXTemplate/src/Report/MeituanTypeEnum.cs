namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 美团 状态
    /// </summary>
    public enum MeituanTypeEnum
    {
        /// <summary>
        /// Numbers are explicit and sparse; 历史订单 is 6 with nothing at 1, 3 or 4.
        /// </summary>
        None = 0,
        待处理 = 2,                
        已完成 = 5,
        历史订单=6,
    }
}
