/*
 * Declares the event delegate and its argument type used to ask a handler to print a ticket. The
 * handler receives the sender and a PrinterTicketEventArgs whose Ticket is set once in the
 * constructor.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Utils;
using System.Windows.Forms;
using PELLABEX.NUI.Adapter;
using DevComponents.DotNetBar.Metro;
using System.Web.UI.WebControls;
using NPoco;
using System.IO.Ports;


namespace PELLABEX.Template.Forms
{
    public delegate void PrinterTicketEventHandler(object sender, PrinterTicketEventArgs e);

    /// <summary>
    /// The ticket a PrinterTicketEventHandler is asked to print.
    /// </summary>
    public class PrinterTicketEventArgs : System.EventArgs
    {
        public PrinterTicketEventArgs(PrinterTicket ticket)
        {
            Ticket = ticket;
        }

        /// <summary>
        /// Get-only, so a handler cannot swap the ticket for another one.
        /// </summary>
        public PrinterTicket Ticket { get; }
    }
}
