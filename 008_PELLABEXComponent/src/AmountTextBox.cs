using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The box a payment amount is typed into: it takes digits and one decimal point with at most
    /// two decimals, and raises ValueChanged whenever its text changes.
    /// </summary>
    [ToolboxItem(true)]
    public class AmountTextBox : TextBox, ISupportInitialize
    {
        public AmountTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// The designer's initialisation brackets: the box needs nothing deferred.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public string AmountText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The typed amount; 0 while the text is not a number.
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                decimal result;
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
                return result;
            }
        }

        public HorizontalAlignment Alignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public Color BorderColor { get; set; } = Color.DarkGray;

        /// <summary>
        /// Where the caret stands in the text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentCaretStart
        {
            get { return SelectionStart; }
            set { SelectionStart = Math.Max(0, Math.Min(value, TextLength)); }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// The text after typing c over the selection, or null when the amount would not take it.
        /// </summary>
        public static string ApplyChar(string text, int selectionStart, int selectionLength, char c)
        {
            text = text ?? string.Empty;
            if (c == '\b')
            {
                if (selectionLength > 0)
                    return text.Remove(selectionStart, selectionLength);
                return selectionStart > 0 ? text.Remove(selectionStart - 1, 1) : text;
            }
            if (!char.IsDigit(c) && c != '.')
            {
                return null;
            }
            var result = text.Remove(selectionStart, selectionLength).Insert(selectionStart, c.ToString());
            int dot = result.IndexOf('.');
            if (dot >= 0 && (result.IndexOf('.', dot + 1) >= 0 || result.Length - dot - 1 > 2))
            {
                return null;
            }
            return result;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) && e.KeyChar != '\b')
            {
                return;
            }
            if (ApplyChar(Text, SelectionStart, SelectionLength, e.KeyChar) == null)
            {
                e.Handled = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }
    }
}
