using BarTender;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component.Dialog;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Forms.Setting;
using PELLABEX.Template.Manager;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Utils;
using JHF.Device.Scan;
using System.Windows.Forms;
using BarTender;
using JHF.NBWebSocket.Enity;
using JHF.NBWebSocket;
using PELLABEX.NUI.Adapter;
using DevComponents.DotNetBar.Metro;
using System.Web.UI.WebControls;
using PELLABEX.Printer.Driver.hiprint;
using PELLABEX.Printer.Driver;
using ESC.JATE.ToolsNSX;
using PELLABEX.Printer.Driver.JATE;
using NPoco;
using NPOIExtend;
using ThoughtWorks.QRCode.Codec.Data;
using ThoughtWorks.QRCode.Codec;
using PELLABEX.Common.JSON;
using System.IO.Ports;
using PELLABEX.Util.Json;
using PELLABEX.Template.Manager.Newhireplugin;
using PELLABEX.Template.Forms.PrinterSetting;
using PELLABEX.Template.Common;


namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Standard event signature; handlers receive the sender and PrinterTicketEventArgs describing
    /// the ticket to print.
    /// </summary>
    public delegate void PrinterTicketEventHandler(object sender, PrinterTicketEventArgs e);
}
