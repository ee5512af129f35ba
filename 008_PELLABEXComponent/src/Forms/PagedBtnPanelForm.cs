/*
 * Provides WorkerEventArgs to carry a Worker, and Merge to turn a flat Worker list into pages for
 * a rows x cols button grid. Merge first removes any old "__PREV__" and "__NEXT__" marker items.
 * It then inserts new markers in place, and each marker's Pager holds the page it leads to. In
 * touch mode the list is returned untouched. In every case the caller gets back the same list
 * instance it passed in.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.NUI.Adapter;

namespace PELLABEX.Component.Forms
{
    /// <summary>
    /// 事件处理类
    /// </summary>
    public class WorkerEventArgs : EventArgs
    {
        /// <summary>
        /// 数据
        /// </summary>
        public Worker Data;

        /// <summary>
        /// 事件处理构造函数
        /// </summary>
        public WorkerEventArgs(Worker data)
        {
            this.Data = data;
        }
    }

    /// <summary>
    /// T7多页数据处理
    /// </summary>
    public class WorkerMerge
    {
        /// <summary>
        /// 有前后页面功能的数据绑定
        /// </summary>
        public static List<Worker> Merge(int rows, int cols, List<Worker> dataSource,bool touchEnabled)
        {
            // In touch mode, old markers are not removed either.
            if (touchEnabled)
            {
                return dataSource;
            }
            //清除可能的前后页数据
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));

            //生成前后页数据
            int pageItems = rows * cols;

            // Page count rounds up (Count - 2) / (rows * cols - 2), so rows * cols must be more
            // than 2. E.g. a 2 x 4 grid with 13 workers gives (11 + 5) / 6 = 2 pages.
            int pager = (dataSource.Count - 2 + (pageItems - 2) - 1) / (pageItems - 2);
            // A single page gets no markers.
            if (pager > 1)
            {
                int mergeIndex = 0;
                for (var i = 1; i <= pager; i++)
                {
                    if (i == 1)//第一页,只有下一页功能
                    {
                        // The first page ends with a "next" button in its last cell. On a 2 x 4
                        // grid that is index 7.
                        mergeIndex = i * pageItems - 1;
                        Worker item = new Worker();
                        // Each marker gets a fresh Id, so markers can be told apart from one
                        // another.
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.Name = "__NEXT__";
                        item.Pager = i + 1;
                        dataSource.Insert(mergeIndex, item);
                    }
                    else if (i < pager)//两页之间
                    {
                        // A middle page ends with "prev" then "next" in its last two cells. For
                        // page 2 of an 8-cell grid, these are indices 14 and 15.
                        mergeIndex = i * pageItems - 2;
                        Worker item = new Worker();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.Name = "__PREV__";
                        item.Pager = i - 1;
                        dataSource.Insert(mergeIndex, item);
                        mergeIndex++;

                        item = new Worker();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.Name = "__NEXT__";
                        item.Pager = i + 1;
                        dataSource.Insert(mergeIndex, item);
                    }
                    else
                    {
                        Worker item = new Worker();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.Name = "__PREV__";
                        item.Pager = i - 1;
                        // The last page's "prev" goes after the remaining workers, at the end of
                        // the list.
                        dataSource.Add(item);
                    }
                }
            }
            return dataSource;
        }
    }
}
