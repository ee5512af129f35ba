/*
 * Describes one usage-time rule of a coupon and tests it against CurrentTime through CheckTime.
 * The weekday test runs only when LimitType is 0, and then the BeginTime–EndTime window is
 * checked. BeginDate and EndDate are carried but not read by CheckTime.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCouponTime
	{

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "couponCode")]
        public string CouponCode { get; set; }

        [JsonProperty(PropertyName = "limitType")]
        public Int32 LimitType { get; set; }

        [JsonProperty(PropertyName = "week")]
        public Int32 Week { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public string BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "beginTime")]
        public string BeginTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// Must be set before reading CheckTime, which compares against this value and never reads
        /// the clock itself.
        /// </summary>
        [JsonProperty(PropertyName = "currentTime")]
        public DateTime CurrentTime { get; set; }

        //是否检查通过
        public bool CheckTime {
            get
            {
                bool blnReturn = true;
                if (LimitType == 0)
                {
                    // DayOfWeek counts Sunday as 0 through Saturday as 6, so Week must use the
                    // same numbering: a Monday CurrentTime gives 1 and passes only when Week is 1.
                    if ((int)CurrentTime.DayOfWeek != Week)
                    {
                        return false;
                    }
                }
                //时间
                try
                {
                    // A time-only string such as "09:00" parses to that time on the current date,
                    // so CurrentTime is compared against today's window.
                    DateTime dateBeginTime = Convert.ToDateTime(BeginTime);
                    DateTime dateEndTime = Convert.ToDateTime(EndTime);

                    //如果 当前时间 早于 开始时间   睡眠开始时间 >=  晚于 结束时间
                    if (CurrentTime.CompareTo(dateBeginTime) < 0 || CurrentTime.CompareTo(dateEndTime) >= 0)
                    {
                        // The window is half-open: with 09:00 to 18:00, 09:00 passes and 18:00
                        // fails.
                        return false;
                    }
                }
                catch (Exception ) { return false; }
                // Reached only when each applicable check passed; any parse failure above was
                // turned into false instead of an exception.
                return blnReturn;
            }
        }
	}
}
