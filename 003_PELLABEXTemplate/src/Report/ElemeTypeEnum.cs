namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 饿了么 状态
    /// </summary>
    public enum ElemeTypeEnum
    {
        /// <summary>
        /// Values 2 and 5 are explicit and leave gaps; casts from other integers yield unnamed
        /// values.
        /// </summary>
        None = 0,        
        待处理 = 2,
        已完成 = 5        
    }
}
