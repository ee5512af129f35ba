/*
 * A compact integer editor: an IntegerInput filling the middle, with touch labels for decrease on
 * the left and increase on the right. Value, bounds, alignment, font and colour are passed
 * straight through to the inner input. A tap steps Value by one through the same setter that code
 * uses. The inner input's ValueChanged is re-raised as this control's ValueChanged, so typed,
 * tapped and assigned changes all reach subscribers by one path. The spinner does no clamping of
 * its own; limits live only in the inner input's MinValue and MaxValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public class NumberSpinner : BaseControl
    {
        public event EventHandler ValueChanged;

        public NumberSpinner()
        {
            InitializeComponent();
            IncreaseButton.TouchClick += OnIncreaseButtonClick;
            DecreaseButton.TouchClick += OnDecreaseButtonClick;
            // The only source of this control's ValueChanged; nothing else raises it.
            InputValue.ValueChanged += OnInputValueValueChanged;
        }

        private void OnInputValueValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(e);
        }

        protected void OnIncreaseButtonClick(object sender, EventArgs e)
        {
            // Uses the Value property, so the step goes through the inner input and its change
            // event rather than raising ValueChanged here.
            Value += 1;
        }

        protected virtual void OnDecreaseButtonClick(object sender, EventArgs e)
        {
            Value -= 1;
        }

        /// <summary>
        /// The sender passed on is this spinner, not the inner IntegerInput.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        #region Properties

        public int Value
        {
            get { return InputValue.Value; }
            set { InputValue.Value = value; }
        }

        /// <summary>
        /// Also set on the inner input, because it fills the middle and draws the number.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                InputValue.Font = value;
                base.Font = value;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                InputValue.ForeColor = value;
                base.ForeColor = value;
            }
        }

        public eHorizontalAlignment TextAlign
        {
            get { return InputValue.InputHorizontalAlignment; }
            set { InputValue.InputHorizontalAlignment = value; }
        }

        public int MinValue
        {
            get { return InputValue.MinValue; }
            set { InputValue.MinValue = value; }
        }

        public int MaxValue
        {
            get { return InputValue.MaxValue; }
            set { InputValue.MaxValue = value; }
        }

        /// <summary>
        /// Reported from the inner input, which is the part that takes keyboard focus.
        /// </summary>
        public override bool Focused => InputValue.Focused;

        #endregion

        /// <summary>
        /// Sends focus to the inner input instead of the container. It hides Control.Focus rather
        /// than overriding it, so a call made through a Control reference runs the base method.
        /// </summary>
        public void Focus()
        {
            InputValue.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components;
        private IntegerInput InputValue;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            InputValue = new IntegerInput();
            DecreaseButton = new TouchLabelX();
            IncreaseButton = new TouchLabelX();
            ((ISupportInitialize)InputValue).BeginInit();
            SuspendLayout();
            InputValue.BackgroundStyle.Class = "DateTimeInputBackground";
            InputValue.BackgroundStyle.CornerType = eCornerType.Square;
            InputValue.ButtonFreeText.Shortcut = eShortcut.F2;
            InputValue.Dock = DockStyle.Fill;
            InputValue.InputHorizontalAlignment = eHorizontalAlignment.Center;
            InputValue.InputMouseWheelEnabled = false;
            InputValue.Location = new Point(35, 1);
            InputValue.MouseWheelValueChangeEnabled = false;
            InputValue.Name = "InputValue";
            InputValue.Size = new Size(54, 33);
            InputValue.TabIndex = 57;
            DecreaseButton.BackColor = Color.Transparent;
            DecreaseButton.BackColor1 = Color.Transparent;
            DecreaseButton.BackColor2 = Color.LightGray;
            DecreaseButton.BackgroundStyle.CornerType = eCornerType.Square;
            DecreaseButton.Dock = DockStyle.Left;
            DecreaseButton.ForeColor = Color.DimGray;
            DecreaseButton.ImagePosition = eImagePosition.Right;
            DecreaseButton.Location = new Point(1, 1);
            DecreaseButton.Name = "DecreaseButton";
            DecreaseButton.Size = new Size(34, 33);
            DecreaseButton.Symbol = "\uF056";
            DecreaseButton.SymbolSize = 20F;
            DecreaseButton.TabIndex = 55;
            DecreaseButton.TextAlignment = StringAlignment.Center;
            IncreaseButton.BackColor = Color.Transparent;
            IncreaseButton.BackColor1 = Color.Transparent;
            IncreaseButton.BackColor2 = Color.LightGray;
            IncreaseButton.BackgroundStyle.CornerType = eCornerType.Square;
            IncreaseButton.Dock = DockStyle.Right;
            IncreaseButton.ForeColor = Color.DimGray;
            IncreaseButton.Location = new Point(89, 1);
            IncreaseButton.Name = "IncreaseButton";
            IncreaseButton.Size = new Size(34, 33);
            IncreaseButton.Symbol = "\uF055";
            IncreaseButton.SymbolColor = Color.FromArgb(0, 185, 109);
            IncreaseButton.SymbolSize = 20F;
            IncreaseButton.TabIndex = 56;
            IncreaseButton.TextAlignment = StringAlignment.Center;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(InputValue);
            Controls.Add(IncreaseButton);
            Controls.Add(DecreaseButton);
            Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "NumberSpinner";
            Padding = new Padding(1);
            Size = new Size(124, 35);
            ((ISupportInitialize)InputValue).EndInit();
            ResumeLayout(false);
        }

        private TouchLabelX DecreaseButton;
        private TouchLabelX IncreaseButton;

        #endregion
    }
}
