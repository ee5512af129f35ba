/*
 * Splits a member list into grid pages by inserting __PREV__ and __NEXT__ entries whose Pager
 * names the target page, editing the list in place.
 */
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Component.Forms
{
    public class MemberStyleMerge
    {
        /// <summary>
        /// 会员列表，上下切换头和尾
        /// </summary>
        /// <param name="rows">行数</param>
        /// <param name="cols">列数</param>
        /// <param name="dataSource">会员记录</param>
        public static List<Member> Merge(int rows, int cols, List<Member> dataSource, bool touchEnabled) {
            // Touch mode returns the list as given, adding or removing no markers.
            if (touchEnabled) { return dataSource; }
            // Removing old markers lets the same list be merged again without doubling them.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.Name) || "__NEXT__".Equals(x.Name));
            int step = rows * cols;
            // The first and last pages hold step-1 members and every middle page step-2. With a 2x3
            // grid and 10 members, pager is (8+4-1)/4 = 2.
            int pager = (dataSource.Count() - 2 + (step - 2) - 1) / (step - 2);
            if (pager > 1) {
                int i = 0;
                for (int page = 1; page <= pager; page++) {
                    if (page == 1) {
                        // NEXT fills page one's last cell, which is index 5 for a 2x3 grid.
                        i = page * step - 1;
                        dataSource.Insert(i, new Member() { Name = "__NEXT__", Pager = page + 1 });
                    } else if (page < pager) {
                        // Middle pages end with PREV then NEXT, so page 2 of a 2x3 grid gets them
                        // at indexes 10 and 11.
                        i = page * step - 2;
                        dataSource.Insert(i, new Member() { Name = "__PREV__", Pager = page - 1 });
                        i++;
                        dataSource.Insert(i, new Member() { Name = "__NEXT__", Pager = page + 1 });
                    } else {
                        // The last page ends with PREV after its remaining members.
                        dataSource.Add(new Member() { Name = "__PREV__", Pager = page - 1 });
                    }
                }
            }
            return dataSource;
        }
    }
}
