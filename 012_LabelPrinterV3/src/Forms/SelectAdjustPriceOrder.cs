/*
 * Lists the store's adjust price tickets through ProductPriceLabelUtils. Once one is accepted, it
 * loads that ticket's detail lines by ticket id and pairs them with the ticket.
 */
using System;
using System.Collections.Generic;
using LabelPrinterV3.Utils;
using PELLABEX.Core;
using PELLABEX.Entity.AdjustPrice;

namespace LabelPrinterV3.Forms
{
    /// <summary>
    /// 调价单: the store's adjust price tickets; OK hands the chosen ticket with its lines on as
    /// Tuple&lt;AdjustPriceTicketResponse, List&lt;AdjustPriceTicketDetailResponse&gt;&gt;.
    /// </summary>
    public class SelectAdjustPriceOrder : TicketSelectForm<AdjustPriceTicketResponse>
    {
        /// <summary>
        /// Assigned after the base constructor has already called Columns(), so it is read only
        /// later, by QueryTickets when the dialog loads.
        /// </summary>
        private readonly string storeId;

        public SelectAdjustPriceOrder(string storeId, Action<TransparentEventArgs> onSelected) : base("调价单", onSelected)
        {
            this.storeId = storeId;
        }

        protected override IEnumerable<KeyValuePair<string, string>> Columns()
        {
            yield return new KeyValuePair<string, string>("Sn", "单号");
            // Column keys are property names on AdjustPriceTicketResponse.
            yield return new KeyValuePair<string, string>("ValidDate", "生效日期");
            yield return new KeyValuePair<string, string>("SetMan", "制单人");
            yield return new KeyValuePair<string, string>("SetDate", "制单日期");
            yield return new KeyValuePair<string, string>("Memo", "备注");
        }

        protected override Tuple<bool, string, List<AdjustPriceTicketResponse>> QueryTickets()
        {
            // The query's success flag, message and list pass to the base dialog unchanged.
            return ProductPriceLabelUtils.AdjustPriceTicketList(storeId);
        }

        protected override Tuple<bool, string, object> LoadResult(AdjustPriceTicketResponse ticket)
        {
            var result = ProductPriceLabelUtils.AdjustPriceTicketDetailList(ticket.Id);
            // Only the success flag is checked; a null list that comes back with success becomes
            // an empty list below.
            if (!result.Item1)
            {
                return new Tuple<bool, string, object>(false, result.Item2, null);
            }
            var details = result.Item3 ?? new List<AdjustPriceTicketDetailResponse>();
            return new Tuple<bool, string, object>(true, result.Item2, new Tuple<AdjustPriceTicketResponse, List<AdjustPriceTicketDetailResponse>>(ticket, details));
        }
    }
}
