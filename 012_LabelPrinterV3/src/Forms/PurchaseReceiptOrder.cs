/*
 * Fills the base dialog's ticket list from a cloud query covering the last 30 days. When a receipt
 * is accepted, a second query fetches its lines and pairs them with the receipt.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity.AdjustPrice;

namespace LabelPrinterV3.Forms
{
    /// <summary>
    /// 引入收货单: the store's purchase receipts of the last 30 days from the cloud; OK hands the
    /// chosen receipt with its lines on as Tuple&lt;PurchaseReceiptTicketResponse,
    /// List&lt;PurchaseReceiptTicketDetailResponse&gt;&gt;.
    /// </summary>
    public class PurchaseReceiptOrder : TicketSelectForm<PurchaseReceiptTicketResponse>
    {
        public PurchaseReceiptOrder(Action<TransparentEventArgs> onSelected) : base("引入收货单", onSelected)
        {
        }

        protected override IEnumerable<KeyValuePair<string, string>> Columns()
        {
            // Each key must match a property name on PurchaseReceiptTicketResponse, because the
            // grid binds columns by name.
            yield return new KeyValuePair<string, string>("Sn", "单号");
            yield return new KeyValuePair<string, string>("SetMan", "制单人");
            yield return new KeyValuePair<string, string>("SetDate", "制单日期");
            yield return new KeyValuePair<string, string>("CheckUser", "审核人");
        }

        protected override Tuple<bool, string, List<PurchaseReceiptTicketResponse>> QueryTickets()
        {
            // Without a logged-in session the store id is null and is passed to the query as null.
            var storeId = Global.Instance.Authc == null ? null : Global.Instance.Authc.StoreId;
            var end = DateTime.Now;
            // The window spans whole days: run at any time on the 31st, it asks from the 1st at
            // 00:00:00 to the 31st at 23:59:59.
            var result = PurchaseReceiptUtils.TicketList(storeId, null, null, null, null, -1, 1, 200,
                end.AddDays(-30).ToString("yyyy-MM-dd 00:00:00"), end.ToString("yyyy-MM-dd 23:59:59"));
            return new Tuple<bool, string, List<PurchaseReceiptTicketResponse>>(result.Item1, result.Item2, result.Item3 == null ? null : result.Item3.ListData);
        }

        protected override Tuple<bool, string, object> LoadResult(PurchaseReceiptTicketResponse ticket)
        {
            var result = PurchaseReceiptUtils.TicketDetailList(ticket.Id);
            // A null payload counts as failure too, and the query's message is shown in the
            // dialog.
            if (!result.Item1 || result.Item3 == null)
            {
                return new Tuple<bool, string, object>(false, result.Item2, null);
            }
            // A receipt with no lines still succeeds and hands on an empty list.
            var details = result.Item3.ListData ?? new List<PurchaseReceiptTicketDetailResponse>();
            return new Tuple<bool, string, object>(true, result.Item2, new Tuple<PurchaseReceiptTicketResponse, List<PurchaseReceiptTicketDetailResponse>>(ticket, details));
        }
    }
}
