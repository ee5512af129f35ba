using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Picks the received delivery ticket that a purchase return refers to ("DO"): the
    /// delivery ticket picker, opened on headquarters deliveries.
    /// </summary>
    public class SelectPurchaseTicketForm : SelectDispatchTicketForm
    {
        public SelectPurchaseTicketForm()
        {
            Name = "SelectPurchaseTicketForm";
        }

        public void RefreshUi(QuotePurchaseTicketTypeEnum ticketType)
        {
            RefreshUi(QuoteTicketTypeEnum.DispatchOrder);
        }
    }
}
