namespace PELLABEX.Entity
{
    /// <summary>
    /// Time range and paging for queries; the times are text, so their format is whatever the
    /// receiving side expects.
    /// </summary>
    public class BaseParamter
    {
        /// <summary>
        /// 查询起始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 查询结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 每页条数，与结果集对象集合可能有不同
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 当前结果集页码（相对于查询结果集的总数据量进行分页）
        /// </summary>
        public int PageNumber { get; set; }
    }
}
