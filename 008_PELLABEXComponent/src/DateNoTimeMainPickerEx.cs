/*
 * Shows a date range as a range-name label and start and end date boxes, and opens popups to
 * change it. Clicking a date box opens a DateNoTimeRangePickerEx for that box, and clicking the
 * label or its arrow opens a DateNoTimeItemEx. Both popups are handed this control and are placed
 * by CalculatePoint below whichever child was made active. Start and End hold the dates, and the
 * boxes show them only after RefereshTimeText or PublishChanged; PublishChanged also raises
 * ValueChanged. Colors come from the current theme and are applied again on each THEME_CHANGE
 * message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class DateNoTimeMainPickerEx : BaseControl
    {
        /// <summary>
        /// Both click handlers show their popups through this one helper.
        /// </summary>
        private PopupWindowHelper popupHelper;
        private string _text = string.Empty;
        private string _dayTitle = "今天";

        public DateNoTimeMainPickerEx()
        {
            InitializeComponent();
            SetTheme();
            popupHelper = new PopupWindowHelper();
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// Reads each color again from SkinConfig for Global.Instance.Theme, so calling it after a
        /// theme switch recolors every child. The date boxes get their back color and all border
        /// colors set to the same module color.
        /// </summary>
        private void SetTheme()
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "back_color");

            this.lblItems.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textStart.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textStart.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textStart.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textStart.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textStart.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textEnd.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textEnd.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textEnd.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textEnd.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.textEnd.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.lblIcon.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.lblIcon1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");
            this.lblIcon2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "module_back_color");

            this.lblDes.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CONTROL, "back_color");
        }

        protected void ThemeChangeEventNotify(Object sender, MsgEventArgs args)
        {
            SetTheme();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Text setter also writes into textStart, so this must run before the date is
            // written to textStart below; otherwise the start box would show the range name
            // instead of a date.
            Text = QueryRangeType.今天.ToString();
            // Built from year, month and day only, so Start and End are today at midnight.
            Start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            End = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            this.lblItems.Text = this.Text;
            this.textStart.Text = this.Start.ToString("yyyy-MM-dd");
            this.textEnd.Text = this.End.ToString("yyyy-MM-dd");
            DateRangePickerEventArgs args = new DateRangePickerEventArgs(this.Text, this.Start, this.End);
        }

        /// <summary>
        /// Returns a point in this control's coordinates, 10 pixels below the ActiveControl, so
        /// callers must set ActiveControl first, as both click handlers do. For textStart at Y=1
        /// with height 26, Y is 37.
        /// </summary>
        private Point CalculatePoint(int width)
        {
            int pointX = 0, pointY = 0;
            pointX = this.ActiveControl.Location.X;
            pointY = this.ActiveControl.Location.Y + this.ActiveControl.Height + 10;
            // If the popup would pass the parent's right edge, it is shifted left to line up with
            // that edge. For example, with a parent width of 400, a popup width of 250 and X =
            // 296 with this control at the parent's left edge, X becomes 150.
            if (this.Left + pointX + width > this.Parent.Width)
            {
                pointX = this.Parent.Width - width - this.Left;
            }
            return new Point(pointX, pointY);
        }

        /// <summary>
        /// The getter returns only the stored name. The setter also overwrites textStart's text,
        /// which stays until the next date refresh.
        /// </summary>
        public override string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                this.textStart.Text = _text;
            }
        }

        /// <summary>
        /// Setting Start or End alone leaves the boxes unchanged; call RefereshTimeText or
        /// PublishChanged afterwards.
        /// </summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public event DateRangePickerEventHandler ValueChanged;

        /// <summary>
        /// Skips the call when there are no subscribers.
        /// </summary>
        protected virtual void OnValueChanged(DateRangePickerEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Senders that are not a NormalTextBox are ignored. The clicked box is made active before
        /// CalculatePoint runs, so the popup opens under that box, and the box itself is passed to
        /// the popup.
        /// </summary>
        private void OnTimeClick(Object sender, EventArgs e)
        {
            NormalTextBox textBox = sender as NormalTextBox;
            if (null != textBox)
            {
                base.ActiveControl = textBox;
                Form form = this.FindForm();
                DateNoTimeRangePickerEx item = new DateNoTimeRangePickerEx(textBox, this);
                Point p = this.PointToScreen(CalculatePoint(item.Width));
                popupHelper.ShowPopup(form, item, p);
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            base.ActiveControl = this.lblItems;
            Form form = this.FindForm();
            DateNoTimeItemEx item = new DateNoTimeItemEx(this);
            Point p = this.PointToScreen(CalculatePoint(item.Width));
            popupHelper.ShowPopup(form, item, p);
        }

        /// <summary>
        /// The getter returns the last value set here, not lblItems.Text, so label changes made
        /// elsewhere, as in OnLoad, do not show up here.
        /// </summary>
        public string DayTitle
        {
            get
            {
                return _dayTitle;
            }
            set
            {
                _dayTitle = value;
                this.lblItems.Text = value;
            }
        }

        /// <summary>
        /// Unlike PublishChanged, this only redraws the boxes and raises no event.
        /// </summary>
        public void RefereshTimeText()
        {
            this.textStart.Text = this.Start.ToString("yyyy-MM-dd");
            this.textEnd.Text = this.End.ToString("yyyy-MM-dd");
        }

        public void PublishChanged()
        {
            this.textStart.Text = this.Start.ToString("yyyy-MM-dd");
            this.textEnd.Text = this.End.ToString("yyyy-MM-dd");
            DateRangePickerEventArgs timeArgs = new DateRangePickerEventArgs(this.Text, this.Start, this.End);
            OnValueChanged(timeArgs);
        }
    }
}
