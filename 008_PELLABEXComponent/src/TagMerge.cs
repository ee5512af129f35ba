/*
 * Adds paging markers to a list of member tags so that a grid of rows by cols tiles can show it
 * one page at a time. Pages before the last end with __NEXT__, later pages hold __PREV__, and each
 * marker's Pager is the page it leads to. The list is changed in place and returned. When
 * touchEnabled is set, the list comes back untouched.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System.Collections.Generic;

namespace PELLABEX.Component
{
    class TagMerge
    {
        /// <summary>
        /// 前端界面页面切换处理，数据重新计算（唯一复杂分页算法，函数式便于测试单元测试）
        /// </summary>
        public static List<MemberTag> Merge(int rows, int cols, List<MemberTag> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
                return dataSource;

            // Old markers are removed first, so the same list can go through Merge again without
            // markers piling up.
            dataSource.RemoveAll(x => x.Name == "__PREV__" || x.Name == "__NEXT__");

            //每屏显示数据量（扣除上一页、下一页占用分页单元格个数）
            int pageSize = rows * cols;
            // This is the ceiling of (count - 1) / (pageSize - 2). With rows 2, cols 3 and 10 tags
            // it gives (9 + 3) / 4 = 3 pages.
            var totalPage = ((dataSource.Count - 1) + (pageSize - 2) - 1) / (pageSize - 2);

            if (totalPage > 1)
            {
                int index = 0;
                for (int i = 1; i <= totalPage; i++)
                {
                    if (i == 1)
                    {
                        index = i * pageSize - 1;
                        dataSource.Insert(index, new MemberTag { Id = IdWorkerUtils.Instance.NextId(), Name = "__NEXT__", Pager = i + 1 });
                    }
                    else if (i < totalPage)
                    {
                        index = i * pageSize - 2;
                        dataSource.Insert(index, new MemberTag { Id = IdWorkerUtils.Instance.NextId(), Name = "__PREV__", Pager = i - 1 });
                        index = index + 1;
                        dataSource.Insert(index, new MemberTag { Id = IdWorkerUtils.Instance.NextId(), Name = "__NEXT__", Pager = i + 1 });
                    }
                    else
                    {
                        dataSource.Add(new MemberTag { Id = IdWorkerUtils.Instance.NextId(), Name = "__PREV__", Pager = i - 1 });
                    }
                }
            }
            return dataSource;
        }
    }
}
