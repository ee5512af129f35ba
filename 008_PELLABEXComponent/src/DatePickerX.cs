 /*
  * A DateTimePicker with a calendar button docked on its right. Pressing the button, or anywhere
  * on the picker, opens a DateTimePickerX popup for this picker through PopupWindowHelper instead
  * of the built-in dropdown.
  */
 using System;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 自定义日期控件，原始控件在winform中间位置不精确
    /// 修改后可精确弹出日期面板
    /// </summary>
    public class DatePickerX : DateTimePicker
    {
        private PopupWindowHelper popupHelper;

        Button btn = new Button();
        public DatePickerX()
        {
            this.ShowCheckBox = false;
            this.ShowUpDown = false;
            popupHelper = new PopupWindowHelper();
            btn.Dock = DockStyle.Right;
            btn.Image = Properties.Resources.calendar;
            btn.Width = 36;
            this.Controls.Add(btn);
            btn.Click += ButtonClick;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Passes the docked button as sender, because ButtonClick casts the sender to Button
            // and places the popup relative to it.
            this.ButtonClick(this.btn, e);
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            var parentForm = this.FindForm(); // 获取父窗口
            DateTimePickerX child = new DateTimePickerX(this);
            // When the client width equals Width, X cancels to the picker's left edge. Width 200
            // puts the 36-wide button at Left 164, and 164 - 200 + 36 = 0. Y is the button's
            // bottom, so the popup opens just below the picker.
            var rect = this.PointToScreen(new System.Drawing.Point(btn.Left - this.Width + btn.Width, btn.Bottom));
            popupHelper.ShowPopup(parentForm, child, rect);
        }

        /// <summary>
        /// 日期设置
        /// </summary>
        /// <param name="dateTime"></param>
        public void SetValue(DateTime dateTime)
        {
            this.Value = dateTime;
        }

        /// <summary>
        /// 获取日期格式
        /// </summary>
        public DateTimePickerFormat DateTimePickerFormat
        {
            get => this.Format;
        }
    }
}
