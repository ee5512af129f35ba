/*
 * Event handlers for the shift record report tab. Changing the order source, the date range,
 * pressing search or reloading the tab all rerun QueryOrder, and the report panel is only drawn
 * once _shift is set. Clicking a text box toggles an on-screen keyboard that writes its result
 * back into that box.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
	public partial class ShiftRecordControl : AbstractTabItem
	{
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (sender is TextBoxX txt)
            {
                // Reuse the keyboard form already open under this name, creating one only if none
                // is open.
                FullKeyboardInputForm keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardForm == null)
                {
                    keyboardForm = new FullKeyboardInputForm();
                }
                // A click while the keyboard is showing closes it instead of reopening it.
                if (keyboardForm.VisibleStatus)
                {
                    keyboardForm.CloseFullKeyboard();
                    return;
                }
                // Copies the keyboard's entered text into the clicked box.
                Action<string> act = (args) =>
                {
                    txt.Text = args;
                };
                keyboardForm.ShowFullKeyboard(this, txt, act, txt.Text);
            }
        }
        private void OnOrderSourceSelectedIndexChanged(object sender, EventArgs e)
        {
            QueryOrder();
        }
        private void OnDataValueChanged(object sender, DateRangePickerEventArgs e)
        {
            QueryOrder();
        }
        private void OnSearchTouchClick(object sender, TouchButtonXEventArgs e)
        {
            QueryOrder();
        }
        public override void Reload(object args = null)
        {
            base.Reload(args);
            QueryOrder();
        }
        private void OnReportBodyPanelPaint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a shift is loaded.
            if (_shift != null)
            {
                PaintReport(e);
            }
        }
    }
}
