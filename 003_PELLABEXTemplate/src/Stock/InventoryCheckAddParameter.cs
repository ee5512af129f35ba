/*
 * Shows, creates and edits inventory-count tickets. RefreshUi keeps the passed ticket in _ticket
 * and loads its lines in the background through LoadLines. OnSave later reads _aduq and _ticket to
 * choose between editing that ticket and adding a new one, so RefreshUi must run before the
 * editor's save button is used.
 */
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Entity.Stock;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 盘点单的新增、修改与查看
    /// </summary>
    public class InventoryCheckAddParameter : StockTicketParameter<InventoryCheckListParameter>
    {
        public InventoryCheckAddParameter() : base("盘点单")
        {
            editor.PriceAuth = "costprice";
        }

        /// <summary>
        /// Holds the ticket passed to the last RefreshUi, or null for a new one. An edit takes its
        /// id and number from here when it is saved.
        /// </summary>
        private InventoryCheckLists _ticket;

        /// <summary>
        /// 新增(data 为空)、修改或查看盘点单
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, InventoryCheckLists data)
        {
            _aduq = aduq;
            _ticket = data;
            LoadLines(data?.No, null, data?.Description, aduq == ADUQEnum.Query, data == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.InventoryCheckDetail(data.Id, 1, 1000);
                // Lines are copied field by field, so StockFlag and BatchStockFlag stay 0 on the
                // loaded lines.
                var lines = res.Item4?.ListData?.Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId, ProductNo = x.ProductNo, ProductName = x.ProductName, SpecId = x.SpecId, SpecName = x.SpecName,
                    UnitId = x.UnitId, UnitName = x.UnitName, Quantity = x.Quantity, Price = x.Price, Description = x.Description
                }).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        protected override void OnSave(Dictionary<string, object> ticket)
        {
            // An Update with no stored ticket falls through to the add branch.
            if (_aduq == ADUQEnum.Update && _ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["no"] = _ticket.No;
                Submit(() => StockUtils.Instance.InventoryCheckEdit(ticket));
            }
            else
            {
                ticket["setMan"] = Global.Instance.Worker?.No;
                Submit(() => StockUtils.Instance.InventoryCheckAdd(ticket));
            }
        }
    }
}
