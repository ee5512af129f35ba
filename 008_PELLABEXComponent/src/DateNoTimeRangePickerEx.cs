using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    /// <summary>
    /// Borderless pop-up with a date-only calendar: writes the chosen date into the given text box
    /// and sets the range start or end (by the box's Tag) on the given picker. End keeps midnight
    /// like the picker's presets, so receivers treat it as an inclusive date.
    /// </summary>
    public class DateNoTimeRangePickerEx : Form
    {
        private readonly DateNoTimeMainPickerEx _datePicker;
        private readonly NormalTextBox _textBox;

        private IContainer components;
        private DateNoTimePickerEx datePickerEx1;
        private DoubleBufferPanelX panelMain;

        public DateNoTimeRangePickerEx(NormalTextBox textBox, DateNoTimeMainPickerEx datePicker)
        {
            InitializeComponent();
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "font_white_color");
            _textBox = textBox;
            _datePicker = datePicker;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            datePickerEx1.SetValue(DateTime.Today);
            // Attached after SetValue so the initial value is not written back into the text box.
            datePickerEx1.ValueChanged += OnDatePickerValueChanged;
        }

        private void OnDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            var date = e.DateTime.Date;
            _textBox.Text = date.ToString("yyyy-MM-dd");
            if ("start".Equals(_textBox.Tag?.ToString()))
                _datePicker.Start = date;
            else
                _datePicker.End = date;
            _datePicker.PublishChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panelMain = new DoubleBufferPanelX();
            datePickerEx1 = new DateNoTimePickerEx();
            panelMain.SuspendLayout();
            SuspendLayout();
            panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelMain.Controls.Add(datePickerEx1);
            panelMain.DisabledBackColor = Color.Empty;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(304, 360);
            panelMain.Style.BackColor1.Color = Color.White;
            panelMain.Style.BackColor2.Color = Color.White;
            panelMain.Style.BorderColor.Color = Color.FromArgb(192, 255, 255);
            panelMain.Style.CornerDiameter = 4;
            panelMain.TabIndex = 1;
            datePickerEx1.BackColor = Color.White;
            datePickerEx1.Dock = DockStyle.Fill;
            datePickerEx1.Location = new Point(0, 0);
            datePickerEx1.Name = "datePickerEx1";
            datePickerEx1.Size = new Size(304, 360);
            datePickerEx1.TabIndex = 0;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(304, 360);
            ControlBox = false;
            Controls.Add(panelMain);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DateNoTimeRangePickerEx";
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
