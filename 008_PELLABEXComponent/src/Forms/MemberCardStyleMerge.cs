/*
 * Lays member cards out in pages of rows times cols by inserting "__PREV__" and "__NEXT__" marker
 * cards whose Pager holds the target page number. The list is changed in place and returned, and
 * with touch enabled it comes back untouched.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Entity;

namespace PELLABEX.Component.Forms
{
    public class MemberCardStyleMerge
    {
        public static List<MemberCard> Merge(int rows, int cols, List<MemberCard> dataSource, bool touchEnabled)
        {
            if (touchEnabled)
                return dataSource;
            // Dropping old markers first keeps repeated calls on the same list from stacking
            // duplicate navigation tiles.
            dataSource.RemoveAll(x => "__PREV__".Equals(x.CardTypeName) || "__NEXT__".Equals(x.CardTypeName));
            int maxCount = rows * cols;
            // Ceiling of (count - 2) / (maxCount - 2), because middle pages lose two slots to the
            // previous and next tiles. For example, 3x4 with 25 cards gives (23 + 9) / 10 = 3
            // pages.
            int tPagers = (dataSource.Count - 2 + maxCount - 2 - 1) / (maxCount - 2);
            if (tPagers > 1)
            {
                int index = 0;
                for (int i = 1; i <= tPagers; i++)
                {
                    if (i == 1)
                    {
                        // Page 1 has no previous tile, so only its last slot, index maxCount - 1,
                        // gets the next marker.
                        index = (i * maxCount) - 1;
                        MemberCard card4Next = new MemberCard();
                        card4Next.CardTypeName = "__NEXT__";
                        card4Next.Pager = i + 1;
                        dataSource.Insert(index, card4Next);
                        continue;
                    }
                    if (i < tPagers)
                    {
                        // Indexes already count earlier inserts, so for 3x4 and i = 2, prev goes
                        // at 22 and next at 23, the last two slots of page 2.
                        index = i * maxCount - 2;
                        MemberCard card4Prev = new MemberCard();
                        card4Prev.CardTypeName = "__PREV__";
                        card4Prev.Pager = i - 1;
                        dataSource.Insert(index, card4Prev);

                        index++;
                        MemberCard card4Next = new MemberCard();
                        card4Next.CardTypeName = "__NEXT__";
                        card4Next.Pager = i + 1;
                        dataSource.Insert(index, card4Next);
                        continue;
                    }
                    else
                    {
                        // The final page needs no next tile, so prev is appended after its
                        // remaining cards.
                        MemberCard card4Prev = new MemberCard();
                        card4Prev.CardTypeName = "__PREV__";
                        card4Prev.Pager = i - 1;
                        dataSource.Add(card4Prev);
                        continue;
                    }
                }

            }
            return dataSource;
        }
    }
}
