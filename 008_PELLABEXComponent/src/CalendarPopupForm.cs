/*
 * Base for a borderless pop-up with a fixed width of 304 pixels and a height each subclass passes
 * in. The form, panel and calendar all take that height, and the calendar is created through its
 * parameterless constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// Borderless calendar pop-up shared by DateTimePickerX and DateNoTimeRangePickerEx: a white,
    /// rounded panel filling the form and holding one calendar control of the given height.
    /// </summary>
    public abstract class CalendarPopupForm<TCalendar> : Form where TCalendar : Control, new()
    {
        private IContainer components;
        /// <summary>
        /// Protected so a subclass can reach the calendar.
        /// </summary>
        protected TCalendar datePickerEx1;
        private DoubleBufferPanelX panelMain;

        protected CalendarPopupForm(int height)
        {
            InitializeComponent(height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent(int height)
        {
            panelMain = new DoubleBufferPanelX();
            datePickerEx1 = new TCalendar();
            panelMain.SuspendLayout();
            SuspendLayout();
            panelMain.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelMain.Controls.Add(datePickerEx1);
            panelMain.DisabledBackColor = Color.Empty;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(304, height);
            panelMain.Style.BackColor1.Color = Color.White;
            panelMain.Style.BackColor2.Color = Color.White;
            panelMain.Style.BorderColor.Color = Color.FromArgb(192, 255, 255);
            panelMain.Style.CornerDiameter = 4;
            panelMain.TabIndex = 1;
            datePickerEx1.BackColor = Color.White;
            datePickerEx1.Dock = DockStyle.Fill;
            datePickerEx1.Location = new Point(0, 0);
            datePickerEx1.Name = "datePickerEx1";
            datePickerEx1.Size = new Size(304, height);
            datePickerEx1.TabIndex = 0;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(304, height);
            ControlBox = false;
            Controls.Add(panelMain);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = GetType().Name;
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
