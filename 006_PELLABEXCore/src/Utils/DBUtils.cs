/*
 * Counts the rows a SQL query returns and turns that count, a page number and a page size into a
 * Pager holding the page count and the zero-based start offset. The query is wrapped as a subquery
 * of a count statement and run through SqliteUtils.
 */
using PELLABEX.Common.Utils;

namespace PELLABEX.Core.Utils
{
    public class DBUtils
    {
        public static Pager CalPager(int pageNum, int pageSize, string sql)
        {
            var totalCount = 0;
            var table = SqliteUtils.Query(string.Format("select count(1) as count from ({0});", sql), "tableName").Tables["tableName"];
            if (table.Rows.Count > 0)
            {
                totalCount = StringUtils.GetInt(table.Rows[0]["count"]);
            }

            // Ceiling division gives the page count. For example, 45 rows with pageSize 20 gives
            // (45+19)/20 = 3 pages, and pageNum 2 gives Start 20. A pageSize of 0 throws
            // DivideByZeroException.
            int pageCount = (totalCount + pageSize - 1) / pageSize;
            int start = (pageNum - 1) * pageSize;

            return new Pager
            {
                PageCount = pageCount,
                PageNumber = pageNum,
                PageSize = pageSize,
                TotalCount = totalCount,
                Start = start
            };
        }
    }

    public class Pager
    {
        public int PageCount { get; set; }

        public int PageNumber { get; set; }

        public int PageSize { get; set; }

        public int TotalCount { get; set; }

        public int Start { get; set; }
    }
}
