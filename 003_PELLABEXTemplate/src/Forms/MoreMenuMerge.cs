using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System.Collections.Generic;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Inserts paging tiles into a module list so that each grid page ends with its navigation
    /// tiles.
    /// </summary>
    public class MoreMenuMerge
    {
        /// <summary>
        /// Changes dataSource in place. Old paging tiles are removed first, so merging the same
        /// list again gives the same layout. With touchEnabled the list is returned untouched.
        /// </summary>
        public static List<Module> Merge(int rows, int cols, List<Module> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
            {
                return dataSource;
            }
            // A middle page of rows x cols tiles holds pageSize - 2 modules. The first and last
            // pages hold pageSize - 1, with only Next or Prev.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Alias) || "__NEXT__".Equals(x.Alias));

            //每页显示数量
            int pageSize = rows * cols;
            //所需总页数
            int pageCount = (dataSource.Count - 2 + (pageSize - 2) - 1) / (pageSize - 2);
            // For example, with 6 x 5 = 30 and 60 modules, the page count is (58 + 27) / 28 = 3.
            // Page 1 has 29 modules with Next at index 29. Page 2 has 28 modules with Prev at 58
            // and Next at 59. Page 3 has the last 3 modules followed by Prev.
            if (pageCount > 1)
            {
                int index = 0;
                for (int i = 1; i <= pageCount; i++)
                {
                    if (i == 1)
                    {
                        // Last slot of page 1.
                        index = (i * pageSize) - 1;
                        Module module = new Module();
                        module.Id = IdWorkerUtils.Instance.NextId();
                        module.Alias = "__NEXT__";
                        module.Pager = i + 1;
                        dataSource.Insert(index, module);
                    }
                    else if (i < pageCount)
                    {
                        // The last two slots of page i, counted in the list that already holds the
                        // earlier paging tiles.
                        index = (i * pageSize) - 2;
                        Module module = new Module();
                        module.Id = IdWorkerUtils.Instance.NextId();
                        module.Alias = "__PREV__";
                        module.Pager = i - 1;
                        dataSource.Insert(index, module);
                        index++;

                        module = new Module();
                        module.Id = IdWorkerUtils.Instance.NextId();
                        module.Alias = "__NEXT__";
                        module.Pager = i + 1;
                        dataSource.Insert(index, module);
                    }
                    else
                    {
                        // The last page may be short, so Prev is appended after its final module
                        // instead of being placed at a fixed slot.
                        Module module = new Module();
                        module.Id = IdWorkerUtils.Instance.NextId();
                        module.Alias = "__PREV__";
                        module.Pager = i - 1;
                        dataSource.Add(module);
                    }
                }
            }
            return dataSource;
        }
    }
}
