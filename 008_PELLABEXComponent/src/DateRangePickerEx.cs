/*
 * Shows a borderless form of quick-range buttons that fill in a shared DatePickerEx's Text, Start
 * and End, then call its PublishChanged. Every button routes through OnButtonTouchClick, which
 * parses the button's caption into a QueryRangeType and builds the range from DateTime.Now; the
 * previous-day button instead works from the picker's current Start. Custom ranges come from the
 * embedded DateRangePicker, whose ValueChanged copies the chosen range onto the same DatePickerEx
 * in the same order. The form stays 85 pixels tall until the custom button toggles that picker and
 * grows the form to 390.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    public partial class DateRangePickerEx : Form
    {
        /// <summary>
        /// The picker this form reports into; each range choice overwrites its Text, Start and End.
        /// </summary>
        private readonly DatePickerEx _datePicker;
        public DateRangePickerEx(DatePickerEx datePicker)
        {
            InitializeComponent();
            _datePicker = datePicker;
            // Subscribed after InitializeComponent, because dateRangePicker1 only exists once the
            // designer code has run.
            dateRangePicker1.ValueChanged += OnDateRangePickerValueChanged;
        }

        private void OnDateRangePickerValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // All three fields are assigned before PublishChanged, so whatever PublishChanged does
            // sees the complete new range.
            _datePicker.Text = e.Text;
            _datePicker.Start = e.Start;
            _datePicker.End = e.End;
            _datePicker.PublishChanged();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Collapses the form to the button rows; 390 is used only while the custom picker is
            // shown.
            dateRangePicker1.Visible = false;
            this.Height = 85;
        }

        private void OnButtonTouchClick(object sender, TouchButtonXEventArgs e)
        {
            TouchButtonX bt = sender as TouchButtonX;
            QueryRangeType tp = QueryRangeType.None;
            // Each button's caption must match a QueryRangeType member name after trimming.
            // Renaming a button's Text therefore changes which case runs.
            Enum.TryParse<QueryRangeType>(bt.Text.Trim(), out tp);
            switch (tp)
            {
                case QueryRangeType.今天:
                    _datePicker.Text = tp.ToString();
                    DateTime todayNow = DateTime.Now;
                    DateTime start = new DateTime(todayNow.Year, todayNow.Month, todayNow.Day, 0, 0, 0);
                    _datePicker.Start = start;
                    DateTime end = new DateTime(todayNow.Year, todayNow.Month, todayNow.Day, 23, 59, 59);
                    _datePicker.End = end;
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.昨天:
                    _datePicker.Text = tp.ToString();
                    DateTime yesterdayNow = DateTime.Now.AddDays(-1);
                    DateTime yesterdayStart = new DateTime(yesterdayNow.Year, yesterdayNow.Month, yesterdayNow.Day, 0, 0, 0);
                    _datePicker.Start = yesterdayStart;
                    DateTime yesterdayEnd = new DateTime(yesterdayNow.Year, yesterdayNow.Month, yesterdayNow.Day, 23, 59, 59);
                    _datePicker.End = yesterdayEnd;
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.前一天:
                    _datePicker.Text = tp.ToString();
                    DateTime beforeDay = DateTime.Now.AddDays(-1);
                    // default(DateTime) means no Start has been set yet, so the first click gives
                    // yesterday. After that, each click steps back one day from the current Start:
                    // for example, Start Mar 10 gives Mar 9 00:00:00 to 23:59:59.
                    if (!_datePicker.Start.Equals(default(DateTime)))
                        beforeDay = _datePicker.Start.AddDays(-1);
                    DateTime beforeStart = new DateTime(beforeDay.Year, beforeDay.Month, beforeDay.Day, 0, 0, 0);
                    _datePicker.Start = beforeStart;
                    DateTime beforeEnd = new DateTime(beforeDay.Year, beforeDay.Month, beforeDay.Day, 23, 59, 59);
                    _datePicker.End = beforeEnd;
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.本周:
                    _datePicker.Text = tp.ToString();
                    DateTime weekNow = DateTime.Now;
                    DateTime weekStart = GetWeekFirstDayMon(weekNow);
                    DateTime weekStartParam = new DateTime(weekStart.Year, weekStart.Month, weekStart.Day, 0, 0, 0);
                    _datePicker.Start = weekStartParam;
                    DateTime weekEnd = GetWeekLastDaySun(weekNow);
                    // Week ranges end at 23:59:59 on Sunday, like the day ranges.
                    DateTime weekEndParam = new DateTime(weekEnd.Year, weekEnd.Month, weekEnd.Day, 23, 59, 59);
                    _datePicker.End = weekEndParam;
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.上周:
                    _datePicker.Text = tp.ToString();
                    // Going back seven days lands inside last week, so the same Monday and Sunday
                    // helpers give its bounds.
                    DateTime lastWeekNow = DateTime.Now.AddDays(-7);
                    DateTime lastWeekStart = GetWeekFirstDayMon(lastWeekNow);
                    DateTime lastWeekStartParam = new DateTime(lastWeekStart.Year, lastWeekStart.Month, lastWeekStart.Day, 0, 0, 0);
                    _datePicker.Start = lastWeekStartParam;
                    DateTime lastWeekEnd = GetWeekLastDaySun(lastWeekNow);
                    DateTime lastWeekEndParam = new DateTime(lastWeekEnd.Year, lastWeekEnd.Month, lastWeekEnd.Day, 23, 59, 59);
                    _datePicker.End = lastWeekEndParam;
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.本月:
                    _datePicker.Text = tp.ToString();
                    DateTime nowMonth = DateTime.Now;
                    // Start is midnight on the 1st and End is 23:59:59 on the last day. For
                    // example, Mar 15 14:30 gives Start Mar 1 00:00 and End Mar 31 23:59:59.
                    DateTime monthStart = nowMonth.Date.AddDays(-(nowMonth.Day) + 1);
                    _datePicker.Start = monthStart;
                    DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1);
                    _datePicker.End = new DateTime(monthEnd.Year, monthEnd.Month, monthEnd.Day, 23, 59, 59);
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.上月:
                    _datePicker.Text = tp.ToString();
                    // AddMonths clamps the day, so Mar 31 becomes Feb 28 (or 29). Only its month
                    // is used after that, giving Feb 1 00:00 to the last day of Feb at 23:59:59.
                    DateTime lastMonthNow = DateTime.Now.AddMonths(-1);
                    DateTime lastStart = lastMonthNow.Date.AddDays(-(lastMonthNow.Day) + 1);
                    _datePicker.Start = lastStart;
                    DateTime lastEnd = lastStart.AddMonths(1).AddDays(-1);
                    _datePicker.End = new DateTime(lastEnd.Year, lastEnd.Month, lastEnd.Day, 23, 59, 59);
                    _datePicker.PublishChanged();
                    break;
                case QueryRangeType.自定义:
                    // Toggles rather than sets, so a second press of the custom button hides the
                    // picker and shrinks the form again.
                    dateRangePicker1.Visible = !dateRangePicker1.Visible;
                    this.Height = dateRangePicker1.Visible ? 390 : 85;
                    break;
            }
        }

        /// <summary>
        /// Returns the Monday of the week that holds datetime, at midnight. DayOfWeek counts Sunday
        /// as 0, so Sunday goes back 6 days and Wednesday (3) goes back 2. The round trip through
        /// the "yyyy-MM-dd" string drops the time of day.
        /// </summary>
        public DateTime GetWeekFirstDayMon(DateTime datetime)
        {
            //星期一为第一天      
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);

            //因为是以星期一为第一天，所以要判断weeknow等于0时，要向前推6天。
            weeknow = (weeknow == 0 ? (7 - 1) : (weeknow - 1));
            int daydiff = (-1) * weeknow;

            //本周第一天
            return (Convert.ToDateTime((datetime.AddDays(daydiff).ToString("yyyy-MM-dd"))));
        }
        /// <summary>
        /// Returns the Sunday ending that Monday-first week, at midnight. Sunday (0) is treated as
        /// 7, so it moves 0 days, and Wednesday (3) moves 4 days forward.
        /// </summary>
        public DateTime GetWeekLastDaySun(DateTime datetime)
        {
            //星期一为第一天      
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            weeknow = (weeknow == 0 ? 7 : weeknow);
            int daydiff = (7 - weeknow);
            return (Convert.ToDateTime((datetime.AddDays(daydiff).ToString("yyyy-MM-dd"))));
        }
    }
}
