/*
 * Provides a text box for numeric entry that filters keystrokes, trims extra decimals and reports
 * values through its own events. OnKeyPress lets through only digits, backspace and Enter, plus
 * the decimal separator, negative sign and space when their flags allow them. OnTextChanged cuts
 * digits beyond MaxDecimalDigit after the first '.' and then raises OnValueChanged. OnKeyDown
 * handles Ctrl+A/C/V and raises OnEnterClick on Enter. The custom button opens a NumericDialogForm
 * whose key callback writes Text directly. Text written that way skips the OnKeyPress filter but
 * still passes through OnTextChanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using PELLABEX.Common;

namespace PELLABEX.Component
{
    public class NumericTextBox : TextBoxX
    {
        private bool allowSpace;
        private bool allowNegativeSign;

        /// <summary>
        /// Inside this class the nested EventHandler delegate hides System.EventHandler, so both
        /// events below pass an EnterEventArg rather than an EventArgs.
        /// </summary>
        public delegate void EventHandler(object sender, EnterEventArg e);
        public event EventHandler OnEnterClick;
        public event EventHandler OnValueChanged;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_CONTEXTMENU = 0x7B;
        private const int WM_GETTEXT = 13;
        private const int WM_GETTEXTLENGTH = 14;
        /// <summary>
        /// Defaults to false, which makes WndProc drop right-button and context-menu messages so no
        /// context menu opens.
        /// </summary>
        public bool IsShortcutEnable { get; set; }

        /// <summary>
        /// Makes Enter a key of the box itself, so OnEnterClick sees it before a form's accept
        /// button does.
        /// </summary>
        public bool IsEnterInputKey { get; set; }

        /// <summary>
        /// Returning true for Return stops the form from treating Enter as a dialog key, so
        /// OnKeyDown receives it and can raise OnEnterClick.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (IsEnterInputKey && keyData == Keys.Return)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        public NumericTextBox()
        {
            ButtonCustomClick += NumericTextBox_ButtonCustomClick;
        }

        /// <summary>
        /// Reuses an already open form found in Application.OpenForms under the name
        /// "NumericDialogForm", and creates a new one only if none is found.
        /// </summary>
        public void NumericTextBox_ButtonCustomClick(object sender, EventArgs e)
        {
            NumericTextBox txt = sender as NumericTextBox;
            if (txt != null)
            {
                var form = Application.OpenForms["NumericDialogForm"] as NumericDialogForm;
                if (form == null)
                {
                    form = new NumericDialogForm();
                }
                // "back" on empty text does nothing, "oem_period" appends '.', and any other key
                // string is appended as is. Each assignment raises OnTextChanged, so decimal
                // trimming still applies.
                Action<string> fun= (key) => 
                {
                    switch (key)
                    {
                        case "clear":
                            txt.Text = "";
                            break;

                        case "back":
                            if (txt.Text.Length >= 1)
                            {
                                txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                            }
                            break;

                        case "oem_period":
                            txt.Text += ".";
                            break;

                        default:
                            txt.Text += key;
                            break;
                    }
                };
                form.ShowFullKeyboard(this, txt, fun, "");
            }
        }

        /// <summary>
        /// Runs on every paint, so designer values for height, multiline, alignment and shortcuts
        /// are overwritten each time.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Height = 40;
            Multiline = false;
            ShortcutsEnabled = true;
            TextAlign = HorizontalAlignment.Left;
            Border.TextLineAlignment = eStyleTextAlignment.Center;
            base.OnPaint(e);
        }

        protected override void WndProc(ref Message m)
        {
            //屏蔽WM_RBUTTONDOWN
            if ((m.Msg == WM_RBUTTONDOWN || m.Msg == WM_RBUTTONUP || m.Msg == WM_CONTEXTMENU) && IsShortcutEnable == false)
            {
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// base.OnKeyDown runs last, so KeyDown subscribers see the key only after the copy/paste
        /// handling and OnEnterClick.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) //全选
            {
                SelectAll();
            }

            if (e.Control && e.KeyCode == Keys.C) //复制
            {
                Clipboard.SetDataObject(SelectedText);
            }
            // Paste replaces the whole text, and only when the clipboard text parses as a double
            // in the current culture. Otherwise the text is left unchanged.
            if (e.Control && e.KeyCode == Keys.V) //粘帖
            {
                IDataObject idata = Clipboard.GetDataObject();
                if (idata.GetDataPresent(DataFormats.Text))
                {
                    string str = Convert.ToString(idata.GetData(DataFormats.Text));
                    double parsedValue;
                    if (double.TryParse(str, out parsedValue))
                    {
                        Text = str;
                    }
                }
            }

            var keyValue = e.KeyData;
            // Return, LineFeed and Ctrl+J all count as Enter and raise OnEnterClick with the
            // trimmed text.
            if (keyValue == Keys.Return || keyValue == Keys.LineFeed || keyValue == (Keys.J | Keys.Control) || keyValue == Keys.Return)
            {
                if (OnEnterClick != null)
                {
                    OnEnterClick(this, new EnterEventArg(Text.Trim()));
                }
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// With MaxDecimalDigit 2, "12.345" has '.' at index 2 and a tail ".345" of length 4 ≥ 3,
        /// so Text becomes the first 5 characters, "12.34". With 0, "5." becomes "5". Setting Text
        /// re-enters this method, so subscribers also get OnValueChanged from that nested call.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            var text = Text.ToString();
            int index = text.IndexOf(".");
            if (String.IsNullOrEmpty(text) == false && index >= 0 && text.Substring(index).Length >= maxDecimalDigit + 1)
            {
                Text = text.Substring(0, index + maxDecimalDigit + 1);
            }

            // Uses the length of the text read before any trimming and puts the caret at the end,
            // so keypad input keeps appending.
            SelectionStart = text.Length;

            if (OnValueChanged != null)
            {
                OnValueChanged(this, new EnterEventArg(Text.Trim()));
            }
            base.OnTextChanged(e);
        }

        /// <summary>
        /// base.OnKeyPress runs first, so KeyPress subscribers see every character before the
        /// filtering below. Checks only ever set Handled to true, so an earlier rejection is never
        /// undone.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            var numberFormatInfo = CultureInfo.GetCultureInfo("zh-CN").NumberFormat;

            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;  // Unicode 代码点：46 "."
            string negativeSign = numberFormatInfo.NegativeSign; // Unicode 代码点：45  "-"
            string keyInput = e.KeyChar.ToString();

            if (e.KeyChar == '.' && Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            // On empty text LastIndexOf('-') is always -1, so a leading '-' is never rejected
            // here.
            if (this.Text.Length == 0)
            {
                SelectionStart = this.Text.Length;
                if (e.KeyChar == '-' && this.Text.LastIndexOf('-') > -1)
                {
                    e.Handled = true;
                }
            }
            else
            {
                // On text "12" with the caret at 2, '-' is rejected. With the caret at 0 and
                // AllowNegativeSign set it is accepted and gives "-12".
                if ((e.KeyChar == '-' && this.Text.IndexOf('-') > -1) || ((e.KeyChar == '-') && SelectionStart != 0))
                {
                    e.Handled = true;
                }
            }
            //判断键入的是否为数字
            //判断是否可以输入小数分割符(对于形如：2.这样的会被格式化成2)
            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (allowDecimalSeparator && keyInput.Equals(decimalSeparator))
                {
                    // Typing '.' into an empty box first sets "0", so the separator lands after it
                    // as "0.".
                    if (Text.Length == 0)
                    {
                        Text = "0";
                        SelectionStart = Text.Length;
                    }
                }
                else if (allowNegativeSign && keyInput.Equals(negativeSign))
                {
                    //不处理输入负号的情况,而由预处理函数处理格式
                }
                else if (e.KeyChar == '\b') //for backspaces
                {
                    //允许输入退格删除键
                }
                else if (allowSpace && e.KeyChar == ' ')
                {
                    //允许输入空格
                }
                else if (e.KeyChar == (char)Keys.Enter)
                {
                    //允许输入回车
                }
                else
                {
                    //其他正在处理键入的按键不会显示在文本框中
                    e.Handled = true;
                }
            }
        }


        private bool allowDecimalSeparator = true;
        private PELLABEX.Entity.KeyboardType _keyboardType = KeyboardType.NumericKeyboard;
        /// <summary>
        /// The digit limit that OnTextChanged enforces after the first '.'.
        /// </summary>
        int maxDecimalDigit = 2;

        //小数点后最大位数
        public int MaxDecimalDigit
        {
            get { return maxDecimalDigit; }
            set { maxDecimalDigit = value; }
        }

        /// <summary>
        /// A failed parse leaves 0, so "", "-" and "1.5" all read as 0.
        /// </summary>
        public long LongValue
        {
            get
            {
                long result;
                long.TryParse(this.Text, out result);
                return result;
            }
        }

        /// <summary>
        /// Text outside the int range also reads 0 here, because TryParse fails on overflow.
        /// </summary>
        public int IntegerValue
        {
            get
            {
                int result;
                int.TryParse(this.Text, out result);
                return result;
            }
        }

        public decimal DecimalValue
        {
            get
            {
                decimal result;
                decimal.TryParse(this.Text, out result);
                return result;
            }
        }

        public bool AllowSpace
        {
            get { return allowSpace; }
            set { allowSpace = value; }
        }

        public bool AllowNegativeSign
        {
            get { return allowNegativeSign; }
            set { allowNegativeSign = value; }
        }

        public bool AllowDecimalSeparator
        {
            get { return allowDecimalSeparator; }
            set { allowDecimalSeparator = value; }
        }

        /// <summary>
        /// Empty text returns 0 at once. Any other text that fails to parse also gives 0.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                if (Text == "")
                {
                    return 0;
                }
                else
                {
                    double result;
                    double.TryParse(this.Text, out result);
                    return result;
                }
            }
        }

        /// <summary>
        /// No member assigns it, so it always reads NumericKeyboard.
        /// </summary>
        public KeyboardType Keyboard
        {
            get { return _keyboardType; }
            private set
            {
                _keyboardType = value;
            }
        }

        /// <summary>
        /// Looks up a top-level window by the class name "IPTip_Main_Window" and sends it a message
        /// if one exists. If no such window is found, focus works as normal.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            IntPtr hWnd = WindowsAPI.FindWindow("IPTip_Main_Window", null);
            if (hWnd != IntPtr.Zero)
            {
                WindowsAPI.SendMessage(hWnd, 0x0112, 0xF060, 0);
            }
        }
    }

    /// <summary>
    /// Carries the trimmed text for OnEnterClick and OnValueChanged. The value cannot change after
    /// construction.
    /// </summary>
    public class EnterEventArg : EventArgs
    {
        readonly string _value;

        public EnterEventArg(string value)
        {
            _value = value;
        }

        public string Value { get { return _value; } }
    }
}
