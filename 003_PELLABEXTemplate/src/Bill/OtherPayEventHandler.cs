/*
 * Declares the delegate type for handlers of other-pay-mode events, which receive the sending
 * object and an OtherPayModeEventArgs instance describing the chosen mode.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Assistant;
using PELLABEX.Template.Business;
using PELLABEX.Template.Utils;
using PELLABEX.BarcodeScale;
using PELLABEX.Payment;
using PELLABEX.Template.Forms;
using System.Windows.Forms;

// ReSharper disable ExpressionIsAlwaysNull
namespace PELLABEX.Template.Bill
{
    public delegate void OtherPayEventHandler(object sender, OtherPayModeEventArgs e);
}
