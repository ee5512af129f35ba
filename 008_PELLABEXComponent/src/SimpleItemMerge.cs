/*
 * Lays a flat list of SimpleItem entries out into pages of rows × cols slots by inserting pager
 * entries keyed "__PREV__" and "__NEXT__", whose Pager field names the target page. The list
 * passed in is edited in place and returned; with touchEnabled it is returned untouched.
 */
using System.Collections.Generic;
using PELLABEX.Common;

namespace PELLABEX.Component
{
    public class SimpleItemMerge
    {
        public static List<SimpleItem> Merge(int rows, int cols, List<SimpleItem> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                return dataSource;
            }
            else
            {
                // Old pager entries are dropped first, so a list that was merged before is laid
                // out again from its plain items.
                dataSource.RemoveAll(x =>
                {
                    if ("__PREV__".Equals(x.Key) || "__NEXT__".Equals(x.Key)) 
                        return true; 
                    return false; 
                });

                int size = rows * cols;
                int count = dataSource.Count;
                int pager = 1;
                // When everything fits on one page, no pager entries are added.
                if (size < count)
                {
                    // Middle pages give up 2 slots to the pager tiles, the first and last 1, so the
                    // page count is the ceiling of (count - 2) / (size - 2). Example: size 10 with
                    // 20 items gives 18 / 8 rounded up = 3. A size of 2 divides by zero.
                    pager = (count - 2 + (size - 2) - 1) / (size - 2);
                }

                if (pager > 1)
                {
                    int indexPrev = 0,indexNext = 0;    //前一页，后一页的索引值
                    for (int i = 1;i <= pager; i++)
                    {
                        if (i == 1)
                        {
                            // Page 1 ends in a Next tile at slot size - 1, after size - 1 items.
                            indexNext = i * size - 1;
                            SimpleItem next = new SimpleItem();
                            next.Key = "__NEXT__";
                            next.Pager = i + 1;

                            dataSource.Insert(indexNext, next);
                        }
                        else if (i < pager)
                        {
                            // Middle pages end with Prev then Next in their last two slots; with
                            // size 10, page 2 puts them at 18 and 19.
                            indexPrev = i * size - 2;
                            SimpleItem prev = new SimpleItem();
                            prev.Key = "__PREV__";
                            prev.Pager = i - 1;
                            dataSource.Insert(indexPrev, prev);

                            indexNext =indexPrev + 1;
                            SimpleItem next = new SimpleItem();
                            next.Key = "__NEXT__";
                            next.Pager = i + 1;
                            dataSource.Insert(indexNext, next);
                        }
                        else
                        {
                            SimpleItem prev = new SimpleItem();
                            prev.Key = "__PREV__";
                            prev.Pager = i - 1;

                            // The last page gets only a Prev tile, appended after its remaining
                            // items.
                            dataSource.Add(prev);
                        }
                    }
                }
                        

                return dataSource;
            }
        }
    }

    /// <summary>
    /// 简单条目类，目前仅包含两个字段
    /// </summary>
    public class SimpleItem
    {
        public string Key { get; set; }
        public int Pager { get; set; }
    }
}
