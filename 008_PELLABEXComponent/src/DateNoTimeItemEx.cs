/*
 * A borderless pop-up lists quick date-range buttons and writes the chosen range into the
 * DateNoTimeMainPickerEx it was built with. Each button is wired to two handlers.
 * OnBeforeTouchClick paints the pressed button in the theme's accept colors. OnButtonTouchClick
 * repaints every button through RefreshItem, highlights the sender, maps its caption to a
 * NewQueryRangeType, and sets the picker's DayTitle, Text, Start and End before calling
 * PublishChanged. Colors are read from SkinConfig for the current Global theme on each call.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Entity;

#endregion

namespace PELLABEX.Component
{
    /// <summary>
    /// DateRangePickerEx 快速选择 自定义日期
    /// </summary>
    public partial class DateNoTimeItemEx : Form
    {
        /// <summary>
        /// Receives every chosen range. It is assigned once in the constructor and dereferenced
        /// without a check in OnButtonTouchClick, so a null picker would throw on the first date
        /// button tap.
        /// </summary>
        private readonly DateNoTimeMainPickerEx _datePicker;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="datePicker"></param>
        public DateNoTimeItemEx(DateNoTimeMainPickerEx datePicker)
        {
            InitializeComponent();

            this.BackColor = Color.Blue;
            // The canvas and both gradient colors share the theme back color, so the rounded panel
            // shows as one flat fill.
            panelItems.CanvasColor =
                panelItems.Style.BackColor1.Color = panelItems.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "back_color");
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "back_color");
            // This can run before _datePicker is assigned because RefreshItem only restyles the
            // buttons.
            RefreshItem();
            _datePicker = datePicker;
            //设置快速选择面板控件宽度为100
            Width = 100;
        }

        /// <summary>
        /// 重置选项样式
        /// </summary>
        protected void RefreshItem()
        {
            // Restores each TouchButtonX child to the unselected look; other controls fail the
            // as-cast and are skipped. This is how an earlier highlight is cleared before a new
            // one is drawn.
            foreach (var item in panelMain.Controls)
            {
                var touchButtonX = item as TouchButtonX;
                if (touchButtonX != null)
                {
                    touchButtonX.BackColor1 = Color.White;
                    touchButtonX.BackColor2 = Color.White;
                    touchButtonX.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "item_font_color");
                    touchButtonX.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "back_color");
                }
            }
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        /// <summary>
        /// Wired to TouchBeforeClick on each button, so the pressed button takes the accept
        /// background, border and white font immediately. A sender that is not a TouchButtonX is
        /// ignored.
        /// </summary>
        private void OnBeforeTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            var clickButton = sender as TouchButtonX;
            if (clickButton != null)
            {
                clickButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "btn_accept_color");
                clickButton.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "btn_accept_color");
                clickButton.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "font_white_color");
                clickButton.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "btn_accept_color");
            }
        }

        /// <summary>
        /// Button 点击 发布事件 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnButtonTouchClick(Object sender, TouchButtonXEventArgs e)
        {
            // Clearing all buttons first leaves only one item highlighted. Unlike
            // OnBeforeTouchClick, the sender is cast without a null check here.
            RefreshItem();
            var clickButton = sender as TouchButtonX;
            clickButton.Style.ForeColor.Color = Color.White;
            clickButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "btn_accept_color");
            clickButton.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DTimeCollection, "btn_accept_color");
            //替换文本
            var v = NewQueryRangeType.None;
            // The button caption is the enum member name, e.g. "本月" parses to
            // NewQueryRangeType.本月. TryParse overwrites v even when it fails, leaving the enum's
            // zero value, which reaches the default branch unless zero is one of the handled
            // members.
            Enum.TryParse(clickButton.Text.Trim(), out v);

            // DayTitle is set for every parsed value, including 自定义 and unmatched ones, while
            // Text, Start and End change only in the date cases.
            _datePicker.DayTitle = v.ToString();
            switch (v)
            {
                case NewQueryRangeType.今天:
                    //DateRangePicker 文本
                    _datePicker.Text = v.ToString();
                    // Start and End are both midnight of the same day. Each case rebuilds dates
                    // from Year, Month and Day to drop the time of day, and calls PublishChanged
                    // only after both bounds are assigned.
                    var nowDate = DateTime.Now;
                    var todayStartDate = new DateTime(nowDate.Year, nowDate.Month, nowDate.Day);
                    _datePicker.Start = todayStartDate;
                    var todayEndDate = new DateTime(nowDate.Year, nowDate.Month, nowDate.Day);
                    _datePicker.End = todayEndDate;
                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.昨天:
                    _datePicker.Text = v.ToString();
                    var yesterday = DateTime.Now.AddDays(-1);
                    var yesterdayStartDate = new DateTime(yesterday.Year, yesterday.Month, yesterday.Day);
                    _datePicker.Start = yesterdayStartDate;
                    var yesterdayEndDate = new DateTime(yesterday.Year, yesterday.Month, yesterday.Day);
                    _datePicker.End = yesterdayEndDate;
                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.前天:
                    _datePicker.Text = v.ToString();
                    // This counts two days back from today, so every tap gives the same day
                    // whatever range was shown before.
                    var dayBeforeYesterday = DateTime.Now.AddDays(-2);
                    var dayBeforeYesterdayStartDate = new DateTime(dayBeforeYesterday.Year, dayBeforeYesterday.Month, dayBeforeYesterday.Day);
                    _datePicker.Start = dayBeforeYesterdayStartDate;
                    var dayBeforeYesterdayEndDate = new DateTime(dayBeforeYesterday.Year, dayBeforeYesterday.Month, dayBeforeYesterday.Day);
                    _datePicker.End = dayBeforeYesterdayEndDate;
                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.本周:
                    _datePicker.Text = v.ToString();
                    // The current week runs from its Monday to its Sunday, e.g. a Sunday on the
                    // 14th gives the 8th to the 14th.
                    DateTime time = DateTime.Now;
                    //本周第一天
                    var weekStartDate = GetWeekFirstDayMon(time);
                    var nowWeekFirstDate = new DateTime(weekStartDate.Year, weekStartDate.Month, weekStartDate.Day);
                    _datePicker.Start = nowWeekFirstDate;
                    //本周最后一天
                    var weekEndDate = GetWeekLastDaySun(time);
                    var nowWeekLastDate = new DateTime(weekEndDate.Year, weekEndDate.Month, weekEndDate.Day);
                    _datePicker.End = nowWeekLastDate;

                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.上周:
                    _datePicker.Text = v.ToString();
                    // Going back seven days lands in the previous week, and the helpers then find
                    // its bounds. From Wednesday the 10th, the 3rd is used, giving Monday the 1st
                    // to Sunday the 7th.
                    var weekAgo = DateTime.Now.AddDays(-7);
                    var lastWeekStartDate = GetWeekFirstDayMon(weekAgo);
                    var lastWeekFirstDate = new DateTime(lastWeekStartDate.Year, lastWeekStartDate.Month, lastWeekStartDate.Day);
                    _datePicker.Start = lastWeekFirstDate;
                    var lastWeekLastDate = GetWeekLastDaySun(weekAgo);
                    var lastWeekEndDate = new DateTime(lastWeekLastDate.Year, lastWeekLastDate.Month, lastWeekLastDate.Day);
                    _datePicker.End = lastWeekEndDate;
                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.本月:
                    _datePicker.Text = v.ToString();
                    var now = DateTime.Now;
                    // Subtracting Day - 1 days gives the first of the month, e.g. the 17th moves
                    // back 16 days to the 1st.
                    var monthStartDate = now.AddDays(1 - now.Day);
                    var nowMonthFirstDate = new DateTime(monthStartDate.Year, monthStartDate.Month, monthStartDate.Day);
                    _datePicker.Start = nowMonthFirstDate;
                    // One month after the first, minus a day, is the last day of the month, e.g.
                    // February 1 becomes March 1 and then February 28 or 29.
                    var monthEndDate = nowMonthFirstDate.AddMonths(1).AddDays(-1);
                    var nowMonthEndDate = new DateTime(monthEndDate.Year, monthEndDate.Month, monthEndDate.Day);
                    _datePicker.End = nowMonthEndDate;
                    _datePicker.PublishChanged();
                    break;
                case NewQueryRangeType.上月:
                    _datePicker.Text = v.ToString();
                    // AddMonths clamps to the target month's length, so March 31 becomes February
                    // 28 or 29 and the result stays in the previous month. Its first and last days
                    // are then found as for 本月.
                    var monthAgo = DateTime.Now.AddMonths(-1);
                    var lastMonthStartDate = monthAgo.AddDays(1 - monthAgo.Day);
                    var lastMonthFirstDate = new DateTime(lastMonthStartDate.Year, lastMonthStartDate.Month, lastMonthStartDate.Day);
                    _datePicker.Start = lastMonthFirstDate;
                    var lastMonthEndDate = lastMonthFirstDate.AddMonths(1).AddDays(-1);
                    var lastMonthLastDate = new DateTime(lastMonthEndDate.Year, lastMonthEndDate.Month, lastMonthEndDate.Day);
                    _datePicker.End = lastMonthLastDate;
                    _datePicker.PublishChanged();
                    break;

                // For custom, only the highlight and the DayTitle set above apply, and this
                // handler leaves Start and End as they were.
                case NewQueryRangeType.自定义:
                    break;
                default:
                    break;
            }

        }

        /// <summary> 
        /// 获取本周第一天周1日期   
        /// </summary>  
        public DateTime GetWeekFirstDayMon(DateTime datetime)
        {
            //星期一为第一天  
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);

            //因为是以星期一为第一天，所以要判断weeknow等于0时，要向前推6天。  
            weeknow = (weeknow == 0 ? (7 - 1) : (weeknow - 1));
            //本周第一天  
            int weekStartDay = -1 * weeknow;
            // Wednesday has DayOfWeek 3, which gives weeknow 2 and a step of -2 to Monday.
            // Formatting as yyyy-MM-dd and parsing it back returns that Monday at midnight.
            return Convert.ToDateTime(datetime.AddDays(weekStartDay).ToString("yyyy-MM-dd"));
        }

        /// <summary> 
        /// 获取本周最后一天周日日期   
        /// </summary>
        public DateTime GetWeekLastDaySun(DateTime datetime)
        {
            //星期一为第一天  
            int weeknow = Convert.ToInt32(datetime.DayOfWeek);
            // Counting Sunday as 7 makes it the last day of its week. Sunday adds 0 days and
            // Wednesday (3) adds 4, so both reach Sunday, returned at midnight by the same string
            // round trip.
            weeknow = (weeknow == 0 ? 7 : weeknow);
            //本周结束日期  
            int weekEndDay = (7 - weeknow);
            return Convert.ToDateTime(datetime.AddDays(weekEndDay).ToString("yyyy-MM-dd"));
        }


    }
}
