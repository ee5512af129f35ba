using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// The calendar pop-up of a DatePickerX: opens on the picker's value and hands every pick back
    /// to it. A picker showing a short or long date takes the date alone, one showing time or a
    /// custom format takes date and time.
    /// </summary>
    public class DateTimePickerX : Form
    {
        private readonly DatePickerX _owner;

        private IContainer components;
        private DateTimePickerEx datePickerEx1;
        private DoubleBufferPanelX panelMain;

        public DateTimePickerX(DatePickerX owner)
        {
            InitializeComponent();
            _owner = owner;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            datePickerEx1.SetValue(_owner.Value);
            // Attached after SetValue so opening does not write the value back.
            datePickerEx1.ValueChanged += OnDatePickerValueChanged;
        }

        private void OnDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            var format = _owner.DateTimePickerFormat;
            var value = format == DateTimePickerFormat.Short || format == DateTimePickerFormat.Long ? e.DateTime.Date : e.DateTime;
            _owner.SetValue(value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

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
            panelMain.Style.BackColor1.Color = Color.White;
            panelMain.Style.BackColor2.Color = Color.White;
            panelMain.Style.BorderColor.Color = Color.FromArgb(192, 255, 255);
            panelMain.Style.CornerDiameter = 4;
            panelMain.TabIndex = 1;
            datePickerEx1.BackColor = Color.White;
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
            Name = "DateTimePickerX";
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
