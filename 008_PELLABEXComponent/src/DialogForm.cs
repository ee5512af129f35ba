using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The message and confirm dialog the screens show through ShowAlert and ShowConfirm. It is
    /// DialogForm2 under the name the callers use.
    /// </summary>
    public class DialogForm : DialogForm2
    {
        public DialogForm(string title, string content, MessageBoxButtons buttons, bool showTitle = true)
            : base(title, content, buttons, showTitle)
        {
        }
    }
}
