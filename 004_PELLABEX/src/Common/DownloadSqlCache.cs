/*
 * Holds one SQL text and its positional arguments, captured by the params array, so the statement
 * can be run later.
 */
namespace PELLABEX.Common
{
    /// <summary>
    /// 等待入库的一条 SQL，参数按 @0、@1 ... 引用
    /// </summary>
    public class DownloadSqlCache
    {
        public DownloadSqlCache(string sql, params object[] args)
        {
            this.Sql = sql;
            this.Args = args;
        }

        public string Sql { get; set; }

        public object[] Args { get; set; }
    }
}
