/*
 * Holds a class-wide NLog logger and a helper that puts a given string into the form's memo text
 * box.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using PELLABEX.Common.Utils;
using PELLABEX.Common;

namespace PELLABEX.Template.Forms
{
    public partial class ShiftOverForm : BaseForm
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the form.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Replaces any text already in the memo box rather than appending to it.
        /// </summary>
        private void SetMemoText(string args)
        {
            txtMemo.Text = args;
        }
    }
}
