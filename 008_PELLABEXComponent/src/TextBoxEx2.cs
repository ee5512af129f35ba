using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The text box of the forms: a TextBoxX whose text and background colours follow the theme
    /// and that tells the key hooks whether shortcut keys may fire while it has the focus.
    /// </summary>
    [ToolboxItem(true)]
    public class TextBoxEx2 : TextBoxX
    {
        private Color _textForeColor = Color.Empty;

        private Color _backgroundColor = Color.Empty;

        public TextBoxEx2()
        {
        }

        public TextBoxEx2(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// False keeps shortcut keys from firing while this box has the focus.
        /// </summary>
        public bool IsShortcutEnable { get; set; }

        /// <summary>
        /// Whether the box is the cashier's goods search box.
        /// </summary>
        public bool IsCarshier { get; set; }

        public bool CheckValidation { get; set; }

        /// <summary>
        /// The control the box enters its text for.
        /// </summary>
        public Control owner { get; set; }

        /// <summary>
        /// The text colour; Color.Empty keeps ForeColor as it is.
        /// </summary>
        public Color TextForeColor
        {
            get { return _textForeColor; }
            set
            {
                _textForeColor = value;
                if (!value.IsEmpty)
                {
                    ForeColor = value;
                }
            }
        }

        /// <summary>
        /// The background colour; Color.Empty keeps BackColor as it is.
        /// </summary>
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                _backgroundColor = value;
                if (!value.IsEmpty)
                {
                    BackColor = value;
                }
            }
        }
    }
}
