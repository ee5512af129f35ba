/*
 * Stacks setting controls down a parent control, one row each. Every Add method places its
 * controls at the current _top, adds them to the parent, moves _top down and returns the new
 * control for the caller to keep. The order of calls therefore sets the order on screen.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Component;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 设置页的简单排版：自上而下一行一个选项
    /// </summary>
    internal class SettingsPageLayout
    {
        private readonly Control _parent;
        /// <summary>
        /// Starts 15 px from the top. Checkbox and number rows add 40 (30 high plus a 10 gap) and
        /// button rows add 46 (36 plus 10). For example, three checkboxes followed by a button put
        /// the button at 15 + 3 × 40 = 135.
        /// </summary>
        private int _top = 15;

        public SettingsPageLayout(Control parent)
        {
            _parent = parent;
        }

        public CheckBoxX AddCheckBox(string text)
        {
            var box = new CheckBoxX { Text = text };
            box.SetBounds(20, _top, 420, 30);
            _parent.Controls.Add(box);
            _top += 40;
            return box;
        }

        public TextBoxX AddNumber(string text)
        {
            var label = new Label { Text = text, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            label.SetBounds(20, _top, 220, 30);
            var box = new TextBoxX();
            box.SetBounds(250, _top, 120, 30);
            _parent.Controls.Add(label);
            _parent.Controls.Add(box);
            _top += 40;
            return box;
        }

        public TouchButtonX AddButton(string text)
        {
            var button = new TouchButtonX { Text = text };
            button.SetBounds(20, _top, 160, 36);
            _parent.Controls.Add(button);
            _top += 46;
            return button;
        }
    }
}
