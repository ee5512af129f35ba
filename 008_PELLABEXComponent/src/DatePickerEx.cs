/*
 * A WinForms user control that shows a start and an end time box for a range, plus a label that
 * opens a menu of preset ranges. Clicking either time box opens a calendar popup, and clicking the
 * label or its arrow opens the preset menu. Both popups are placed under the control that was
 * clicked, through one shared PopupWindowHelper. Callers set Start and End, then call
 * RefereshTimeText to update the boxes, or PublishChanged to update them and raise ValueChanged.
 * Colors come from the skin config for the current theme and are applied again on each
 * theme-change message.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class DatePickerEx : PELLABEX.Core.BaseControl
    {
        #region 成员字段

        /// <summary>
        /// Backing value for Text. Its setter also writes into textStart.
        /// </summary>
        private string _text = string.Empty;

        private string _dayTitle = "今天";

        // Popup window helper
        PopupWindowHelper popupHelper;

        #endregion 成员字段

        #region 构造函数

        public DatePickerEx()
        {
            InitializeComponent();
            SetTheme();
            // One helper shows both the calendar popup and the preset menu.
            popupHelper = new PopupWindowHelper();
            // SetTheme runs again whenever a theme change is broadcast, so the colors follow the
            // current theme.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Only two skin keys are read: "back_color" for the control and the "至" label, and
        /// "module_back_color" for the boxes, their borders and the icon labels.
        /// </summary>
        private void SetTheme()
        {
            // InitializeComponent must run first, because this method writes to the child controls
            // it creates.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "back_color");

            this.lblItems.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textStart.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textStart.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textStart.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textStart.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textStart.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");

            this.textEnd.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textEnd.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textEnd.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textEnd.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.textEnd.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");

            this.lblIcon.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.lblIcon1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");
            this.lblIcon2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "module_back_color");

            this.lblDes.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DatePicker, "back_color");
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.SetTheme();
        }

        #endregion 构造函数

        #region 成员方法

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 初始化当前日期
            this.Text = QueryRangeType.今天.ToString();
            // Sets the range to the whole current day, from 00:00:00 to 23:59:59 on the same date.
            this.Start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            this.End = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // The label now shows Text, which replaces any DayTitle value set before load.
            this.lblItems.Text = Text;
            // The Text setter above also wrote into textStart, so the start box has to be
            // rewritten here with the formatted Start.
            textStart.Text = Start.ToString("yyyy-MM-dd HH:mm:ss");
            textEnd.Text = End.ToString("yyyy-MM-dd HH:mm:ss");
            var e1 = new DateRangePickerEventArgs(Text, Start, End);
            if (!this.ShowTitle)
            {
                // With the title hidden, the date panel moves into the title panel's place at the
                // left edge.
                this.doubleBufferPanelX2.Visible = false;
                this.doubleBufferPanelX1.Location = this.doubleBufferPanelX2.Location;
            }
        }

        /// <summary>
        /// 修改计算的结果
        /// </summary>
        private Point CalculatePoint(int width)
        {
            int px, py;
            // The popup sits 10 px below the active control and is shifted left so its right edge
            // stays within Parent. For example, x 85 and width 500 in a parent 517 wide gives x
            // 17 with this control at the parent's left edge. A popup wider than the parent gives
            // a negative x.
            px = this.ActiveControl.Location.X;
            // Y is the bottom of the active control plus a 10 px gap.
            py = this.ActiveControl.Location.Y + this.ActiveControl.Height + 10;
            if ((this.Left + px + width) > base.Parent.Width)
            {
                px = base.Parent.Width - width - this.Left;
            }
            return new Point(px, py);
        }

        /// <summary>
        /// 显示日历选取控件
        /// </summary>
        private void OnTimeClick(object sender, EventArgs e)
        {
            var ctl = sender as NormalTextBox;
            if (ctl != null)
            {
                // CalculatePoint reads ActiveControl, so the clicked box must become active before
                // the position is worked out.
                this.ActiveControl = ctl;
                Form parentForm = this.FindForm();
                // 显示日历控件
                NewDateRangePickerEx ndrpe = new NewDateRangePickerEx(ctl, this);
                // CalculatePoint returns a point relative to this control, and PointToScreen turns
                // it into the screen coordinates the popup helper uses.
                Point popupLocation = base.PointToScreen(CalculatePoint(ndrpe.Width));
                popupHelper.ShowPopup(parentForm, ndrpe, popupLocation);
            }
        }

        /// <summary>
        /// 弹出提示菜单
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            // Both the label and its arrow icon call this handler, and the label is made active in
            // either case, so the menu always opens below the label.
            this.ActiveControl = this.lblItems;
            Form parentForm = this.FindForm();
            // 显示自定义的Popup控件
            NewDateItemEx di = new NewDateItemEx(this);
            Point popupLocation = base.PointToScreen(CalculatePoint(di.Width));
            popupHelper.ShowPopup(parentForm, di, popupLocation);
        }

        #endregion 成员方法

        #region 自定义属性

        /// <summary>
        /// The getter returns only the stored value. Setting it also replaces the start box's text.
        /// </summary>
        public override String Text
        {
            get { return _text; }
            set
            {
                _text = value;
                textStart.Text = _text;
            }
        }

        [Browsable(true)]
        public bool ShowTitle { get; set; } = true;

        /// <summary>
        /// Start and End are plain values. Changing them does not update the text boxes until
        /// RefereshTimeText or PublishChanged is called.
        /// </summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        /// <summary>
        /// 今天文字描述
        /// </summary>
        public string DayTitle
        {
            get { return _dayTitle; }
            set
            {
                _dayTitle = value;
                this.lblItems.Text = value;
            }
        }

        #endregion 自定义属性

        #region 自定义事件

        // 值改变事件
        public event DateRangePickerEventHandler ValueChanged;

        /// <summary>
        /// ValueChanged is raised with this control as the sender, and nothing happens when no
        /// handler is attached.
        /// </summary>
        protected virtual void OnValueChanged(DateRangePickerEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #endregion 自定义事件

        #region 对外接口

        public void RefereshTimeText()
        {
            // Both boxes use a 24-hour format, for example 13:05:09.
            textStart.Text = this.Start.ToString("yyyy-MM-dd HH:mm:ss");
            textEnd.Text = this.End.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 发布值改变事件
        /// </summary>
        public void PublishChanged()
        {
            textStart.Text = this.Start.ToString("yyyy-MM-dd HH:mm:ss");
            textEnd.Text = this.End.ToString("yyyy-MM-dd HH:mm:ss");
            // The event carries the current Text along with Start and End.
            DateRangePickerEventArgs e1 = new DateRangePickerEventArgs(Text, Start, End);
            this.OnValueChanged(e1);
        }

        #endregion 对外接口
    }
}
