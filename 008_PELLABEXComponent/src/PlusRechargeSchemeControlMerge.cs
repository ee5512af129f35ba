/*
 * Inserts navigation markers into a plan list so that fixed-size pages each end with their own
 * PREV and NEXT entries. Merge first removes markers left by an earlier call, then works out the
 * page count and inserts marker entries at slot positions. It edits the given list in place and
 * returns that same list. Each marker's Pager holds the page it leads to, and
 * PlusRechargeSchemeControl reads it to change pages.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Component
{
    public class PlusRechargeSchemeControlMerge
    {
        public static List<PlusMemberRechargeScheme> Merge(int rows, int cols, List<PlusMemberRechargeScheme> dataSource, bool touchEnabled)
        {
            // Removing old markers first lets repeated calls on the same list start again from the
            // plain plans.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.DetailName) || "__NEXT__".Equals(x.DetailName));

            // In touch mode the list comes back without navigation markers.
            if (touchEnabled)
                return dataSource;
            int size = rows * cols;//膨胀数
            int count = dataSource.Count;//原始数
            int countPages = 1;//计算分页数量
            // Paging happens only when the plans overflow one page and a page has more than two
            // slots; otherwise no markers are added.
            if (size < count && size > 2)
            {
                // Page count is ceil((count - 2) / (size - 2)): the first and last pages lose one
                // slot to NEXT or PREV and middle pages two. With 2 rows by 3 columns (size 6) and
                // 10 plans, (8 + 4 - 1) / 4 = 2 pages.
                countPages = ((count - 2) + (size - 2) - 1) / (size - 2);
            }
            if (countPages > 1)
            {
                int index = 0;
                for (int i = 1; i <= countPages; i++)
                {
                    if (i == 1)
                    {
                        // First page: NEXT takes its last slot, index size-1 (5 for size 6), and
                        // points to page 2.
                        index = i * size - 1;
                        var item = new PlusMemberRechargeScheme();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.DetailName = "__NEXT__";
                        item.Pager = i + 1;
                        dataSource.Insert(index, item);
                    }
                    else if (i < countPages)
                    {
                        // Middle page i: PREV and NEXT take the last two slots, i*size-2 and
                        // i*size-1. For page 2 with size 6 that is 10 and 11, after the plans in 6
                        // to 9.
                        index = i * size - 2;
                        {
                            var item = new PlusMemberRechargeScheme();
                            item.Id = IdWorkerUtils.Instance.NextId();
                            item.DetailName = "__PREV__";
                            item.Pager = i - 1;
                            dataSource.Insert(index, item);
                        }
                        index++;
                        {
                            var item = new PlusMemberRechargeScheme();
                            item.Id = IdWorkerUtils.Instance.NextId();
                            item.DetailName = "__NEXT__";
                            item.Pager = i + 1;
                            dataSource.Insert(index, item);
                        }
                    }
                    else
                    {
                        // Last page: PREV is appended after the remaining plans, so this page can
                        // hold fewer than size entries.
                        var item = new PlusMemberRechargeScheme();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.DetailName = "__PREV__";
                        item.Pager = i - 1;
                        dataSource.Add(item);
                    }
                }
            }

            return dataSource;
        }

        public PlusRechargeSchemeControlMerge()
        {

        }

    }
}
