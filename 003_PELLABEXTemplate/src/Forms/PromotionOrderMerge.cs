/*
 * Lays a flat list of promotion groups out into pages of rows × cols cells by inserting navigation
 * entries into the list itself. Merge strips any existing "__PREV__" and "__NEXT__" markers, works
 * out the page count, then inserts new markers whose Pager holds the page they lead to. Each
 * page's last cells become its navigation entries.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 促销商品信息计算合并
    /// </summary>
    public class PromotionOrderMerge
    {
        /// <summary>
        /// 合并商品信息
        /// </summary>
        /// <param name="rows">每页行数</param>
        /// <param name="cols">每页列数</param>
        public static List<PromotionOrderGroup> Merge(int rows, int cols, List<PromotionOrderGroup> dataSource, bool touchEnabled)
        {
            // In touch mode the list is returned as given, and any old markers stay in it.
            if(touchEnabled)
                return dataSource;

            //移除上下翻页
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Reason) || "__NEXT__".Equals(x.Reason));
            // Middle pages give two cells to markers, so the page count is the ceiling of (n - 2)
            // / (pageSize - 2). For example, 2 × 3 cells with 14 groups gives (12 + 3) / 4 = 3
            // pages.
            int pageSize = rows * cols;
            //总页数
            int count = (dataSource.Count - 2 + pageSize - 2 - 1) / (pageSize - 2);
            // A single page needs no markers, so the list is returned with old markers already
            // removed.
            if (count < 2)
                return dataSource;

            int index = 0;
            for (int i = 1; i <= count; i++)
            {

                if (i == 1)
                {
                    // Page 1 holds pageSize - 1 groups and ends with NEXT, at index 5 when there
                    // are 6 cells.
                    index = i * pageSize - 1;
                    //首页
                    dataSource.Insert(index, new PromotionOrderGroup()
                    {
                        PromotionId = IdWorkerUtils.Instance.NextId(),
                        Reason = "__NEXT__",
                        Pager = i + 1
                    });

                }
                else if (i == count)
                {
                    //尾页
                    dataSource.Add(new PromotionOrderGroup()
                    {
                        PromotionId = IdWorkerUtils.Instance.NextId(),
                        Reason = "__PREV__",
                        Pager = i - 1
                    });
                }
                else
                {
                    //后续页
                    index = i * pageSize - 2;
                    // Middle page i ends with PREV then NEXT. The indexes already count markers
                    // inserted on earlier pages, so page 2 of 6 cells uses indexes 10 and 11.
                    dataSource.Insert(index, new PromotionOrderGroup()
                    {
                        PromotionId = IdWorkerUtils.Instance.NextId(),
                        Reason = "__PREV__",
                        Pager = i - 1
                    });
                    index = index + 1;
                    dataSource.Insert(index, new PromotionOrderGroup()
                    {
                        PromotionId = IdWorkerUtils.Instance.NextId(),
                        Reason = "__NEXT__",
                        Pager = i + 1
                    });
                }
            }

            // The same list instance comes back. On the last page, PREV is appended after the
            // remaining groups.
            return dataSource;
        }
    }
}
