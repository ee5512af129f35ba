/*
 * A borderless popup form that hosts one date-time picker, starts it at midnight today, and writes
 * every picked value back to a caller's text box and into the Start or End of a caller's
 * DatePickerEx. The constructor only stores the two references. OnLoad sets the initial value and
 * then attaches the change handler. Each change updates the text, routes the value by the text
 * box's Tag, and ends by calling PublishChanged on the shared picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public class NewDateRangePickerEx : Form
    {
        private readonly DatePickerEx _datePicker;
        private readonly NormalTextBox _textBox;

        private IContainer components;
        private DateTimePickerEx datePickerEx1;
        private DoubleBufferPanelX panelMain;

        public NewDateRangePickerEx(NormalTextBox textBox, DatePickerEx datePickerEx)
        {
            InitializeComponent();
            RenderingBack();
            _textBox = textBox;
            _datePicker = datePickerEx;
            Resize += OnResize;
        }

        private void RenderingBack()
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "font_white_color");
            FormBorderStyle = FormBorderStyle.None;
        }

        private void OnResize(object sender, EventArgs e)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            datePickerEx1.Visible = true;
            // Built from year, month and day alone, so the time of day is exactly zero.
            var d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            datePickerEx1.SetValue(d);
            // Attached after SetValue, so the initial value is already set before any change is
            // copied back to the text box or the range.
            datePickerEx1.ValueChanged += OnStartDatePickerValueChanged;
        }

        private void OnStartDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            var str = e.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            _textBox.Text.Equals(str);
            _textBox.Text = e.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Tag must be non-null, or ToString throws. Only "start" goes to Start; any other tag
            // value is treated as the end of the range.
            if (_textBox.Tag.ToString().Equals("start"))
                _datePicker.Start = e.DateTime;
            else
            {
                var time = e.DateTime;
                // An end value with no time part is stretched to the last second of that day, so
                // 00:00:00 becomes 23:59:59 and the range covers the whole day.
                if (time.TimeOfDay == TimeSpan.Zero) time = time.AddHours(23).AddMinutes(59).AddSeconds(59);
                _datePicker.End = time;
            }

            // Runs after Start or End has been assigned, so listeners read the updated bound.
            _datePicker.PublishChanged();
        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            panelMain = new DoubleBufferPanelX();
            datePickerEx1 = new DateTimePickerEx();
            panelMain.SuspendLayout();
            SuspendLayout();
            panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelMain.Controls.Add(datePickerEx1);
            panelMain.DisabledBackColor = Color.Empty;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(304, 424);
            panelMain.Style.Alignment = StringAlignment.Center;
            panelMain.Style.BackColor1.Color = Color.White;
            panelMain.Style.BackColor2.Color = Color.White;
            panelMain.Style.BorderColor.Color = Color.FromArgb(192, 255, 255);
            panelMain.Style.CornerDiameter = 4;
            panelMain.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelMain.Style.GradientAngle = 90;
            panelMain.TabIndex = 1;
            panelMain.Text = "doubleBufferPanelX1";
            datePickerEx1.BackColor = Color.FromArgb(255, 255, 255);
            datePickerEx1.Dock = DockStyle.Fill;
            datePickerEx1.Location = new Point(0, 0);
            datePickerEx1.Name = "datePickerEx1";
            datePickerEx1.Size = new Size(304, 424);
            datePickerEx1.TabIndex = 0;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(304, 424);
            ControlBox = false;
            Controls.Add(panelMain);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewDateRangePickerEx";
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
