using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.Common;
using PELLABEX.Common.Logging;
using PELLABEX.Component.Dialog;
using PELLABEX.Component.Extension;
using PELLABEX.Core;
using PELLABEX.Core.SQLite;
using PELLABEX.Core.Exchange;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Assistant;
using PELLABEX.Template.Bill.Finance;
using PELLABEX.Template.Business;
using PELLABEX.Template.Service;
using PELLABEX.NUI.XP;
using PELLABEX.Template.Common;
using PELLABEX.Template.Finance;
using PELLABEX.Template.Manager;
using PELLABEX.Template.UIAdapter;
using PELLABEX.Template.Utils;
using PELLABEX.BarcodeScale;
using PELLABEX.Payment;
using PELLABEX.Template.Forms;
using JHF.NBWebSocket;
using JHFPay;
using System.Windows.Forms;
using PELLABEX.Payment.Wechat;
using PELLABEX.Util.Json;

// ReSharper disable ExpressionIsAlwaysNull
namespace PELLABEX.Template.Bill
{
    /// <summary>
    /// Standard event signature; subscribers receive the sender plus OtherPayModeEventArgs with the
    /// other pay mode's details.
    /// </summary>
    public delegate void OtherPayEventHandler(object sender, OtherPayModeEventArgs e);
}
