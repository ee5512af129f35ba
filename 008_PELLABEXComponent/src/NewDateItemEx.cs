/*
 * A borderless form that offers preset date ranges as six touch buttons stacked in one column, and
 * applies the chosen range to the DatePickerEx passed to its constructor. All colors come from
 * SkinConfig for the current Global theme. When a button is pressed, RefreshItem first resets
 * every button to the unselected look, then the pressed one is painted with the accept color. Its
 * trimmed text is parsed into a NewQueryRangeType, which selects a range running from 00:00:00 on
 * the first day to 23:59:59 on the last. Start, End, Text and DayTitle are written to the picker,
 * followed by PublishChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Component
{

  public class NewDateItemEx : System.Windows.Forms.Form
  {
    /// <summary>
    /// Picker that receives every range chosen here; assigned once in the constructor and read by
    /// the click handler.
    /// </summary>
    private readonly DatePickerEx _datePicker;
    private System.ComponentModel.IContainer components;

    public NewDateItemEx(DatePickerEx datePicker)
    {

      //这个调用是 Windows 窗体设计器所必需的。
      InitializeComponent();
      BackColor = Color.Blue;
      // The panel canvas, both panel gradient colors and the form background all take the theme's
      // back_color, replacing the Gainsboro and White set by the designer code.
      panelItems.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.form, "back_color");
      panelItems.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "back_color");
      panelItems.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "back_color");
      BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "back_color");

      // Must follow InitializeComponent, because RefreshItem walks panelMain.Controls, which only
      // holds the buttons once the designer code has run.
      RefreshItem();
      _datePicker = datePicker;
      Width = 100;
    }

    protected void RefreshItem()
    {
      // Only TouchButtonX children are restyled; any other control in the table is skipped.
      foreach (var ctrl in panelMain.Controls)
      {
        var button = ctrl as TouchButtonX;
        if (button != null)
        {
          button.BackColor1 = Color.White;
          button.BackColor2 = Color.White;
          button.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "item_font_color");
          button.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "back_color");
        }
      }
    }


    protected override void OnLoad(EventArgs e)
    {

      base.OnLoad(e);
    }

    /// <summary>
    /// Wired to TouchBeforeClick on every button; it paints the pressed button in the accept color
    /// with white text.
    /// </summary>
    private void OnBeforeTouchClick(Object sender, TouchButtonXEventArgs e)
    {
      var btn = sender as TouchButtonX;
      if (btn != null)
      {
        btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "btn_accept_color");
        btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "btn_accept_color");
        btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "font_white_color");
        btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "btn_accept_color");
      }
    }

    private void OnButtonTouchClick(Object sender, TouchButtonXEventArgs e)
    {

      // Resetting all buttons before painting the sender means only the last pressed button stays
      // highlighted. Only BackColor1 is recolored below, so BackColor2 keeps the White set by
      // RefreshItem.
      RefreshItem();
      var btn = sender as TouchButtonX;
      btn.Style.ForeColor.Color = Color.White;
      btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
              ThemeGroupEnum.form, "btn_accept_color");
      btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
             ThemeGroupEnum.form, "btn_accept_color");
      var newType = NewQueryRangeType.None;
      // The return value is ignored. On a failed parse, TryParse leaves the enum's zero value in
      // newType, and that value still goes into DayTitle.
      Enum.TryParse(btn.Text.Trim(), out newType);
      _datePicker.DayTitle = newType.ToString();

      switch (newType)
      {
        case NewQueryRangeType.今天:
          _datePicker.Text = newType.ToString();
          var today = System.DateTime.Now;
          // Every range case builds the same shape, a midnight start and a 23:59:59 end on the
          // same or a later calendar day.
          var toDayStart = new DateTime(today.Year, today.Month, today.Day, 0, 0, 0);
          _datePicker.Start = toDayStart;
          var todayEnd = new DateTime(today.Year, today.Month, today.Day, 23, 59, 59);
          _datePicker.End = todayEnd;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.昨天:
          _datePicker.Text = newType.ToString();
          var yesterday = DateTime.Now.AddDays(-1);
          var yStart = new DateTime(yesterday.Year, yesterday.Month, yesterday.Day, 0, 0, 0);
          _datePicker.Start = yStart;
          var yEnd = new DateTime(yesterday.Year, yesterday.Month, yesterday.Day, 23, 59, 59);
          _datePicker.End = yEnd;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.前天:
          _datePicker.Text = newType.ToString();
          var dayBeforeYesterday = DateTime.Now.AddDays(-2);
          var yStart1 = new DateTime(dayBeforeYesterday.Year, dayBeforeYesterday.Month, dayBeforeYesterday.Day, 0, 0, 0);
          _datePicker.Start = yStart1;
          var yEnd1 = new DateTime(dayBeforeYesterday.Year, dayBeforeYesterday.Month, dayBeforeYesterday.Day, 23, 59, 59);
          _datePicker.End = yEnd1;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.本周:
          _datePicker.Text = newType.ToString();
          var thisWeek = DateTime.Now;
          // On a Wednesday (DayOfWeek 3), the start moves back two days to Monday and the end
          // moves forward four days to Sunday.
          var monday = GetWeekFirstDayMon(thisWeek);
          var wStart = new DateTime(monday.Year, monday.Month, monday.Day, 0, 0, 0);

          _datePicker.Start = wStart;
          var sunday = GetWeekLastDaySun(thisWeek);
          var wEnd = new DateTime(sunday.Year, sunday.Month, sunday.Day, 23, 59, 59);
          _datePicker.End = wEnd;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.上周:
          _datePicker.Text = newType.ToString();
          // Stepping back seven days lands inside the previous Monday-to-Sunday week, whose bounds
          // the two helpers then compute.
          var formerWeek = System.DateTime.Now.AddDays(-7);
          var mondayFirst = GetWeekFirstDayMon(formerWeek);
          var fwStart = new DateTime(mondayFirst.Year, mondayFirst.Month, mondayFirst.Day, 0, 0, 0);
          _datePicker.Start = fwStart;
          var sundayLast = GetWeekLastDaySun(formerWeek);
          var fwEnd = new DateTime(sundayLast.Year, sundayLast.Month, sundayLast.Day, 23, 59, 59);
          _datePicker.End = fwEnd;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.本月:
          _datePicker.Text = newType.ToString();
          var thisMonth = DateTime.Now;
          // Moves to day 1 of the month; on day 15 this is AddDays(-14).
          var dt1 = thisMonth.AddDays(1 - thisMonth.Day);
          var mStart = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0);
          _datePicker.Start = mStart;
          // One month after the first, minus one day, gives the month's last day, whether it is
          // the 28th, 29th, 30th or 31st.
          var dt2 = mStart.AddMonths(1).AddDays(-1);
          // //得到当月的最后一天
          var mEnd = new DateTime(dt2.Year, dt2.Month, dt2.Day, 23, 59, 59);
          _datePicker.End = mEnd;
          _datePicker.PublishChanged();
          break;
        case NewQueryRangeType.上月:
          _datePicker.Text = newType.ToString();
          // AddMonths clamps the day to the target month's length, so day 31 may become day 30.
          // Only the year and month matter here, because the next step moves to day 1.
          var lastmonth = DateTime.Now.AddMonths(-1); //上月时间
          var dt11 = lastmonth.AddDays(1 - lastmonth.Day);
          var mStart1 = new DateTime(dt11.Year, dt11.Month, dt11.Day, 0, 0, 0);
          _datePicker.Start = mStart1;
          var dt21 = mStart1.AddMonths(1).AddDays(-1);
          // //得到当月的最后一天
          var mEnd1 = new DateTime(dt21.Year, dt21.Month, dt21.Day, 23, 59, 59);
          _datePicker.End = mEnd1;
          _datePicker.PublishChanged();
          break;
        // Leaves Start, End and Text unchanged and does not call PublishChanged; only DayTitle has
        // been updated.
        case NewQueryRangeType.自定义:
          break;
      }
    }

    /// <summary>
    /// 获取指定日期所在自然周的第一天，即周一的日期
    /// </summary>
    /// <param name="datetime">目标DateTime对象</param>
    public DateTime GetWeekFirstDayMon(DateTime datetime)
    {
      //星期一为第一天
      var weeknow = Convert.ToInt32(datetime.DayOfWeek); //因为是以星期一为第一天，所以要判断weeknow等于0时，要向前推6天。
      // Turns DayOfWeek (Sunday 0 through Saturday 6) into the number of days since Monday;
      // Thursday (4) gives 3.
      weeknow = (weeknow == 0 ? (7 - 1) : (weeknow - 1));

      var daydiff = (-1) * weeknow; //本周第一天的时间(周一)

      // Formatting to yyyy-MM-dd and converting back drops the time of day, so the result is at
      // midnight.
      return Convert.ToDateTime(datetime.AddDays(daydiff).ToString("yyyy-MM-dd")); //本周第一天的日期
    }

    /// <summary>
    /// 获取指定日期所在自然周的最后一天，即周日的日期
    /// </summary>
    /// <param name="datetime">目标DateTime对象</param>
    public DateTime GetWeekLastDaySun(DateTime datetime)
    {
      //星期一为第一天
      var weeknow = Convert.ToInt32(datetime.DayOfWeek);
      // Counting Sunday as 7 makes daydiff 0 on a Sunday; Monday (1) gives 6 days forward.
      weeknow = (weeknow == 0 ? 7 : weeknow);
      var daydiff = (7 - weeknow);  //本周最后一天的时间(周日)

      return Convert.ToDateTime(datetime.AddDays(daydiff).ToString("yyyy-MM-dd")); //本周最后一天的日期
    }





    /// <summary>
    /// Releases the designer's component container when disposing, then lets the base Form dispose
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码
    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.panelItems = new PELLABEX.Component.DoubleBufferPanelX();
      this.panelMain = new PELLABEX.Component.DoubleBufferedTableLayoutPanel();
      this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
      this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
      this.touchButtonX5 = new PELLABEX.Component.TouchButtonX();
      this.touchButtonX4 = new PELLABEX.Component.TouchButtonX();
      this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
      this.touchButtonX8 = new PELLABEX.Component.TouchButtonX();
      this.panelItems.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelItems
      // 
      this.panelItems.CanvasColor = System.Drawing.Color.Gainsboro;
      this.panelItems.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.panelItems.Controls.Add(this.panelMain);
      this.panelItems.DisabledBackColor = System.Drawing.Color.Empty;
      this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelItems.Location = new System.Drawing.Point(0, 0);
      this.panelItems.Margin = new System.Windows.Forms.Padding(0);
      this.panelItems.Name = "panelItems";
      this.panelItems.Size = new System.Drawing.Size(80, 210);
      this.panelItems.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelItems.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
      this.panelItems.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
      this.panelItems.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
      this.panelItems.Style.CornerDiameter = 4;
      this.panelItems.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.panelItems.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
      this.panelItems.Style.GradientAngle = 90;
      this.panelItems.TabIndex = 1;
      // 
      // panelMain
      // 
      this.panelMain.BackColor = System.Drawing.Color.White;
      this.panelMain.ColumnCount = 1;
      this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.panelMain.Controls.Add(this.touchButtonX1, 0, 0);
      this.panelMain.Controls.Add(this.touchButtonX2, 0, 1);
      this.panelMain.Controls.Add(this.touchButtonX8, 0, 2);
      this.panelMain.Controls.Add(this.touchButtonX3, 0, 3);
      this.panelMain.Controls.Add(this.touchButtonX4, 0, 4);
      this.panelMain.Controls.Add(this.touchButtonX5, 0, 5);
      this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelMain.Location = new System.Drawing.Point(0, 0);
      this.panelMain.Margin = new System.Windows.Forms.Padding(0);
      this.panelMain.Name = "panelMain";
      this.panelMain.RowCount = 6;
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.panelMain.Size = new System.Drawing.Size(80, 210);
      this.panelMain.TabIndex = 0;
      // 
      // touchButtonX1
      // 
      this.touchButtonX1.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX1.BackColor2 = System.Drawing.Color.Gray;
      this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX1.KeyCode = "";
      this.touchButtonX1.Location = new System.Drawing.Point(0, 0);
      this.touchButtonX1.Lock = false;
      this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX1.Name = "touchButtonX1";
      this.touchButtonX1.Notify = false;
      this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX1.NotifyText = "99+";
      this.touchButtonX1.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX1.Style.CornerDiameter = 0;
      this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX1.Style.GradientAngle = 90;
      this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX1.SymbolSize = 0F;
      this.touchButtonX1.TabIndex = 0;
      this.touchButtonX1.Text = "今天";
      this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX1.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // touchButtonX2
      // 
      this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX2.BackColor2 = System.Drawing.Color.White;
      this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX2.KeyCode = "";
      this.touchButtonX2.Location = new System.Drawing.Point(0, 35);
      this.touchButtonX2.Lock = false;
      this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX2.Name = "touchButtonX2";
      this.touchButtonX2.Notify = false;
      this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX2.NotifyText = "99+";
      this.touchButtonX2.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX2.Style.CornerDiameter = 0;
      this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX2.Style.GradientAngle = 90;
      this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX2.SymbolSize = 0F;
      this.touchButtonX2.TabIndex = 1;
      this.touchButtonX2.Text = "昨天";
      this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX2.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // touchButtonX5
      // 
      this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX5.BackColor2 = System.Drawing.Color.Gray;
      this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
      this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX5.KeyCode = "";
      this.touchButtonX5.Location = new System.Drawing.Point(0, 175);
      this.touchButtonX5.Lock = false;
      this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX5.Name = "touchButtonX5";
      this.touchButtonX5.Notify = false;
      this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX5.NotifyText = "99+";
      this.touchButtonX5.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX5.Style.CornerDiameter = 0;
      this.touchButtonX5.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX5.Style.GradientAngle = 90;
      this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX5.SymbolSize = 0F;
      this.touchButtonX5.TabIndex = 4;
      this.touchButtonX5.Text = "上月";
      this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX5.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // touchButtonX4
      // 
      this.touchButtonX4.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX4.BackColor2 = System.Drawing.Color.Gray;
      this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
      this.touchButtonX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX4.KeyCode = "";
      this.touchButtonX4.Location = new System.Drawing.Point(0, 140);
      this.touchButtonX4.Lock = false;
      this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX4.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX4.Name = "touchButtonX4";
      this.touchButtonX4.Notify = false;
      this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX4.NotifyText = "99+";
      this.touchButtonX4.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX4.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX4.Style.CornerDiameter = 0;
      this.touchButtonX4.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX4.Style.GradientAngle = 90;
      this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX4.SymbolSize = 0F;
      this.touchButtonX4.TabIndex = 3;
      this.touchButtonX4.Text = "本月";
      this.touchButtonX4.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX4.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // touchButtonX3
      // 
      this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX3.BackColor2 = System.Drawing.Color.Gray;
      this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
      this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX3.KeyCode = "";
      this.touchButtonX3.Location = new System.Drawing.Point(0, 105);
      this.touchButtonX3.Lock = false;
      this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX3.Name = "touchButtonX3";
      this.touchButtonX3.Notify = false;
      this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX3.NotifyText = "99+";
      this.touchButtonX3.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX3.Style.CornerDiameter = 0;
      this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX3.Style.GradientAngle = 90;
      this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX3.SymbolSize = 0F;
      this.touchButtonX3.TabIndex = 2;
      this.touchButtonX3.Text = "本周";
      this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX3.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // touchButtonX8
      // 
      this.touchButtonX8.BackColor1 = System.Drawing.Color.White;
      this.touchButtonX8.BackColor2 = System.Drawing.Color.Gray;
      this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
      this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
      this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.touchButtonX8.KeyCode = "";
      this.touchButtonX8.Location = new System.Drawing.Point(0, 70);
      this.touchButtonX8.Lock = false;
      this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
      this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
      this.touchButtonX8.Name = "touchButtonX8";
      this.touchButtonX8.Notify = false;
      this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
      this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
      this.touchButtonX8.NotifyText = "99+";
      this.touchButtonX8.Size = new System.Drawing.Size(80, 35);
      this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.White;
      this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.White;
      this.touchButtonX8.Style.BorderColor.Color = System.Drawing.Color.Gainsboro;
      this.touchButtonX8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
      this.touchButtonX8.Style.CornerDiameter = 0;
      this.touchButtonX8.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
      this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.touchButtonX8.Style.GradientAngle = 90;
      this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
      this.touchButtonX8.SymbolSize = 0F;
      this.touchButtonX8.TabIndex = 9;
      this.touchButtonX8.Text = "前天";
      this.touchButtonX8.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonTouchClick);
      this.touchButtonX8.TouchBeforeClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnBeforeTouchClick);
      // 
      // NewDateItemEx
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(80, 210);
      this.ControlBox = false;
      this.Controls.Add(this.panelItems);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "NewDateItemEx";
      this.Text = "DateRangePickerEx2";
      this.panelItems.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// The buttons are created in InitializeComponent. Their table rows run touchButtonX1, X2, X8,
    /// X3, X4, X5 from top to bottom, not in number order.
    /// </summary>
    private DoubleBufferedTableLayoutPanel panelMain;
    private TouchButtonX touchButtonX1;
    private TouchButtonX touchButtonX2;
    private TouchButtonX touchButtonX3;
    private TouchButtonX touchButtonX4;
    private TouchButtonX touchButtonX5;
    private TouchButtonX touchButtonX8;
    private DoubleBufferPanelX panelItems;
  }
}
