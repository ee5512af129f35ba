/*
 * Month calendar with an hour, minute and second editor, built on a 7-by-6 DataGridView whose
 * cells hold a day number in Value and that day's month number in Tag. The field _currentDate
 * carries the chosen date and time. The year and month buttons, the today button, SetValue and
 * cell clicks all rewrite it. When the visible month may change, they call FillCells, RefreshTitle
 * and SelectCell in that order to redraw the grid, title and highlight, and each then raises
 * ValueChanged. The time boxes feed only the time part, through OnTimeValueChanged, and the plus
 * and minus buttons step whichever box has focus with wraparound. OnLoad must run first, since it
 * sizes the cells and creates the columns and rows that FillCells writes into.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class DateTimePickerEx : BaseControl
    {
        /// <summary>
        /// Built without user overrides, so the format data does not follow the machine's regional
        /// settings. The constructor then replaces DayNames with a seven-entry Monday-first list,
        /// which AddGridViewColumns turns into the column headers.
        /// </summary>
        DateTimeFormatInfo dtfi = new CultureInfo("zh-CN", false).DateTimeFormat;

        /// <summary>
        /// Placeholder cell sizes; OnLoad recomputes both from the panel and grid sizes before any
        /// column or row is made.
        /// </summary>
        int COLUMN_WIDTH = 30;
        int COLUMN_HEIGHT = 25;

        /// <summary>
        /// The selected date and time, read and written by every navigation path. Its day and month
        /// pick the highlighted cell, and its hour, minute and second are carried through each date
        /// change.
        /// </summary>
        private DateTime _currentDate = DateTime.Now;

        public DateTimePickerEx()
        {
            // Runs first because RenderingBack and the style code below touch dgvDates, topPanel,
            // tableLayout and touchLabelX6, which exist only after it.
            InitializeComponent();

            RenderingBack();

            dtfi.FirstDayOfWeek = DayOfWeek.Monday;
            // Order matters: FillCells puts the 1st of the month under column (weekday − 1),
            // counting Monday as 1, so column 0 must carry the Monday header.
            dtfi.DayNames = new string[] { "一", "二", "三", "四", "五", "六", "日" };
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.White;
            style.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dgvDates.ColumnHeadersDefaultCellStyle = style;
        }


        /// <summary>
        /// 初始化当前时间
        /// </summary>
        public void InitCurrentTime()
        {
            // Writes only the three boxes, zero-padded so 9 becomes "09". _currentDate picks up
            // the time only through OnTimeValueChanged, the handler those boxes are wired to.
            DateTime now = DateTime.Now;
            txtHour.Text = now.Hour.ToString().PadLeft(2, '0');
            txtMinute.Text = now.Minute.ToString().PadLeft(2, '0');
            txtSecond.Text = now.Second.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Applies the current theme's colors to the control, the grid and its selection, and the
        /// flat navigation and time labels; touchLabelX6 gets the accept-button gradient instead.
        /// </summary>
        public void RenderingBack()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
            dgvDates.BackgroundColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
            dgvDates.ForeColor = ColorTranslator.FromHtml("#12203E"); ;
            dgvDates.RowHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E"); ;
            dgvDates.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E"); ;
            dgvDates.DefaultCellStyle.SelectionBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            dgvDates.DefaultCellStyle.SelectionForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
            dgvDates.RowTemplate.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E");
            dgvDates.RowTemplate.DefaultCellStyle.SelectionBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            dgvDates.RowTemplate.DefaultCellStyle.SelectionForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");

            // Only TouchLabelX children placed directly in these panels are restyled; any other
            // control fails the as-cast and is skipped.
            foreach (var item in topPanel.Controls)
            {
                TouchLabelX label = item as TouchLabelX;
                if (label != null)
                {
                    label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.ForeColor = ColorTranslator.FromHtml("#12203E");
                    label.SymbolColor = ColorTranslator.FromHtml("#12203E");
                    label.BorderSide = eBorderSide.None;
                    label.BackgroundStyle.Border = eStyleBorderType.None;
                    label.BackgroundStyle.BorderColor = Color.Transparent;
                }
            }

            foreach (var item in tableLayout.Controls)
            {
                TouchLabelX label = item as TouchLabelX;
                if (label != null)
                {
                    label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                    label.ForeColor = ColorTranslator.FromHtml("#12203E");
                    label.SymbolColor = ColorTranslator.FromHtml("#12203E");
                    label.BorderSide = eBorderSide.None;
                    label.BackgroundStyle.Border = eStyleBorderType.None;
                    label.BackgroundStyle.BorderColor = Color.Transparent;
                }
            }

            touchLabelX6.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
            touchLabelX6.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            touchLabelX6.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color2");

            //添加背景渐变色
            touchLabelX6.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
            touchLabelX6.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color2");
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Cell size follows the layout. With a 300-pixel-wide mainPanel and the 228-pixel
            // grid, COLUMN_WIDTH is 300 / 7 = 42 and COLUMN_HEIGHT is (228 − 20) / 6 = 34 by
            // integer division.
            COLUMN_WIDTH = mainPanel.Width / 7;
            COLUMN_HEIGHT = (dgvDates.Height - 20) / 6;
            // The control is then resized to fit the cells exactly. With the numbers above it is 7
            // × 42 + 1 = 295 wide and, with the 45-pixel top and 100-pixel bottom panels, 45 + 100
            // + 204 + 20 + 1 = 370 high.
            this.Width = 7 * COLUMN_WIDTH + 1;
            this.Height = topPanel.Height + bottomPanel.Height + 6 * COLUMN_HEIGHT + 20 + 1;    // 20：表格的Header；1：最右侧的竖线

            // The grid must exist before FillCells writes into it, and the highlight comes last so
            // it lands on the freshly filled values.
            AddGridViewColumns();
            FillCells();
            RefreshTitle();
            SelectCell(_currentDate.Day, _currentDate.Month);
        }

        /// <summary>
        /// The date-only formats Short and Long disable the whole bottom panel: the time boxes, the
        /// plus and minus buttons and the two buttons below them. Any other format enables it.
        /// </summary>
        public void SetFormat(DateTimePickerFormat format)
        {
            if (format == DateTimePickerFormat.Short || format == DateTimePickerFormat.Long)
            {
                bottomPanel.Enabled = false;
            }
            else
            {
                bottomPanel.Enabled = true;
            }
        }


        /// <summary>
        /// Creates one column per entry of dtfi.DayNames, seven here, then six empty rows. Six rows
        /// always suffice, because FillCells uses at most 7 leading days plus 31, which is 38 of
        /// the 42 cells.
        /// </summary>
        private void AddGridViewColumns()
        {
            string[] dayNames = dtfi.DayNames;

            // 添加列
            for (int i = 0; i < dayNames.Count(); i++)
            {
                dgvDates.Columns.Add("col" + i.ToString(), dayNames[i]);
                dgvDates.Columns[i].Width = COLUMN_WIDTH;
            }

            // 禁止每列表头单击
            foreach (DataGridViewColumn item in dgvDates.Columns)
            {
                // Not sortable, so a header click cannot reorder the rows and break the fixed week
                // layout.
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // 定义数组，表示每行的值
            string[] rowValues = new string[dayNames.Count()];

            // 添加行，因为不重复使用，所以不用AddRange方式
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < dayNames.Count(); j++)
                {
                    // Rows start empty; FillCells later sets every cell's Value and Tag.
                    rowValues[j] = string.Empty;
                }
                dgvDates.Rows.Add(rowValues);
                dgvDates.Rows[i].Height = COLUMN_HEIGHT;
            }
        }

        /// <summary>
        /// Keeps the year and month; the day becomes 1 and the time midnight.
        /// </summary>
        private DateTime FirstDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        /// <summary>
        /// 先计算这个月1号是星期几，然后把1号填在星期几下面，再往上排
        /// </summary>
        private void FillCells()
        {
            string[] dayNames = dtfi.DayNames;
            // DayOfWeek counts Sunday as 0. Remapping it to 7 gives Monday 1 through Sunday 7,
            // matching the Monday-first columns.
            int firstDayOfWeek = (int)FirstDayOfMonth(_currentDate).DayOfWeek;

            if (firstDayOfWeek == 0)
            {
                firstDayOfWeek = 7;
            }

            // 1号所在的那一天应当从这个月的几号开始显示
            DateTime firstCell;
            // When the 1st is a Monday, a full week of the previous month fills row 0, so the 1st
            // appears at the start of row 1 rather than in the top-left cell.
            if (firstDayOfWeek == 1)
            {
                firstCell = FirstDayOfMonth(_currentDate).AddDays(-7);
            }
            else
            {
                // Otherwise the grid starts at the Monday of that week: a 1st on Thursday (4)
                // starts the grid 3 days earlier, putting the 1st in column 3.
                firstCell = FirstDayOfMonth(_currentDate).AddDays(-(firstDayOfWeek - 1));
            }
            int dayValue = firstCell.Day;// 所需要往DataGridView中填入的日期值
            // month holds only a month number, which is enough to tell cells apart because just
            // three consecutive months can appear on the grid.
            int month = firstCell.Month;

            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < dayNames.Count(); j++)
                {
                    // Rolls from the previous month into the current one once dayValue passes the
                    // previous month's length. With a 31-day previous month and a 1st on
                    // Wednesday, the cells run 30, 31, then 1. The month check keeps this from
                    // firing again inside the current month.
                    if (dayValue > DateTime.DaysInMonth(_currentDate.Year, _currentDate.AddMonths(-1).Month))
                    {
                        if (month == _currentDate.AddMonths(-1).Month)
                        {
                            dayValue = 1;
                            month = _currentDate.Month;
                        }
                    }
                    // After the current month's last day the walk restarts at 1 in the following
                    // month; AddMonths(1) turns December into month 1.
                    if (dayValue > DateTime.DaysInMonth(_currentDate.Year, _currentDate.Month) && month == _currentDate.Month)
                    {
                        dayValue = 1;
                        month = _currentDate.AddMonths(1).Month;
                    }
                    dgvDates.Rows[i].Cells[j].Value = dayValue;
                    dgvDates.Rows[i].Cells[j].Tag = month;
                    // Cells outside the current month get the theme's disabled text color so the
                    // visible month stands out; alignment and font are the same in both branches.
                    if (Convert.ToInt32(dgvDates.Rows[i].Cells[j].Tag) != _currentDate.Month)
                    {
                        dgvDates.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvDates.Rows[i].Cells[j].Style.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        dgvDates.Rows[i].Cells[j].Style.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "text_back_color_disabel");
                    }
                    else
                    {
                        dgvDates.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvDates.Rows[i].Cells[j].Style.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        dgvDates.Rows[i].Cells[j].Style.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "text_font_color3");
                    }
                    dayValue++;
                }
            }
        }

        /// <summary>
        /// Signature used by SelectCell to queue ChangeCurrentCell through BeginInvoke.
        /// </summary>
        private delegate void ChangeCurrentCellDelegate(int columnIndex, int rowIndex);

        /// <summary>
        /// 选择表格中某天
        /// </summary>
        /// <param name="dayValue">具体的某天</param>
        private void SelectCell(int dayValue, int MonthValue)
        {
            // Scans all 42 cells for the one whose day Value and month Tag both match. Each day of
            // a month occurs at most once on the grid, so at most one call is queued, and none if
            // the date is not shown.
            for (int i = 0; i < dgvDates.Rows.Count; i++)
            {
                for (int j = 0; j < dgvDates.Columns.Count; j++)
                {
                    if (Convert.ToInt32(dgvDates.Rows[i].Cells[j].Value) == dayValue && Convert.ToInt32(dgvDates.Rows[i].Cells[j].Tag) == MonthValue)
                    {
                        //通过异步调用的方式，解决：新打开面板时无法找到正确的时间
                        dgvDates.BeginInvoke(new ChangeCurrentCellDelegate(ChangeCurrentCell), new object[] { j, i });
                    }
                }
            }
        }

        /// <summary>
        /// Moves the grid's current cell, which ProcessCmdKey and OnCellClick read back, then marks
        /// that cell selected for the highlight.
        /// </summary>
        private void ChangeCurrentCell(int columnIndex, int rowIndex)
        {
            dgvDates.CurrentCell = dgvDates.Rows[rowIndex].Cells[columnIndex];
            dgvDates.Rows[rowIndex].Cells[columnIndex].Selected = true;
        }

        /// <summary>
        /// 设置当前时间
        /// </summary>
        private void OnSetTimerValueTouchClick(object sender, EventArgs e)
        {
            // Bound to the current-time button. Like InitCurrentTime, it fills only the boxes and
            // leaves the date part untouched.
            DateTime now = DateTime.Now;
            txtHour.Text = now.Hour.ToString().PadLeft(2, '0');
            txtMinute.Text = now.Minute.ToString().PadLeft(2, '0');
            txtSecond.Text = now.Second.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Shifts by whole years and shows the 1st of the resulting month. AddYears clamps first,
        /// so 29 February plus one year becomes 28 February before the day is reset to 1.
        /// </summary>
        private void NextPrevYear(int yearNumber)
        {
            _currentDate = _currentDate.AddYears(yearNumber);
            // The day is reset to 1 so the new date is valid in any target month; for example, a
            // 31st stepping into a 30-day month. The time is the last valid one from the three
            // boxes.
            _currentDate = new DateTime(_currentDate.Year, _currentDate.Month, 1, _currentDate.Hour, _currentDate.Minute, _currentDate.Second);
            FillCells();
            RefreshTitle();
            // Highlights day 1 because the day was just reset to 1.
            SelectCell(1, _currentDate.Month);

            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        private void OnNextYearTouchClick(object sender, EventArgs e)
        {
            // RecoverUi undoes the highlight that OnBeforeTouchClick put on the pressed label.
            NextPrevYear(1);
            RecoverUi(sender);
        }

        private void OnPrevYearTouchClick(object sender, EventArgs e)
        {
            NextPrevYear(-1);
            RecoverUi(sender);
        }

        /// <summary>
        /// Same flow as NextPrevYear, stepping by months. AddMonths turns December plus one into
        /// January of the next year, and clamps 31 January plus one into February before the day
        /// resets to 1.
        /// </summary>
        private void NextPrevMonth(int monthNumber)
        {
            _currentDate = _currentDate.AddMonths(monthNumber);
            _currentDate = new DateTime(_currentDate.Year, _currentDate.Month, 1, _currentDate.Hour, _currentDate.Minute, _currentDate.Second);
            FillCells();
            RefreshTitle();
            SelectCell(1, _currentDate.Month);

            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        private void RefreshTitle()
        {
            // lblTitle.Tag holds the format "{0}年{1}月", so 2024 and month 3 produce "2024年03月".
            // Invalidate makes the label repaint with the new text.
            lblTitle.Text = string.Format(lblTitle.Tag.ToString(), _currentDate.Year, _currentDate.Month.ToString().PadLeft(2, '0'));
            lblTitle.Invalidate();
        }

        private void OnNextMonthTouchClick(object sender, EventArgs e)
        {
            NextPrevMonth(1);
            RecoverUi(sender);
        }

        private void OnPrevMonthTouchClick(object sender, EventArgs e)
        {
            NextPrevMonth(-1);
            RecoverUi(sender);
        }

        /// <summary>
        /// Bound to both the title label and the touchLabelX6 button; it refills the grid for
        /// today's month and highlights today.
        /// </summary>
        private void OnTodayTouchClick(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now;
            // The date comes from today, but the time keeps the last valid one from the hour,
            // minute and second boxes.
            _currentDate = new DateTime(today.Year, today.Month, today.Day, _currentDate.Hour, _currentDate.Minute, _currentDate.Second);
            FillCells();
            RefreshTitle();
            SelectCell(_currentDate.Day, _currentDate.Month);

            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        /// <summary>
        /// 加载编辑项的日期
        /// </summary>
        /// <param name="dateTime"></param>
        public void SetValue(DateTime dateTime)
        {
            // Takes the date and time as given, without the range checks that OnTimeValueChanged
            // applies, then mirrors the time into the boxes and redraws. FillCells writes into
            // rows that OnLoad creates, so the grid must already be built.
            _currentDate = dateTime;
            txtHour.Text = dateTime.Hour.ToString().PadLeft(2, '0');
            txtMinute.Text = dateTime.Minute.ToString().PadLeft(2, '0');
            txtSecond.Text = dateTime.Second.ToString().PadLeft(2, '0');
            FillCells();
            RefreshTitle();
            SelectCell(_currentDate.Day, _currentDate.Month);

            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        /// <summary>
        /// 点击整点减号按钮
        /// </summary>
        private void OnMinusTouchClick(object sender, EventArgs e)
        {
            // Acts on whichever control has focus, which must be a NumericTextBox with a Tag. H
            // wraps 0 to 23 and M or S wrap 0 to 59, so minus on an hour of "00" gives "23". There
            // is no borrow from the next field, and any other Tag leaves the text unchanged.
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl is NumericTextBox)
            {
                NumericTextBox textBox = this.ActiveControl as NumericTextBox;
                int num = textBox.IntegerValue;
                switch (textBox.Tag.ToString())
                {
                    case "H":
                        if (num - 1 >= 0)
                        {
                            num--;
                        }
                        else
                        {
                            num = 23;
                        }
                        textBox.Text = num.ToString().PadLeft(2, '0');
                        break;
                    case "M":
                    case "S":
                        if (num - 1 >= 0)
                        {
                            num--;
                        }
                        else
                        {
                            num = 59;
                        }
                        textBox.Text = num.ToString().PadLeft(2, '0');
                        break;
                    default:
                        break;
                }
            }
            RecoverUi(sender);
        }

        /// <summary>
        /// 点击整点加号按钮
        /// </summary>
        private void OnPlusTouchClick(object sender, EventArgs e)
        {
            // Mirror of the minus handler: an hour of 23 steps to "00" and a minute or second of
            // 59 steps to "00", with no carry into the next field. The new value is written back
            // padded to two digits.
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl is NumericTextBox)
            {
                NumericTextBox textBox = this.ActiveControl as NumericTextBox;
                int num = textBox.IntegerValue;
                switch (textBox.Tag.ToString())
                {
                    case "H":
                        if (num + 1 <= 23)
                        {
                            num++;
                        }
                        else
                        {
                            num = 0;
                        }
                        textBox.Text = num.ToString().PadLeft(2, '0');
                        break;
                    case "M":
                    case "S":
                        if (num + 1 <= 59)
                        {
                            num++;
                        }
                        else
                        {
                            num = 0;
                        }
                        textBox.Text = num.ToString().PadLeft(2, '0');
                        break;
                    default:
                        break;
                }
            }
            RecoverUi(sender);
        }

        /// <summary>
        /// 日期改变事件（用于在面板中标记某些日期）
        /// </summary>
        public event DateTimePickerEventHandler ValueChanged;

        /// <summary>
        /// Raises ValueChanged with the given arguments; with no subscribers nothing happens.
        /// </summary>
        protected virtual void OnValueChanged(DateTimePickerEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 修改时分秒时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTimeValueChanged(object sender, EnterEventArg e)
        {
            // A box above its range is ignored and _currentDate keeps its previous time, so an
            // hour of 24 leaves the last valid hour in place. The date part is never changed here.
            if (txtHour.IntegerValue > 23 || txtMinute.IntegerValue > 59 || txtSecond.IntegerValue > 59)
            {
                return;
            }
            _currentDate = new DateTime(_currentDate.Year, _currentDate.Month, _currentDate.Day, txtHour.IntegerValue, txtMinute.IntegerValue, txtSecond.IntegerValue);
            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        //dgvDates.SelectionMode 为FullRowSelect时，方向键可移动选项；为CellSelect时不可，如果改为非法值，则Left、Right、Up、Down也不能控制
        //另外CellSelect时，如果当前光标所在的单元格的正上方单元格敲回车键（Enter）可以选中当前单元格
        //替代方法：重写ProcessCmdKey 方法
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Arrow keys and Enter are handled here only while the grid has focus. Each move goes
            // through ChangeCurrentCell and then OnCellClick, so moving onto a day acts like
            // tapping it, including the redraw when it belongs to another month.
            if (this.ActiveControl == dgvDates)
            {
                if (keyData == Keys.Left)
                {
                    if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.ColumnIndex > 0)
                    {
                        int row = dgvDates.CurrentCell.RowIndex;
                        int column = dgvDates.CurrentCell.ColumnIndex - 1;
                        ChangeCurrentCell(column, row);
                        this.OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(column, row));
                    }
                    // Consumed even at the left edge, so the grid's own handling never runs for
                    // this key.
                    return true;
                }
                else if (keyData == Keys.Right)
                {
                    if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.ColumnIndex < dgvDates.ColumnCount - 1)
                    {
                        int row = dgvDates.CurrentCell.RowIndex;
                        int column = dgvDates.CurrentCell.ColumnIndex + 1;
                        ChangeCurrentCell(column, row);
                        this.OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(column, row));
                    }
                    return true;
                }
                else if (keyData == Keys.Up)
                {
                    if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.RowIndex > 0)
                    {
                        int row = dgvDates.CurrentCell.RowIndex - 1;
                        int column = dgvDates.CurrentCell.ColumnIndex;
                        ChangeCurrentCell(column, row);
                        this.OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(column, row));
                    }
                    return true;
                }
                else if (keyData == Keys.Down || keyData == Keys.Return)
                {
                    // Enter is treated the same as Down: it moves one row lower if there is a row
                    // below.
                    if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.RowIndex < dgvDates.Rows.Count - 1)
                    {
                        int row = dgvDates.CurrentCell.RowIndex + 1;
                        int column = dgvDates.CurrentCell.ColumnIndex;
                        ChangeCurrentCell(column, row);
                        this.OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(column, row));
                    }
                    return true;
                }
              
            }
            // Every other key, and any key pressed while focus is elsewhere, keeps its normal
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Empty cells and untagged cells are ignored. So is the cell whose day and month
            // both equal the current date.
            if (string.IsNullOrEmpty(dgvDates.CurrentCell.Value.ToString()) || (Convert.ToInt32(dgvDates.CurrentCell.Value) == _currentDate.Day && Convert.ToInt32(dgvDates.CurrentCell.Tag) == _currentDate.Month) || dgvDates.CurrentCell.Tag == null)
            {
                return;
            }
            // The clicked cell's Value is its day and its Tag the month number.
            int cell = Convert.ToInt32(dgvDates.CurrentCell.Value);
            int dateCell = Convert.ToInt32(dgvDates.CurrentCell.Tag);
            // A cell from a neighbouring month moves the view there; only the December-to-January
            // and January-to-December steps cross a year. From 2023-12-15, a cell showing 2 tagged
            // 1 gives 2024-01-02, and the grid is then refilled for January with that day
            // reselected in its new position.
            if (_currentDate.Month != dateCell)
            {
                int year = _currentDate.Year;
                if (_currentDate.Month == 12 && dateCell == 1)
                {
                    year++;
                }
                if (_currentDate.Month == 1 && dateCell == 12)
                {
                    year--;
                }
                _currentDate = new DateTime(year, dateCell, cell, _currentDate.Hour, _currentDate.Minute, _currentDate.Second);
                FillCells();
                RefreshTitle();
                SelectCell(_currentDate.Day, _currentDate.Month);
            }
            else
            {
                // In the same month only the day changes; the grid and title stay as they are, and
                // the time is kept.
                _currentDate = new DateTime(_currentDate.Year, dateCell, cell, _currentDate.Hour, _currentDate.Minute, _currentDate.Second);       // 时分秒
            }
            // Raised in both branches with the new date and the kept time.
            OnValueChanged(new DateTimePickerEventArgs(_currentDate));
        }

        /// <summary>
        /// 恢复点击后的UI默认状态
        /// </summary>
        private void RecoverUi(object sender)
        {
            // Returns a pressed label to the normal white background and dark text; a sender that
            // is not a TouchLabelX is ignored.
            TouchLabelX label = sender as TouchLabelX;
            if (label != null)
            {
                label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                label.ForeColor = ColorTranslator.FromHtml("#12203E"); ;
                label.SymbolColor = ColorTranslator.FromHtml("#12203E"); ;
            }
        }

        /// <summary>
        /// 点击前的动态更新UI
        /// </summary>
        private void OnBeforeTouchClick(object sender, EventArgs e)
        {
            // Paints the pressed label in the accept color with white text; the click handlers
            // wired to the same labels call RecoverUi to restore it. A sender that is not a
            // TouchLabelX is ignored.
            TouchLabelX label = sender as TouchLabelX;
            if (label != null)
            {
                label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                label.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                label.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "btn_accept_color");
                label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
                label.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Login, "font_white_color");
            }
        }

        /// <summary>
        /// Freed in Dispose only when disposing and when it is not null.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. A fill-docked mainPanel holds the navigation strip (previous year,
        /// previous month, title, next month, next year), the read-only date grid, and the bottom
        /// panel. The bottom panel has the hour, minute and second boxes between plus and minus
        /// buttons, above the today and current-time buttons. lblTitle.Tag is the title format, and
        /// the boxes' Tags H, M and S drive the plus and minus switch.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.mainPanel = new DoubleBufferPanelX();
            this.dgvDates = new DataGridView();
            this.labelX2 = new LabelX();
            this.topPanel = new DoubleBufferPanelX();
            this.lblTitle = new TouchLabelX();
            this.touchLabelX5 = new TouchLabelX();
            this.touchLabelX4 = new TouchLabelX();
            this.touchLabelX2 = new TouchLabelX();
            this.touchLabelX1 = new TouchLabelX();
            this.labelX4 = new LabelX();
            this.bottomPanel = new DoubleBufferPanelX();
            this.tableLayout = new DoubleBufferedTableLayoutPanel();
            this.txtSecond = new NumericTextBox();
            this.touchLabelX3 = new TouchLabelX();
            this.txtMinute = new NumericTextBox();
            this.txtHour = new NumericTextBox();
            this.touchLabelX10 = new TouchLabelX();
            this.touchLabelX8 = new TouchLabelX();
            this.touchLabelX11 = new TouchLabelX();
            this.labelX3 = new LabelX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.touchLabelX7 = new TouchLabelX();
            this.touchLabelX6 = new TouchLabelX();
            this.labelX1 = new LabelX();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.dgvDates)).BeginInit();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.tableLayout.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.ColorSchemeStyle = (eDotNetBarStyle)9;
            this.mainPanel.Controls.Add(this.dgvDates);
            this.mainPanel.Controls.Add(this.labelX2);
            this.mainPanel.Controls.Add(this.topPanel);
            this.mainPanel.Controls.Add(this.labelX4);
            this.mainPanel.Controls.Add(this.bottomPanel);
            this.mainPanel.Controls.Add(this.labelX1);
            this.mainPanel.DisabledBackColor = Color.Empty;
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(0, 0);
            this.mainPanel.Margin = new Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new Padding(3, 3, 3, 4);
            this.mainPanel.Size = new Size(300, 410);
            this.mainPanel.Style.Alignment = StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = Color.White;
            this.mainPanel.Style.BackColor2.Color = Color.White;
            this.mainPanel.Style.Border = eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = Color.Gainsboro;
            this.mainPanel.Style.CornerDiameter = 4;
            this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 50;
            // 
            // dgvDates
            // 
            this.dgvDates.AllowUserToAddRows = false;
            this.dgvDates.AllowUserToDeleteRows = false;
            this.dgvDates.AllowUserToResizeColumns = false;
            this.dgvDates.AllowUserToResizeRows = false;
            alternatingStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.dgvDates.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvDates.BackgroundColor = Color.White;
            this.dgvDates.BorderStyle = BorderStyle.None;
            this.dgvDates.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvDates.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.FromArgb(168, 192, 234);
            columnHeaderStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDates.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvDates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultStyle.BackColor = Color.White;
            defaultStyle.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = Color.Black;
            defaultStyle.SelectionBackColor = Color.LightSkyBlue;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDates.DefaultCellStyle = defaultStyle;
            this.dgvDates.Dock = DockStyle.Fill;
            this.dgvDates.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvDates.EnableHeadersVisualStyles = false;
            this.dgvDates.Location = new Point(3, 63);
            this.dgvDates.MultiSelect = false;
            this.dgvDates.Name = "dgvDates";
            this.dgvDates.ReadOnly = true;
            this.dgvDates.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvDates.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvDates.RowHeadersVisible = false;
            this.dgvDates.RowHeadersWidth = 31;
            rowsStyle.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvDates.RowsDefaultCellStyle = rowsStyle;
            this.dgvDates.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvDates.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            this.dgvDates.ScrollBars = ScrollBars.None;
            this.dgvDates.Size = new Size(294, 228);
            this.dgvDates.TabIndex = 1;
            this.dgvDates.CellClick += new DataGridViewCellEventHandler(this.OnCellClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor2 = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Dock = DockStyle.Top;
            this.labelX2.Location = new Point(3, 48);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(294, 15);
            this.labelX2.TabIndex = 3;
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = SystemColors.Control;
            this.topPanel.ColorSchemeStyle = (eDotNetBarStyle)9;
            this.topPanel.Controls.Add(this.lblTitle);
            this.topPanel.Controls.Add(this.touchLabelX5);
            this.topPanel.Controls.Add(this.touchLabelX4);
            this.topPanel.Controls.Add(this.touchLabelX2);
            this.topPanel.Controls.Add(this.touchLabelX1);
            this.topPanel.DisabledBackColor = Color.Empty;
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(3, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new Padding(1);
            this.topPanel.Size = new Size(294, 45);
            this.topPanel.Style.Alignment = StringAlignment.Center;
            this.topPanel.Style.BackColor1.Color = Color.Transparent;
            this.topPanel.Style.Border = eBorderType.SingleLine;
            this.topPanel.Style.BorderColor.Color = Color.FromArgb(224, 224, 224);
            this.topPanel.Style.BorderSide = eBorderSide.Bottom;
            this.topPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 36;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.White;
            this.lblTitle.BackColor1 = Color.White;
            this.lblTitle.BackColor2 = Color.White;
            this.lblTitle.BackgroundStyle.BackColor = Color.White;
            this.lblTitle.BackgroundStyle.BackColor2 = Color.White;
            this.lblTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTitle.KeyCode = "";
            this.lblTitle.Location = new Point(78, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(149, 43);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Tag = "{0}年{1}月";
            this.lblTitle.Text = "2018年04月";
            this.lblTitle.TextAlignment = StringAlignment.Center;
            this.lblTitle.TouchClick += new EventHandler(this.OnTodayTouchClick);
            // 
            // touchLabelX5
            // 
            this.touchLabelX5.BackColor = Color.White;
            this.touchLabelX5.BackColor1 = Color.White;
            this.touchLabelX5.BackColor2 = Color.White;
            this.touchLabelX5.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX5.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX5.Dock = DockStyle.Right;
            this.touchLabelX5.ImagePosition = eImagePosition.Right;
            this.touchLabelX5.KeyCode = "";
            this.touchLabelX5.Location = new Point(227, 1);
            this.touchLabelX5.Name = "touchLabelX5";
            this.touchLabelX5.Size = new Size(33, 43);
            this.touchLabelX5.Symbol = "\uF105";
            this.touchLabelX5.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX5.SymbolSize = 22F;
            this.touchLabelX5.TabIndex = 4;
            this.touchLabelX5.TextAlignment = StringAlignment.Center;
            this.touchLabelX5.TouchClick += new EventHandler(this.OnNextMonthTouchClick);
            this.touchLabelX5.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX4
            // 
            this.touchLabelX4.BackColor = Color.White;
            this.touchLabelX4.BackColor1 = Color.White;
            this.touchLabelX4.BackColor2 = Color.White;
            this.touchLabelX4.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX4.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX4.Dock = DockStyle.Right;
            this.touchLabelX4.ImagePosition = eImagePosition.Right;
            this.touchLabelX4.KeyCode = "";
            this.touchLabelX4.Location = new Point(260, 1);
            this.touchLabelX4.Name = "touchLabelX4";
            this.touchLabelX4.Size = new Size(33, 43);
            this.touchLabelX4.Symbol = "\uF101";
            this.touchLabelX4.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX4.SymbolSize = 22F;
            this.touchLabelX4.TabIndex = 3;
            this.touchLabelX4.TextAlignment = StringAlignment.Center;
            this.touchLabelX4.TouchClick += new EventHandler(this.OnNextYearTouchClick);
            this.touchLabelX4.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = Color.White;
            this.touchLabelX2.BackColor1 = Color.White;
            this.touchLabelX2.BackColor2 = Color.White;
            this.touchLabelX2.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX2.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX2.Dock = DockStyle.Left;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new Point(45, 1);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new Size(33, 43);
            this.touchLabelX2.Symbol = "\uF104";
            this.touchLabelX2.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX2.SymbolSize = 22F;
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.TouchClick += new EventHandler(this.OnPrevMonthTouchClick);
            this.touchLabelX2.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = Color.White;
            this.touchLabelX1.BackColor1 = Color.White;
            this.touchLabelX1.BackColor2 = Color.White;
            this.touchLabelX1.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX1.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX1.Dock = DockStyle.Left;
            this.touchLabelX1.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX1.ForeColor = Color.Gray;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new Point(1, 1);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new Size(44, 43);
            this.touchLabelX1.Symbol = "\uF100";
            this.touchLabelX1.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX1.SymbolSize = 22F;
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.TouchClick += new EventHandler(this.OnPrevYearTouchClick);
            this.touchLabelX1.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Dock = DockStyle.Bottom;
            this.labelX4.Location = new Point(3, 291);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(294, 10);
            this.labelX4.TabIndex = 65;
            // 
            // bottomPanel
            // 
            this.bottomPanel.ColorSchemeStyle = (eDotNetBarStyle)9;
            this.bottomPanel.Controls.Add(this.tableLayout);
            this.bottomPanel.Controls.Add(this.touchLabelX8);
            this.bottomPanel.Controls.Add(this.touchLabelX11);
            this.bottomPanel.Controls.Add(this.labelX3);
            this.bottomPanel.Controls.Add(this.doubleBufferPanelX1);
            this.bottomPanel.DisabledBackColor = Color.Empty;
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Location = new Point(3, 301);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new Padding(10, 5, 10, 0);
            this.bottomPanel.Size = new Size(294, 100);
            this.bottomPanel.Style.Alignment = StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.Color = Color.White;
            this.bottomPanel.Style.BackColor2.Color = Color.White;
            this.bottomPanel.Style.Border = eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.Color = Color.FromArgb(224, 224, 224);
            this.bottomPanel.Style.BorderSide = eBorderSide.Top;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 61;
            // 
            // tableLayout
            // 
            this.tableLayout.ColumnCount = 5;
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            this.tableLayout.Controls.Add(this.txtSecond, 4, 0);
            this.tableLayout.Controls.Add(this.touchLabelX3, 3, 0);
            this.tableLayout.Controls.Add(this.txtMinute, 2, 0);
            this.tableLayout.Controls.Add(this.txtHour, 0, 0);
            this.tableLayout.Controls.Add(this.touchLabelX10, 1, 0);
            this.tableLayout.Dock = DockStyle.Fill;
            this.tableLayout.Location = new Point(70, 5);
            this.tableLayout.Margin = new Padding(0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 1;
            this.tableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayout.Size = new Size(154, 40);
            this.tableLayout.TabIndex = 8;
            // 
            // txtSecond
            // 
            this.txtSecond.AllowDecimalSeparator = false;
            this.txtSecond.AllowNegativeSign = false;
            this.txtSecond.AllowSpace = false;
            this.txtSecond.BackColor = Color.White;
            this.txtSecond.Border.Class = "TextBoxBorder";
            this.txtSecond.Border.CornerDiameter = 4;
            this.txtSecond.Border.CornerType = eCornerType.Rounded;
            this.txtSecond.DisabledBackColor = Color.White;
            this.txtSecond.Dock = DockStyle.Fill;
            this.txtSecond.FocusHighlightColor = Color.AliceBlue;
            this.txtSecond.FocusHighlightEnabled = true;
            this.txtSecond.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSecond.ForeColor = Color.Black;
            this.txtSecond.Location = new Point(107, 3);
            this.txtSecond.MaxDecimalDigit = 0;
            this.txtSecond.MaxLength = 2;
            this.txtSecond.Multiline = true;
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.PreventEnterBeep = true;
            this.txtSecond.Size = new Size(44, 34);
            this.txtSecond.TabIndex = 12;
            this.txtSecond.Tag = "S";
            this.txtSecond.TextAlign = HorizontalAlignment.Center;
            this.txtSecond.OnValueChanged += this.OnTimeValueChanged;
            // 
            // touchLabelX3
            // 
            this.touchLabelX3.BackColor = Color.Transparent;
            this.touchLabelX3.BackColor1 = Color.Transparent;
            this.touchLabelX3.BackColor2 = Color.Tan;
            this.touchLabelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX3.Dock = DockStyle.Fill;
            this.touchLabelX3.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX3.KeyCode = "";
            this.touchLabelX3.Location = new Point(101, 0);
            this.touchLabelX3.Margin = new Padding(0);
            this.touchLabelX3.Name = "touchLabelX3";
            this.touchLabelX3.Size = new Size(3, 40);
            this.touchLabelX3.TabIndex = 11;
            this.touchLabelX3.Text = ":";
            this.touchLabelX3.TextAlignment = StringAlignment.Center;
            // 
            // txtMinute
            // 
            this.txtMinute.AllowDecimalSeparator = false;
            this.txtMinute.AllowNegativeSign = false;
            this.txtMinute.AllowSpace = false;
            this.txtMinute.BackColor = Color.White;
            this.txtMinute.Border.Class = "TextBoxBorder";
            this.txtMinute.Border.CornerDiameter = 4;
            this.txtMinute.Border.CornerType = eCornerType.Rounded;
            this.txtMinute.DisabledBackColor = Color.White;
            this.txtMinute.Dock = DockStyle.Fill;
            this.txtMinute.FocusHighlightColor = Color.AliceBlue;
            this.txtMinute.FocusHighlightEnabled = true;
            this.txtMinute.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtMinute.ForeColor = Color.Black;
            this.txtMinute.Location = new Point(55, 3);
            this.txtMinute.MaxDecimalDigit = 0;
            this.txtMinute.MaxLength = 2;
            this.txtMinute.Multiline = true;
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.PreventEnterBeep = true;
            this.txtMinute.Size = new Size(43, 34);
            this.txtMinute.TabIndex = 10;
            this.txtMinute.Tag = "M";
            this.txtMinute.TextAlign = HorizontalAlignment.Center;
            this.txtMinute.OnValueChanged += this.OnTimeValueChanged;
            // 
            // txtHour
            // 
            this.txtHour.AllowDecimalSeparator = false;
            this.txtHour.AllowNegativeSign = false;
            this.txtHour.AllowSpace = false;
            this.txtHour.BackColor = Color.White;
            this.txtHour.Border.Class = "TextBoxBorder";
            this.txtHour.Border.CornerDiameter = 4;
            this.txtHour.Border.CornerType = eCornerType.Rounded;
            this.txtHour.DisabledBackColor = Color.White;
            this.txtHour.Dock = DockStyle.Fill;
            this.txtHour.FocusHighlightColor = Color.AliceBlue;
            this.txtHour.FocusHighlightEnabled = true;
            this.txtHour.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtHour.ForeColor = Color.Black;
            this.txtHour.Location = new Point(3, 3);
            this.txtHour.MaxDecimalDigit = 0;
            this.txtHour.MaxLength = 2;
            this.txtHour.Multiline = true;
            this.txtHour.Name = "txtHour";
            this.txtHour.PreventEnterBeep = true;
            this.txtHour.Size = new Size(43, 34);
            this.txtHour.TabIndex = 8;
            this.txtHour.Tag = "H";
            this.txtHour.TextAlign = HorizontalAlignment.Center;
            this.txtHour.OnValueChanged += this.OnTimeValueChanged;
            // 
            // touchLabelX10
            // 
            this.touchLabelX10.BackColor = Color.Transparent;
            this.touchLabelX10.BackColor1 = Color.Transparent;
            this.touchLabelX10.BackColor2 = Color.Tan;
            this.touchLabelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX10.Dock = DockStyle.Fill;
            this.touchLabelX10.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX10.KeyCode = "";
            this.touchLabelX10.Location = new Point(49, 0);
            this.touchLabelX10.Margin = new Padding(0);
            this.touchLabelX10.Name = "touchLabelX10";
            this.touchLabelX10.Size = new Size(3, 40);
            this.touchLabelX10.TabIndex = 9;
            this.touchLabelX10.Text = ":";
            this.touchLabelX10.TextAlignment = StringAlignment.Center;
            // 
            // touchLabelX8
            // 
            this.touchLabelX8.BackColor = Color.White;
            this.touchLabelX8.BackColor1 = Color.White;
            this.touchLabelX8.BackColor2 = Color.White;
            this.touchLabelX8.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX8.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX8.Dock = DockStyle.Right;
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new Point(224, 5);
            this.touchLabelX8.Margin = new Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 15;
            this.touchLabelX8.Size = new Size(60, 40);
            this.touchLabelX8.Symbol = "\uF068";
            this.touchLabelX8.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX8.TabIndex = 62;
            this.touchLabelX8.TextAlignment = StringAlignment.Center;
            this.touchLabelX8.TouchClick += new EventHandler(this.OnMinusTouchClick);
            this.touchLabelX8.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // touchLabelX11
            // 
            this.touchLabelX11.BackColor = Color.White;
            this.touchLabelX11.BackColor1 = Color.White;
            this.touchLabelX11.BackColor2 = Color.White;
            this.touchLabelX11.BackgroundStyle.BackColor = Color.White;
            this.touchLabelX11.BackgroundStyle.BackColor2 = Color.White;
            this.touchLabelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.touchLabelX11.Dock = DockStyle.Left;
            this.touchLabelX11.KeyCode = "";
            this.touchLabelX11.Location = new Point(10, 5);
            this.touchLabelX11.Margin = new Padding(0);
            this.touchLabelX11.Name = "touchLabelX11";
            this.touchLabelX11.PaddingLeft = 15;
            this.touchLabelX11.Size = new Size(60, 40);
            this.touchLabelX11.Symbol = "\uF067";
            this.touchLabelX11.SymbolColor = Color.FromArgb(64, 64, 64);
            this.touchLabelX11.TabIndex = 61;
            this.touchLabelX11.TouchClick += new EventHandler(this.OnPlusTouchClick);
            this.touchLabelX11.TouchBeforeClick += new EventHandler(this.OnBeforeTouchClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Dock = DockStyle.Bottom;
            this.labelX3.Location = new Point(10, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(274, 15);
            this.labelX3.TabIndex = 0;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.ColorSchemeStyle = (eDotNetBarStyle)9;
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX7);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX6);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new Point(10, 60);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(274, 40);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = Color.White;
            this.doubleBufferPanelX1.Style.BackColor2.Color = Color.White;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 57;
            // 
            // touchLabelX7
            // 
            this.touchLabelX7.BackColor = Color.FromArgb(250, 130, 50);
            this.touchLabelX7.BackColor1 = Color.FromArgb(250, 130, 50);
            this.touchLabelX7.BackColor2 = Color.FromArgb(250, 130, 50);
            this.touchLabelX7.BackgroundStyle.BackColor = Color.FromArgb(250, 130, 50);
            this.touchLabelX7.BackgroundStyle.BackColor2 = Color.FromArgb(250, 130, 50);
            this.touchLabelX7.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX7.BackgroundStyle.CornerType = eCornerType.Rounded;
            this.touchLabelX7.Dock = DockStyle.Right;
            this.touchLabelX7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX7.ForeColor = Color.White;
            this.touchLabelX7.KeyCode = "";
            this.touchLabelX7.Location = new Point(154, 0);
            this.touchLabelX7.Name = "touchLabelX7";
            this.touchLabelX7.Size = new Size(120, 40);
            this.touchLabelX7.SymbolColor = Color.White;
            this.touchLabelX7.TabIndex = 6;
            this.touchLabelX7.Text = "当前时间";
            this.touchLabelX7.TextAlignment = StringAlignment.Center;
            this.touchLabelX7.TouchClick += new EventHandler(this.OnSetTimerValueTouchClick);
            // 
            // touchLabelX6
            // 
            this.touchLabelX6.BackColor = Color.Transparent;
            this.touchLabelX6.BackColor1 = Color.Transparent;
            this.touchLabelX6.BackColor2 = Color.Tan;
            this.touchLabelX6.BackgroundStyle.BackColor = Color.DeepSkyBlue;
            this.touchLabelX6.BackgroundStyle.BackColor2 = Color.DeepSkyBlue;
            this.touchLabelX6.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX6.BackgroundStyle.CornerType = eCornerType.Rounded;
            this.touchLabelX6.Dock = DockStyle.Left;
            this.touchLabelX6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX6.ForeColor = Color.White;
            this.touchLabelX6.KeyCode = "";
            this.touchLabelX6.Location = new Point(0, 0);
            this.touchLabelX6.Name = "touchLabelX6";
            this.touchLabelX6.Size = new Size(120, 40);
            this.touchLabelX6.SymbolColor = Color.White;
            this.touchLabelX6.SymbolSize = 1F;
            this.touchLabelX6.TabIndex = 5;
            this.touchLabelX6.Text = "当前日期";
            this.touchLabelX6.TextAlignment = StringAlignment.Center;
            this.touchLabelX6.TouchClick += new EventHandler(this.OnTodayTouchClick);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.White;
            this.labelX1.BackgroundStyle.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.BackColor2 = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Bottom;
            this.labelX1.Location = new Point(3, 401);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(294, 5);
            this.labelX1.TabIndex = 2;
            // 
            // DateTimePickerEx
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.mainPanel);
            this.Name = "DateTimePickerEx";
            this.Size = new Size(300, 410);
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDates)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.tableLayout.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Seven columns by six rows; each cell's Value is a day number and its Tag a month number,
        /// both set by FillCells.
        /// </summary>
        private DataGridView dgvDates;
        private DoubleBufferPanelX topPanel;
        /// <summary>
        /// Clicking the title jumps to today; its Tag is the format string that RefreshTitle fills.
        /// </summary>
        private TouchLabelX lblTitle;
        /// <summary>
        /// touchLabelX5 steps to the next month and touchLabelX4 to the next year.
        /// </summary>
        private TouchLabelX touchLabelX5;
        private TouchLabelX touchLabelX4;
        /// <summary>
        /// touchLabelX2 steps to the previous month and touchLabelX1 to the previous year.
        /// </summary>
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private DoubleBufferPanelX mainPanel;
        /// <summary>
        /// touchLabelX6 is the today button and gets the accept-color gradient in RenderingBack;
        /// touchLabelX7 fills the time boxes with the current time.
        /// </summary>
        private TouchLabelX touchLabelX6;
        private TouchLabelX touchLabelX7;
        private DoubleBufferedTableLayoutPanel tableLayout;
        /// <summary>
        /// Each time box takes at most two characters; the Tags S, M and H tell the plus and minus
        /// handlers which range to wrap in.
        /// </summary>
        private NumericTextBox txtSecond;
        private TouchLabelX touchLabelX3;
        private NumericTextBox txtMinute;
        private TouchLabelX touchLabelX10;
        private LabelX labelX1;
        private LabelX labelX2;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX3;
        /// <summary>
        /// Holds all time editing; SetFormat enables or disables it as a whole.
        /// </summary>
        private DoubleBufferPanelX bottomPanel;
        /// <summary>
        /// touchLabelX11 increments and touchLabelX8 decrements the focused time box.
        /// </summary>
        private TouchLabelX touchLabelX11;
        private NumericTextBox txtHour;
        private TouchLabelX touchLabelX8;
        private LabelX labelX4;
    }
}
