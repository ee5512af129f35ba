/*
 * Lays out a flat list of product specifications across grid pages of rows by cols by inserting
 * "__PREV__" and "__NEXT__" paging entries, each holding in Pager the page it leads to. The list
 * passed in is changed in place and returned.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PELLABEX.Template.Forms
{
    public class ProductSpecMerge
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static List<ProductSpec> Merge(int rows, int cols, List<ProductSpec> dataSource, bool touchEnabled)
        {
            var sw = Stopwatch.StartNew();
            // With touch enabled the list comes back as given, with no paging entries removed or
            // added and nothing logged.
            if (touchEnabled)
            {
                return dataSource;
            }
            // Dropping earlier paging entries first lets an already paged list be paged again
            // without doubling them.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Specification) || "__NEXT__".Equals(x.Specification));
            var size = rows * cols;
            // Middle pages keep two slots for paging entries and the first and last pages one, so
            // this is the ceiling of (Count - 2) / (size - 2). For example, 3x4 with 25 items
            // gives (23 + 9) / 10 = 3 pages.
            var pages = (dataSource.Count - 2 + (size - 2) - 1) / (size - 2);
            if (pages > 1)
            {
                int pos = 0;
                for (int i = 1; i <= pages; i++)
                {
                    if (i == 1)
                    {
                        // The first page holds size - 1 items and ends with Next; for 3x4 that
                        // puts Next at index 11.
                        pos = i * size - 1;
                        dataSource.Insert(pos, new ProductSpec { Id = IdWorkerUtils.Instance.NextId(), Specification = "__NEXT__", Pager = i + 1 });
                    }
                    else
                    {
                        if (i < pages)
                        {
                            // Each middle page ends with Prev then Next in its last two slots; for
                            // 3x4, page 2 gets them at indexes 22 and 23.
                            pos = i * size - 2;
                            dataSource.Insert(pos, new ProductSpec { Id = IdWorkerUtils.Instance.NextId(), Specification = "__PREV__", Pager = i - 1 });
                            pos++;
                            dataSource.Insert(pos, new ProductSpec { Id = IdWorkerUtils.Instance.NextId(), Specification = "__NEXT__", Pager = i + 1 });
                        }
                        else
                        {
                            // The last page keeps the leftover items and ends with Prev at the
                            // list's end, so it may fill less than a full grid.
                            dataSource.Add(new ProductSpec { Id = IdWorkerUtils.Instance.NextId(), Specification = "__PREV__", Pager = i - 1 });
                        }
                    }
                }
            }
            // Logs the time taken by the insertion in milliseconds.
            logger.Info($"商品规格控件插入分页控件，耗时<{sw.ElapsedMilliseconds}>");
            return dataSource;
        }
    }
}
