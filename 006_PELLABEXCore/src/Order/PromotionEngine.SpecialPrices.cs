/*
 * Decides whether a promotion ticket applies to an order, and refreshes cached product special
 * prices. CheckProductBlack filters products against a blacklist. CheckPromotionEffect applies its
 * checks in order: member level when the ticket is member-only, then the date range, then the
 * daily time window (including windows that cross midnight), then the monthly or weekly day list.
 * UpdateProductSpecialPrice hands the refresh to DataCacheManager, and a shared flag and lock make
 * overlapping calls return without refreshing.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Order
{
    public partial class PromotionEngine
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Public, static and mutable, so any change to this list is seen by every user of the
        /// engine.
        /// </summary>
        public static List<string> ApplyPromotions = new List<string>()
        {
            "p_t_s_fullquantity",
            "p_d_s_zjzk",
            "b_d_s_zjzk",
            "c_d_s_zjzk",
            "a_d_s_zjzk",
            "p_t_s_zjtj",
            "cab_d_m_zjzk",
            "p_t_s_doubleprice",
            "c_t_s_doubleprice",
            "b_t_s_doubleprice"
        };

        /// <summary>
        /// Read once without the lock as a fast exit, then rechecked inside the lock before being
        /// claimed.
        /// </summary>
        private static bool updateProductSpecialPriceRunning = false;

        private static object _lock = new object();

        /// <summary>
        /// 检查特价商品
        /// </summary>
        private static List<OrderItem> CheckSpecialPriceForPromotionFullAmount(List<OrderItem> items)
        {
            // Returns the same list instance without filtering anything.
            return items;
        }

        #region 按商品查询优惠
        /// <summary>
        /// 检查商品是否存在黑名单中
        /// </summary>
        private static bool CheckProductBlack(List<PromotionProductBlack> black, string specId)
        {
            // A null blacklist means every product is allowed.
            if (black == null)
                return true;
            // True only when no entry's SpecId equals specId by exact string comparison.
            return !black.Exists(x => x.SpecId == specId);
        }
        /// <summary>
        /// 检查优惠是否有效
        /// </summary>
        private static bool CheckPromotionEffect(OrderObject order, PromotionTicket ticket)
        {
            // The member checks run only when the flag is exactly 1; any other value goes straight
            // to the date checks.
            if (ticket.OnlyMemberFlag == 1)
            {
                //是否是vip消费，非vip消费无此优惠
                if (order.Member == null)
                    return false;

                //检查会员等级
                if (ticket.MemberLevel == null)
                {
                    logger.Error("促销档期<{0}>方案<{1}>未设置会员等级，无效促销", ticket.ScheduleSn, ticket.Sn);
                    return false;
                }
                if (order.Member.MemberLevel == null)
                {
                    logger.Error("会员<{0}-{1}>等级为空，会员异常，无效促销<{2}>", order.Member.Mobile, order.Member.No, ticket.Sn);
                    return false;
                }
                var memberLevel = order.Member.MemberLevel.No;
                // MemberLevel is split on commas and each piece is matched exactly, so "1,3"
                // accepts level "3" but rejects "2".
                if (!ticket.MemberLevel.Split(',').Contains(memberLevel))
                    return false;

            }
            //检查活动日期
            DateTime now = DateTime.Now;

            //现在时间
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)//跨天
            {
                //活动起类时间
                DateTime startTime = Convert.ToDateTime($"{ticket.StartDate} 00:00:00");
                //活动止类时间
                DateTime endDate = Convert.ToDateTime($"{ticket.EndDate} {ticket.EndTime}");
                // For a window that crosses midnight, the range runs from midnight of StartDate to
                // EndTime on the day after EndDate, e.g. with EndTime 02:00 it closes at 02:00 the
                // following day.
                DateTime endTime = endDate.AddDays(1);
                if ((now.CompareTo(startTime) < 0) || (now.CompareTo(endTime) > 0))
                {
                    return false;
                }
            }
            else
            {
                //活动起类时间
                DateTime startTime = Convert.ToDateTime($"{ticket.StartDate} 00:00:00");
                //活动止类时间
                DateTime endTime = Convert.ToDateTime($"{ticket.EndDate} 23:59:59");
                // A same-day window allows whole days, from StartDate 00:00:00 through EndDate
                // 23:59:59.
                if ((now.CompareTo(startTime) < 0) || (now.CompareTo(endTime) > 0))
                {
                    return false;
                }
            }

            // The times are compared as strings, so "22:00" against "02:00" counts as crossing
            // midnight; this relies on zero-padded times.
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)//跨天
            {
                //今天
                DateTime today = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ticket.StartTime}");
                //明天
                DateTime tomorrow = Convert.ToDateTime($"{now.AddDays(1).ToString("yyyy-MM-dd")} {ticket.EndTime}");
                //今天止类时间（前一天开始的时段）
                DateTime todayEnd = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ticket.EndTime}");
                // With 22:00–02:00, a time of 23:00 is not before 22:00, and 01:00 is not after
                // 02:00, so both pass; 12:00 is before 22:00 and after 02:00, so it fails.
                if ((now.CompareTo(today) < 0 && now.CompareTo(todayEnd) > 0) || (now.CompareTo(tomorrow) > 0))
                {
                    return false;
                }
            }
            else
            {
                //当天起类时间
                DateTime startTime = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ticket.StartTime}");
                //当天止类时间
                DateTime endTime = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {ticket.EndTime}");
                // Both bounds are inclusive, so the exact StartTime and EndTime instants still
                // qualify.
                if ((now.CompareTo(startTime) < 0) || (now.CompareTo(endTime) > 0))
                {
                    return false;
                }
            }

            //检查定期日期，每周,每月
            switch (ticket.DayType)
            {
                case "M":
                {
                    //按月，检查当月号数是否符合
                    var validMonth = ticket.ValidMonth;
                    if (string.IsNullOrEmpty(validMonth))
                    {
                        logger.Error("促销档期<{0}>方案<{1}>未设置每月值，无效促销", ticket.ScheduleSn, ticket.Sn);
                        return false;
                    }
                    var months = validMonth.Split(',');
                    // The day of the month has no leading zero, so ValidMonth must list 5, not 05.
                    var day = DateTime.Now.Day;
                    if (!months.Contains(day.ToString()))
                        return false;
                }
                    break;
                case "W":
                {
                    //按周，检查当天所属星期是否符合
                    var validWeek = ticket.ValidWeek;
                    if (string.IsNullOrEmpty(validWeek))
                    {
                        logger.Error("促销档期<{0}>方案<{1}>未设置每周值，无效促销", ticket.ScheduleSn, ticket.Sn);
                        return false;
                    }
                    // DayOfWeek gives 0 for Sunday through 6 for Saturday; Sunday is remapped to
                    // 7, so ValidWeek uses 1 for Monday through 7 for Sunday.
                    var day = Convert.ToInt32(now.DayOfWeek.ToString("d"));
                    if (day == 0)
                        day = 7;
                    var weeks = validWeek.Split(',');
                    if (!weeks.Contains(day.ToString()))
                        return false;
                }
                    break;
                // Any DayType other than M or W also falls through to the final true.
                case "N":
                    //无限制，始终有效
                    break;
            }
            return true;
        }

        /// <summary>
        /// 更新商品特价
        /// </summary>
        public static void UpdateProductSpecialPrice()
        {
            //如果正在执行返回
            if (updateProductSpecialPriceRunning)
            {
                return;
            }

            //避免线程异常
            lock (_lock)
            {
                //如果正在执行返回
                if (updateProductSpecialPriceRunning)
                {
                    return;
                }
                else
                {
                    updateProductSpecialPriceRunning = true;
                }
            }
            var wacher = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                DataCacheManager.UpdateCacheProductSpecialPrice();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller never learns that the
                // refresh failed.
                logger.Error(ex, "定时更新商品库特价异常");
            }
            finally
            {
                // Cleared in finally so that a failed refresh does not block later calls.
                updateProductSpecialPriceRunning = false;
                logger.Info($"定时更新商品特价信息耗时：{wacher.ElapsedMilliseconds}");
                wacher.Stop();
            }
        }
        #endregion
    }
}
