/*
 * Lists the store's price label tickets. Once one is accepted, it loads that ticket's detail lines
 * by its id and pairs them with the ticket.
 */
using System;
using System.Collections.Generic;
using LabelPrinterV3.Utils;
using PELLABEX.Core;
using PELLABEX.Entity.AdjustPrice;

namespace LabelPrinterV3.Forms
{
    /// <summary>
    /// 标价签单: the store's price label tickets; OK hands the chosen ticket with its lines on as
    /// Tuple&lt;ProductPriceLabelTicketResponse, List&lt;ProductPriceLabelTicketDetailResponse&gt;&gt;.
    /// </summary>
    public class SelectProductPriceLabelForm : TicketSelectForm<ProductPriceLabelTicketResponse>
    {
        /// <summary>
        /// Used only by QueryTickets; the detail query goes by ticket id alone.
        /// </summary>
        private readonly string storeId;

        public SelectProductPriceLabelForm(string storeId, Action<TransparentEventArgs> onSelected) : base("标价签单", onSelected)
        {
            this.storeId = storeId;
        }

        protected override IEnumerable<KeyValuePair<string, string>> Columns()
        {
            // This ticket type is keyed by No rather than Sn, and the grid binds each column by
            // property name.
            yield return new KeyValuePair<string, string>("No", "单号");
            yield return new KeyValuePair<string, string>("StoreName", "门店");
            yield return new KeyValuePair<string, string>("SetMan", "制单人");
            yield return new KeyValuePair<string, string>("SetDate", "制单日期");
            yield return new KeyValuePair<string, string>("PrintNum", "打印次数");
        }

        protected override Tuple<bool, string, List<ProductPriceLabelTicketResponse>> QueryTickets()
        {
            // The result passes through as returned, so its failure message is what the dialog
            // shows.
            return ProductPriceLabelUtils.TicketList(storeId);
        }

        protected override Tuple<bool, string, object> LoadResult(ProductPriceLabelTicketResponse ticket)
        {
            var result = ProductPriceLabelUtils.TicketDetailList(ticket.Id);
            // On failure the dialog stays open showing the message; on success a null list becomes
            // empty.
            if (!result.Item1)
            {
                return new Tuple<bool, string, object>(false, result.Item2, null);
            }
            var details = result.Item3 ?? new List<ProductPriceLabelTicketDetailResponse>();
            return new Tuple<bool, string, object>(true, result.Item2, new Tuple<ProductPriceLabelTicketResponse, List<ProductPriceLabelTicketDetailResponse>>(ticket, details));
        }
    }
}
