/*
 * Adds paging marker entries to a tile list so that cutting it into slices of rows * cols items
 * gives pages that carry their own __NEXT__ and __PREV__ tiles. The list passed in is edited in
 * place and also returned.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Component
{
    /// <summary>
    /// 负责合并TabItem数据,返回可在TabItemControl构建的TabItem List
    /// </summary>
    public class TabItemMerge
    {
        /// <param name="rows">每页行数</param>
        /// <param name="cols">每页列数</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="touchEnabled">是否具有触屏支持如果为true则不对传入的数据源进行处理返回到TabItemControl进行分页</param>
        public static List<TabItem> Merge(int rows, int cols, List<TabItem> dataSource, bool touchEnabled)
        {
            // With touch support the list is returned untouched.
            if (touchEnabled) return dataSource;

            //首先删除PREV,NEXT节点
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Key) || "__NEXT__".Equals(x.Key));

            //实际总数量
            int pageSize = rows * cols;
            // Markers from an earlier call on the same list were removed above, so this counts
            // real items only and rebinding does not stack markers.
            int totalCount = dataSource.Count;

            // The first and last pages give up one slot to a marker and middle pages two, so the
            // count is a ceiling division by pageSize - 2 after two slots are set aside.
            int pageCount = 1;
            if (pageSize < totalCount)
            {
                // Example: pageSize 6 and 10 items give (8 + 3) / 4 = 2 pages.
                pageCount = ((totalCount - 2) + (pageSize - 2) - 1) / (pageSize - 2);
            }
            // Everything fits on one page, so no markers are added.
            if (pageCount <= 1) return dataSource;

            int insertPos = 0;
            // Example with pageSize 6 and 14 items: pageCount is (12 + 3) / 4 = 3; __NEXT__ goes
            // in at index 5, page 2 gets __PREV__ at 10 and __NEXT__ at 11, and __PREV__ is
            // appended, so pages hold items 0-4, 5-8 and 9-13 with their markers.
            for (int i = 1; i <= pageCount; i++)
            {
                if (i == 1)
                {
                    insertPos = i * pageSize - 1;
                    dataSource.Insert(insertPos, new TabItem() { Key = "__NEXT__", Pager = (i + 1) });
                    continue;
                }

                if (i > 1 && i < pageCount)
                {
                    insertPos = i * pageSize - 2;
                    dataSource.Insert(insertPos, new TabItem() { Key = "__PREV__", Pager = (i - 1) });
                    insertPos += 1;

                    dataSource.Insert(insertPos, new TabItem() { Key = "__NEXT__", Pager = (i + 1) });
                    continue;
                }
                if (i == pageCount)
                {
                    dataSource.Add(new TabItem() { Key = "__PREV__", Pager = (i - 1) });
                    continue;
                }
            }
            return dataSource;
        }
    }
}
