/*
 * Prepares a reason list for paging in a tile grid by inserting previous/next arrow entries in
 * place, so each page of rows × cols slots ends with the arrows it needs. The list passed in is
 * modified and also returned. With touchEnabled true it comes back unchanged. Otherwise old arrow
 * entries are removed first, so calling Merge again on its own output does not add a second set.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Component
{
    class ReasonMerge
    {
        /// <summary>
        /// touchEnabled是否触屏
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="cols"></param>
        /// <param name="dataSource"></param>
        /// <param name="touchEnabled"></param>
        /// <returns></returns>
        public static List<Baseparameter> Merge(int rows, int cols, List<Baseparameter> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                return dataSource;
            }
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Mark) || "__NEXT__".Equals(x.Mark));
            int pageSize = rows * cols;
            // The first page holds pageSize - 1 reasons plus a next arrow. Each later page spends
            // one slot on a prev arrow, and middle pages also spend one on a next arrow. Example:
            // 7 reasons with a page size of 5 gives (5 + 3 - 1) / 3 = 2 pages.
            int pageCount = dataSource.Count <= pageSize ? 1 : (dataSource.Count - 2 + (pageSize - 2) - 1) / (pageSize - 2);
            // A list that fits on one page gets no arrows.
            if (pageCount > 1)
            {
                int index = 0;
                for (int i = 1; i <= pageCount; i++)
                {
                    if (i == 1)
                    {
                        // First page: the next arrow takes its last slot, index pageSize - 1, and
                        // points to page 2.
                        index = i * pageSize - 1;
                        Baseparameter reason = new Baseparameter();
                        reason.Id = IdWorkerUtils.Instance.NextId();
                        reason.Mark = "__NEXT__";
                        reason.Pager = i + 1;
                        dataSource.Insert(index, reason);
                    }
                    else if (i < pageCount)
                    {
                        // Middle page i: prev and next take its last two slots, i × pageSize - 2
                        // and i × pageSize - 1. Inserts for earlier pages have already shifted the
                        // list, so these indexes fall on page i. With pageSize 5, page 2 gets the
                        // arrows at 8 and 9.
                        index = i * pageSize - 2;
                        Baseparameter reason = new Baseparameter();
                        reason.Id = IdWorkerUtils.Instance.NextId();
                        reason.Mark = "__PREV__";
                        reason.Pager = i - 1;
                        dataSource.Insert(index, reason);
                        index++;
                        reason = new Baseparameter();
                        reason.Id = IdWorkerUtils.Instance.NextId();
                        reason.Mark = "__NEXT__";
                        reason.Pager = i + 1;
                        dataSource.Insert(index, reason);

                    }
                    else
                    {
                        // Last page: prev is appended after the remaining reasons, so it is the
                        // final tile even when the page is not full.
                        Baseparameter reason = new Baseparameter();
                        reason.Id = IdWorkerUtils.Instance.NextId();
                        reason.Mark = "__PREV__";
                        reason.Pager = i - 1;
                        dataSource.Add(reason);
                    }
                }
            }
            return dataSource;
        }
    }
}
