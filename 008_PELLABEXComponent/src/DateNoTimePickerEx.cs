/*
 * A month calendar control built from a 7-column, 6-row grid of day numbers under a strip of touch
 * labels: previous/next year and month arrows, plus a title that jumps to today. The selected date
 * lives in _currentDate. OnLoad sizes the cells from the laid-out panels and builds the empty grid
 * once. FillCells then writes each cell's day number into Value and its month number into Tag, and
 * SelectCell highlights the cell that matches a day and month. The arrow labels, the title,
 * SetValue, cell clicks and arrow keys each update _currentDate and raise ValueChanged; those that
 * can change the shown month also refill the grid, retitle it and reselect. Colours come from the
 * theme through SkinConfig, and the arrow labels are recoloured while pressed and restored after
 * their click handlers run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    /// <summary>
    /// 扩展的时间日期输入组件
    /// </summary>
    [ToolboxItem(true)]
    public partial class DateNoTimePickerEx : BaseControl
    {
        /// <summary>
        /// A CultureInfo created with new is not read-only, so its DateTimeFormat can be changed in
        /// the constructor. Its DayNames then serve as the column headers and as the seven-column
        /// count in AddGridViewColumns and FillCells.
        /// </summary>
        private DateTimeFormatInfo dtfi = new CultureInfo("zh-CN", false).DateTimeFormat;
        /// <summary>
        /// Cell width and height in pixels; these starting values are replaced in OnLoad before any
        /// column or row is created.
        /// </summary>
        private int COLUMN_WIDTH = 30;
        private int COLUMN_HEIGHT = 25;
        /// <summary>
        /// The selected date, shared by every handler: its year and month pick the month shown in
        /// the grid, and its day picks the selected cell. It starts with the time of day included;
        /// most handlers rebuild it as a date at midnight, while SetValue stores whatever it is
        /// given.
        /// </summary>
        private DateTime _currentDate = DateTime.Now;
        /// <summary>
        /// 构造
        /// </summary>
        public DateNoTimePickerEx()
        {
            // The designer controls must exist before RenderingBack and the header style below
            // touch them.
            InitializeComponent();
            RenderingBack();

            dtfi.FirstDayOfWeek = System.DayOfWeek.Monday;
            // The seven names become column headers in array order, so the first name labels
            // column 0; the list is ordered to match FillCells, which places Monday in column 0.
            dtfi.DayNames = new string[] { "一", "二", "三", "四", "五", "六", "日" };

            // Replaces the designer's header style as a whole, including its back colour, with
            // white and a 10.25 pt font; it takes effect because EnableHeadersVisualStyles is
            // false.
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dgvDates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
        }

        /// <summary>
        /// Applies theme colours from SkinConfig to the control, the grid's normal and selected
        /// cells, the row template, and each TouchLabelX in the top strip, removing their borders.
        /// It reads the theme on every call, so it can repaint after a theme change, but it leaves
        /// alone the per-cell styles set by FillCells.
        /// </summary>
        public void RenderingBack()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
            dgvDates.BackgroundColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
            dgvDates.ForeColor = ColorTranslator.FromHtml("#12203E");
            dgvDates.RowHeadersDefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E");
            dgvDates.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E");
            dgvDates.DefaultCellStyle.SelectionBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "btn_accept_color");
            dgvDates.DefaultCellStyle.SelectionForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
            // Row template values reach the six rows only because those rows are added later, in
            // OnLoad; calling this method after load does not restyle existing rows through the
            // template.
            dgvDates.RowTemplate.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#12203E");
            dgvDates.RowTemplate.DefaultCellStyle.SelectionBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "btn_accept_color");
            dgvDates.RowTemplate.DefaultCellStyle.SelectionForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
            // Only direct children of topPanel are visited, and children that are not TouchLabelX
            // are skipped.
            foreach (var item in topPanel.Controls)
            {
                if (item is TouchLabelX)
                {
                    TouchLabelX clerkButton = (TouchLabelX)item;
                    clerkButton.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                    clerkButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                    clerkButton.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                    clerkButton.ForeColor = ColorTranslator.FromHtml("#12203E");
                    clerkButton.SymbolColor = ColorTranslator.FromHtml("#12203E");
                    clerkButton.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
                    clerkButton.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.None;
                    clerkButton.BackgroundStyle.BorderColor = Color.Transparent;
                }

            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // With the designer sizes, 300 / 7 gives 42-pixel columns and (228 - 20) / 6 gives
            // 34-pixel rows, keeping 20 pixels of grid height out of the six rows.
            COLUMN_WIDTH = mainPanel.Width / 7;
            COLUMN_HEIGHT = (dgvDates.Height - 20) / 6;

            // The control is then shrunk to fit: 7 × 42 + 1 = 295 wide and 45 + 6 × 34 + 20 + 1 =
            // 270 high. The dropped integer remainders make it smaller than the 300 × 310 design
            // size.
            Width = 7 * COLUMN_WIDTH + 1;
            Height = topPanel.Height + COLUMN_HEIGHT * 6 + 20 + 1;

            // Order matters: FillCells and SelectCell index Rows[i].Cells[j], which exist only
            // after AddGridViewColumns. The first fill shows the month of _currentDate, and no
            // ValueChanged is raised here.
            AddGridViewColumns();
            FillCells();
            SelectCell(this._currentDate.Day, this._currentDate.Month);
        }

        /// <summary>
        /// Builds the fixed 7 × 6 grid once: one column per day name, then six rows of empty
        /// strings sized to COLUMN_HEIGHT. FillCells only rewrites these cells and never adds or
        /// removes rows or columns.
        /// </summary>
        private void AddGridViewColumns()
        {
            var dayNames = this.dtfi.DayNames;
            var Count = dayNames.Count();
            for (int i = 0; i < Count; i++)
            {
                dgvDates.Columns.Add("col" + i.ToString(), dayNames[i]);
                dgvDates.Columns[i].Width = COLUMN_WIDTH;
            }

            foreach (DataGridViewColumn column in this.dgvDates.Columns)
            {
                // Sorting would reorder rows and break the row/column-to-date layout that
                // FillCells writes and SelectCell searches.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // One array is reused for all six rows; Rows.Add copies its values into the new row's
            // cells.
            string[] emptyRow = new string[Count];
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < Count; j++)
                {
                    emptyRow[j] = string.Empty;
                }
                this.dgvDates.Rows.Add(emptyRow);
                this.dgvDates.Rows[i].Height = this.COLUMN_HEIGHT;
            }
        }

        private DateTime FirstDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        /// <summary>
        /// Writes the 42 cells for the month of _currentDate. The grid starts on the Monday on or
        /// before the 1st, or a full week earlier when the 1st is itself a Monday, so the first row
        /// always holds previous-month days. With at most 7 lead-in days and 31 month days, 38
        /// cells suffice, so the month ends inside the grid and at least 4 next-month days follow.
        /// </summary>
        private void FillCells()
        {
            var dayNames = dtfi.DayNames;
            // DayOfWeek counts Sunday as 0, so Sunday is remapped to 7, giving Monday = 1 through
            // Sunday = 7.
            var dayOfFirstWeek = (int)FirstDayOfMonth(this._currentDate).DayOfWeek;
            if (dayOfFirstWeek == 0)
            {
                dayOfFirstWeek = 7;
            }
            DateTime currentDate = FirstDayOfMonth(this._currentDate);
            if (dayOfFirstWeek == 1)
            {
                currentDate = FirstDayOfMonth(this._currentDate).AddDays(-7);
            }
            else
            {
                // Steps back to that week's Monday: if the 1st is a Wednesday (3), it goes back 2
                // days, so the two cells before the 1st hold the previous month's last two days.
                currentDate = FirstDayOfMonth(this._currentDate).AddDays(-1 * (dayOfFirstWeek - 1));
            }
            // Day and month counters walk forward one cell at a time; the two checks below reset
            // the day to 1 and advance the month tag when a month runs out.
            int newCurrentDay = currentDate.Day;
            int currentMonthValue = currentDate.Month;
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < dayNames.Count(); j++)
                {
                    // Rolls from the previous month into the current one. The month check keeps it
                    // from firing again once current-month days pass the previous month's length,
                    // e.g. day 29 of March after a 28-day February.
                    if (newCurrentDay > DateTime.DaysInMonth(this._currentDate.Year, this._currentDate.AddMonths(-1).Month))
                    {
                        if (currentMonthValue == this._currentDate.AddMonths(-1).Month)
                        {
                            newCurrentDay = 1;
                            currentMonthValue = this._currentDate.Month;
                        }
                    }
                    // The same rollover from the current month into the next; the month number
                    // comes from AddMonths, so December is followed by 1.
                    if (newCurrentDay > DateTime.DaysInMonth(this._currentDate.Year, this._currentDate.Month))
                    {
                        if (currentMonthValue == this._currentDate.Month)
                        {
                            newCurrentDay = 1;
                            currentMonthValue = this._currentDate.AddMonths(1).Month;
                        }

                    }
                    // Value holds the day number and Tag only the month number, without a year;
                    // SelectCell, OnCellClick and ProcessCmdKey read both back.
                    dgvDates.Rows[i].Cells[j].Value = newCurrentDay;
                    dgvDates.Rows[i].Cells[j].Tag = currentMonthValue;

                    // Out-of-month cells get the theme's disabled text colour and in-month cells
                    // the normal one; alignment and font are the same for both.
                    if (Convert.ToInt32(dgvDates.Rows[i].Cells[j].Tag) != this._currentDate.Month)
                    {
                        dgvDates.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvDates.Rows[i].Cells[j].Style.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        dgvDates.Rows[i].Cells[j].Style.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "text_back_color_disabel");
                    }
                    else
                    {
                        dgvDates.Rows[i].Cells[j].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgvDates.Rows[i].Cells[j].Style.Font = new Font("微软雅黑", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        dgvDates.Rows[i].Cells[j].Style.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "text_font_color3");
                    }
                    newCurrentDay++;
                }
            }
        }

        /// <summary>
        /// Selects the cell whose day Value and month Tag both match. The pair is unique because
        /// the grid spans three different month numbers; if nothing matches, nothing changes.
        /// </summary>
        private void SelectCell(int dayValue, int MonthValue)
        {
            for (int i=0;i< dgvDates.Rows.Count;i++)
            {
                for (int j=0;j< dgvDates.Columns.Count;j++)
                {
                    if(Convert.ToInt32(dgvDates.Rows[i].Cells[j].Value)==dayValue&& Convert.ToInt32(dgvDates.Rows[i].Cells[j].Tag) == MonthValue)
                    {
                        // The selection is posted with BeginInvoke and runs later from the message
                        // loop, so code right after SelectCell still sees the old CurrentCell, and
                        // the grid's handle must already exist.
                        this.dgvDates.BeginInvoke(new ChangeCurrentCellDelegate(ChangeCurrentCell), j, i);
                    }
                }
            }

        }

        private delegate void ChangeCurrentCellDelegate(int columnIndex, int rowIndex);
        /// <summary>
        /// Makes the cell current and selected at once; the arrow keys call it directly, while
        /// SelectCell defers it.
        /// </summary>
        private void ChangeCurrentCell(int columnIndex, int rowIndex)
        {
            dgvDates.CurrentCell = dgvDates.Rows[rowIndex].Cells[columnIndex];
            dgvDates.Rows[rowIndex].Cells[columnIndex].Selected = true;
        }

        /// <summary>
        /// Moves by whole years and always lands on the 1st, so AddYears clamping 29 February does
        /// not matter. The grid, title and selection are rebuilt, and ValueChanged reports the 1st
        /// of the new month.
        /// </summary>
        private void NextPrevYear(int yearNumber)
        {
            this._currentDate = this._currentDate.AddYears(yearNumber);
            this._currentDate = new DateTime(this._currentDate.Year, this._currentDate.Month, 1);
            FillCells();
            RefreshTitle();
            this.SelectCell(1, this._currentDate.Month);
            OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
        }

        /// <summary>
        /// Wired to touchLabelX4; RecoverUi undoes the pressed colouring that OnBeforeTouchClick
        /// applied.
        /// </summary>
        private void OnNextYearTouchClick(object sender, EventArgs e)
        {
            NextPrevYear(1);
            RecoverUi(sender);
        }

        private void OnPrevYearTouchClick(object sender, EventArgs e)
        {
            NextPrevYear(-1);
            RecoverUi(sender);
        }

        /// <summary>
        /// Works like NextPrevYear but by months: e.g. from the 31st of January, AddMonths(1)
        /// clamps to the end of February, and the next line moves it to the 1st.
        /// </summary>
        private void NextPrevMonth(int monthNumber)
        {
            this._currentDate = this._currentDate.AddMonths(monthNumber);
            this._currentDate = new DateTime(this._currentDate.Year, this._currentDate.Month, 1);
            FillCells();
            RefreshTitle();
            this.SelectCell(1, this._currentDate.Month);
            OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
        }

        /// <summary>
        /// 刷新标题
        /// </summary>
        private void RefreshTitle()
        {
            // The format comes from lblTitle.Tag, set in the designer with {0} for the year and
            // {1} for the month. The month is zero-padded, so 4 shows as 04; Tag must hold this
            // string, or ToString fails on null.
            this.lblTitle.Text = string.Format(this.lblTitle.Tag.ToString(), this._currentDate.Year, this._currentDate.Month.ToString().PadLeft(2, '0'));
            this.lblTitle.Invalidate();
        }

        /// <summary>
        /// Wired to touchLabelX5 (and the previous-month handler below to touchLabelX2); only the
        /// four arrow labels have a TouchBeforeClick handler for RecoverUi to reverse.
        /// </summary>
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
        /// Wired to the title label: jumps to today with the time of day dropped, rebuilds the
        /// month and selects today's cell. The title has no TouchBeforeClick handler, so no
        /// RecoverUi call follows.
        /// </summary>
        private void OnTodayTouchClick(object sender, EventArgs e)
        {
            this._currentDate = System.DateTime.Now;
            this._currentDate = new DateTime(this._currentDate.Year, this._currentDate.Month, this._currentDate.Day);
            FillCells();
            RefreshTitle();
            this.SelectCell(this._currentDate.Day, this._currentDate.Month);
            OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
        }

        /// <summary>
        /// 设置日期
        /// </summary>
        /// <param name="dateTime"></param>
        public void SetValue(DateTime dateTime)
        {
            // Stores the value including its time of day. It relies on the grid rows created in
            // OnLoad: before that, FillCells has no row to index, and SelectCell's BeginInvoke
            // needs the grid's handle.
            this._currentDate = dateTime;
            FillCells();
            RefreshTitle();
            this.SelectCell(this._currentDate.Day, this._currentDate.Month);
            OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
        }

        /// <summary>
        /// Acts on the focused NumericTextBox by its Tag. H steps hours down, wrapping 0 to 23; M
        /// and S step minutes or seconds down, wrapping 0 to 59; the result is written two digits
        /// wide. Any other Tag leaves the text alone, and RecoverUi runs either way.
        /// </summary>
        private void OnMinusTouchClick(object sender, EventArgs e)
        {
            if (this.ActiveControl != null && this.ActiveControl.Tag != null && this.ActiveControl is NumericTextBox)
            {
                NumericTextBox edit = this.ActiveControl as NumericTextBox;
                int x = edit.IntegerValue;
                switch (edit.Tag.ToString())
                {
                    case "H":
                        if (x - 1 < 0)
                        {
                            x = 23;
                        }
                        else
                        {
                            x--;
                        }
                        edit.Text = x.ToString().PadLeft(2,'0');
                        break;
                    case "M": //分
                    case "S": //秒
                        if (x - 1 < 0)
                        {
                            x = 59;
                        }
                        else
                        {
                            x--;
                        }
                        edit.Text = x.ToString().PadLeft(2, '0');
                        break;
                }
            }
            RecoverUi(sender);
        }

        /// <summary>
        /// Mirror of OnMinusTouchClick: hour 23 wraps to 00, and minute or second 59 wraps to 00.
        /// </summary>
        private void OnPlusTouchClick(object sender, EventArgs e)
        {
            if (this.ActiveControl != null && this.ActiveControl.Tag!=null && this.ActiveControl is NumericTextBox)
            {
                NumericTextBox edit = this.ActiveControl as NumericTextBox;
                int x = edit.IntegerValue;
                switch (edit.Tag.ToString())
                {
                    case "H":
                        if (x + 1 > 23)
                        {
                            x = 0;
                        }
                        else
                        {
                            x++;
                        }
                        edit.Text = x.ToString().PadLeft(2, '0');
                        break;
                    case "M": //分
                    case "S": //秒
                        if (x + 1 > 59)
                        {
                            x = 0;
                        }
                        else
                        {
                            x++;
                        }
                        edit.Text = x.ToString().PadLeft(2, '0');
                        break;
                }
            }
            RecoverUi(sender);
        }

        /// <summary>
        /// 值发生更改事件
        /// </summary>
        public event DateTimePickerEventHandler ValueChanged;

        /// <summary>
        /// 值发生变化事件处理函数
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueChanged(DateTimePickerEventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Drops the time of day from _currentDate and reports it; the EnterEventArg is not read.
        /// </summary>
        private void OnTimeValueChanged(object sender, EnterEventArg e)
        {
            this._currentDate = new DateTime(this._currentDate.Year, this._currentDate.Month, this._currentDate.Day);
            OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
        }

        /// <summary>
        /// 处理键盘事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Arrow keys are handled only while the grid has focus. Each move stays inside the 7 ×
            // 6 grid and goes through OnCellClick so the new cell becomes the value; a move past
            // an edge is swallowed (returns true) with no change. Return behaves like Down, and
            // keys with modifiers match no case and reach the base class.
            if (this.ActiveControl == dgvDates)
            {
                switch (keyData)
                {
                    case Keys.Left:
                        if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.ColumnIndex > 0)
                        {
                            var rowIndex = dgvDates.CurrentCell.RowIndex;
                            var columnIndex = dgvDates.CurrentCell.ColumnIndex - 1;
                            ChangeCurrentCell(columnIndex, rowIndex);
                            // OnCellClick reads dgvDates.CurrentCell, which ChangeCurrentCell has
                            // just set; stepping onto an out-of-month cell switches the displayed
                            // month.
                            OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(columnIndex, rowIndex));
                        }
                        return true;
                    case Keys.Right:
                        if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.ColumnIndex < dgvDates.ColumnCount - 1)
                        {
                            var rowIndex = dgvDates.CurrentCell.RowIndex;
                            var columnIndex = dgvDates.CurrentCell.ColumnIndex + 1;
                            ChangeCurrentCell(columnIndex, rowIndex);
                            OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(columnIndex, rowIndex));
                        }
                        return true;
                    case Keys.Up:
                        if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.RowIndex > 0)
                        {
                            var rowIndex = dgvDates.CurrentCell.RowIndex - 1;
                            var columnIndex = dgvDates.CurrentCell.ColumnIndex;
                            ChangeCurrentCell(columnIndex, rowIndex);
                            OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(columnIndex, rowIndex));
                        }
                        return true;
                    case Keys.Return:
                    case Keys.Down:
                        if (dgvDates.CurrentCell != null && dgvDates.CurrentCell.RowIndex < dgvDates.Rows.Count - 1)
                        {
                            var rowIndex = dgvDates.CurrentCell.RowIndex + 1;
                            var columnIndex = dgvDates.CurrentCell.ColumnIndex;
                            ChangeCurrentCell(columnIndex, rowIndex);
                            OnCellClick(dgvDates.CurrentCell, new DataGridViewCellEventArgs(columnIndex, rowIndex));
                        }
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Commits the current cell as the date. It reads dgvDates.CurrentCell rather than e, so
        /// mouse clicks and ProcessCmdKey, which sets CurrentCell first, both work through it.
        /// </summary>
        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The click is ignored on the cell whose day and month both equal the current date.
            if (!string.IsNullOrEmpty(dgvDates.CurrentCell.Value.ToString()) && (Convert.ToInt32(dgvDates.CurrentCell.Value) != this._currentDate.Day || Convert.ToInt32(dgvDates.CurrentCell.Tag) != this._currentDate.Month) && dgvDates.CurrentCell.Tag!=null)
            {
                var dayValue = Convert.ToInt32(dgvDates.CurrentCell.Value);
                var monthValue = Convert.ToInt32(dgvDates.CurrentCell.Tag);

                // A cell tagged with another month moves the view. Only the month number is
                // stored, so the year is inferred and changes only between December and January:
                // e.g. a cell tagged 1 while December is shown gives January of the next year.
                if (this._currentDate.Month != monthValue)
                {
                    var yearValue = this._currentDate.Year;
                    if (this._currentDate.Month == 12 && monthValue == 1)
                    {
                        yearValue = yearValue + 1;
                    }
                    if (this._currentDate.Month == 1 && monthValue == 12)
                    {
                        yearValue = yearValue - 1;
                    }
                    // The grid is refilled around the new month and the date's cell is reselected
                    // later through SelectCell, so the clicked grid position may hold a different
                    // date afterwards.
                    this._currentDate = new DateTime(yearValue, monthValue, dayValue);

                    FillCells();
                    RefreshTitle();
                    this.SelectCell(this._currentDate.Day, this._currentDate.Month);
                }
                else
                {
                    // Same month: the selection is already on the clicked cell, so only the date
                    // is updated, with its time of day dropped.
                    this._currentDate = new DateTime(this._currentDate.Year, monthValue, dayValue);
                }

                OnValueChanged(new DateTimePickerEventArgs(this._currentDate));
            }
        }

        /// <summary>
        /// Restores a TouchLabelX to the normal colours that RenderingBack uses; other senders are
        /// ignored.
        /// </summary>
        private void RecoverUi(object sender)
        {
            TouchLabelX clerkButton = sender as TouchLabelX;
            if (clerkButton != null)
            {
                clerkButton.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                clerkButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                clerkButton.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                clerkButton.ForeColor = ColorTranslator.FromHtml("#12203E");
                clerkButton.SymbolColor = ColorTranslator.FromHtml("#12203E");
            }
        }

        /// <summary>
        /// Pressed look before the click: the accept colour with white text, undone by RecoverUi in
        /// the click handler.
        /// </summary>
        private void OnBeforeTouchClick(object sender, EventArgs e)
        {
            TouchLabelX clerkButton = sender as TouchLabelX;
            if (clerkButton != null)
            {
                clerkButton.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "btn_accept_color");
                clerkButton.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "btn_accept_color");
                clerkButton.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "btn_accept_color");
                clerkButton.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
                clerkButton.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.FontColor, "font_white_color");
            }
        }
    }
}
