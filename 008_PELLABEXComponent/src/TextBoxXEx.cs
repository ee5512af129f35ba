/*
 * Wraps a DotNetBar text box and an icon label in one control. The style properties store their
 * value and copy it onto the inner box, the Text field follows the inner box through TextChanged,
 * and key presses and icon clicks are passed on as CommandKeyDown and ButtonCustomClick with the
 * inner box as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PELLABEX.Component
{
    public partial class TextBoxXEx : PELLABEX.Core.BaseControl
    {
        /// <summary>
        /// Copied from the inner box on each TextChanged; writing this field does not change the
        /// box.
        /// </summary>
        public string Text = "";
        Color _watermarkColor = Color.Black;
        Color _backColor1 = Color.White;
        Color _borderColor = Color.White;
        /// <summary>
        /// Font returns this value until it is set, while the designer gives the inner box a
        /// 12-point font.
        /// </summary>
        Font _font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        eCornerType _cornerType = eCornerType.Rounded;
        public TextBoxXEx()
        {
            InitializeComponent();
        }

        private void OnTextChange(object sender, EventArgs e)
        {
            this.Text = textBoxX1.Text;
        }
        public string WatermarkText
        {
            get { return this.textBoxX1.WatermarkText; }
            set { this.textBoxX1.WatermarkText = value; }
        }

        public Color WatermarkColor
        {
            get
            {
                return _watermarkColor;
            }
            set
            {
                _watermarkColor = value;
                this.textBoxX1.WatermarkColor = this.WatermarkColor;
            }
        }

        public Color BackColor1
        {
            get
            {
                return _backColor1;
            }
            set
            {
                _backColor1 = value;
                // One color is used for the box background, both border background colors and the
                // border text color.
                this.textBoxX1.BackColor =
                    this.textBoxX1.Border.BackColor =
                    this.textBoxX1.Border.BackColor2 =
                    this.textBoxX1.Border.TextColor = this.BackColor1;
            }
        }

        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                this.textBoxX1.Border.BorderColor =
                    this.textBoxX1.Border.BorderColor2 = this.BorderColor;
            }
        }

        /// <summary>
        /// Hides the base Font and applies the value to the base control, the inner box and the
        /// field, then repaints.
        /// </summary>
        public new Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                base.Font = value;
                this.textBoxX1.Font = value;
                _font = value;
                this.Invalidate();
            }
        }

        public eCornerType CornerType
        {
            get
            {
                return _cornerType;
            }
            set
            {
                this._cornerType = value;
                this.textBoxX1.Border.CornerType = value;
                // Each assignment also sets a corner diameter of 4.
                this.textBoxX1.Border.CornerDiameter = 4;
                this.Invalidate();
            }
        }
        public event EventHandler ButtonCustomClick;
        public event KeyEventHandler CommandKeyDown;

        /// <summary>
        /// Forwards the inner box's command keys; handlers receive textBoxX1, not this control, as
        /// sender.
        /// </summary>
        private void OnCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (CommandKeyDown != null)
            {
                CommandKeyDown(this.textBoxX1, e);
            }
        }

        /// <summary>
        /// Clicking the icon label focuses the text box before raising ButtonCustomClick, also with
        /// textBoxX1 as sender.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            this.textBoxX1.Focus();
            if (ButtonCustomClick != null)
            {
                ButtonCustomClick(this.textBoxX1, e);
            }
        }
    }
}
