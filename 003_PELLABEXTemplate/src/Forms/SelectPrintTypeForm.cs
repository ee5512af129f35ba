/*
 * Lists the ticket kinds handed to RefreshUi and, on OK or a double-click, prints the chosen one
 * for the stored order on a background task, then answers with that ticket. RefreshUi must run
 * first, because without an order OK only shows a toast.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Reprint of a sale when several ticket kinds are set up: the cashier picks one and this
    /// dialog prints it, as the reprint does directly when there is only one kind.
    /// </summary>
    public class SelectPrintTypeForm : TemplateDialogForm
    {
        private readonly ListBox lstTickets = new ListBox();
        private List<PrinterTicket> _tickets = new List<PrinterTicket>();
        private OrderObject _order;

        public SelectPrintTypeForm()
        {
            Name = "SelectPrintTypeForm";
            lblTitle.Text = "选择打印单据";
            lstTickets.Dock = DockStyle.Fill;
            lstTickets.DoubleClick += (s, e) => OnOkClick();
            bodyPanel.Controls.Add(lstTickets);
        }

        public void RefreshUi(OrderObject order, List<PrinterTicket> printerTicketList)
        {
            _order = order;
            // A null list counts as empty, so the list stays blank and OK shows the toast.
            _tickets = printerTicketList ?? new List<PrinterTicket>();
            lstTickets.Items.Clear();
            foreach (var ticket in _tickets)
            {
                lstTickets.Items.Add($"{ticket.PrintTicket}  {ticket.PrinterName}");
            }
            if (lstTickets.Items.Count > 0)
            {
                // The first entry is preselected, so pressing OK without clicking prints the first
                // ticket.
                lstTickets.SelectedIndex = 0;
            }
        }

        protected override void OnOkClick()
        {
            if (lstTickets.SelectedIndex < 0 || _order == null)
            {
                ShowToastNotify(this, "请选择打印单据");
                return;
            }
            // List positions match _tickets because the items were added in the same order.
            var ticket = _tickets[lstTickets.SelectedIndex];
            // A local copy means the background print keeps this order even if RefreshUi replaces
            // _order later.
            var order = _order;
            Task.Factory.StartNew(() => OrderUtils.Instance.PrintTicket(ticket, order));
            // The answer goes back at once and does not wait for the print to finish.
            Answer(TransparentAction.OK, ticket);
        }
    }
}
