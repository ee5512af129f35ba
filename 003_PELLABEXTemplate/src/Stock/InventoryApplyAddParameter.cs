/*
 * Shows an inventory-count request ticket and saves new ones. RefreshUi passes the header and, for
 * an existing ticket, a background detail query to the shared LoadLines, which fills the editor.
 * The editor's save button then reaches OnSave, which adds the worker number and submits the
 * ticket as a new one.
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
    /// 盘点申请单的新增、修改与查看
    /// </summary>
    public class InventoryApplyAddParameter : StockTicketParameter<InventoryApplyListParameter>
    {
        public InventoryApplyAddParameter() : base("盘点申请单")
        {
            editor.PriceAuth = "costprice";
        }

        /// <summary>
        /// 新增(data 为空)或查看盘点申请单
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, InventoryApplyLists data)
        {
            _aduq = aduq;
            // An existing ticket always opens read-only, whatever aduq says. A new ticket gets no
            // query, so the editor starts empty and editable.
            LoadLines(data?.No, null, data?.Description, data != null, data == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.InventoryApplyDetail(data.Id, 1, 1000);
                var lines = res.Item4?.ListData?.Select(StockTicketLine.FromDictionary).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        protected override void OnSave(Dictionary<string, object> ticket)
        {
            ticket["setMan"] = Global.Instance.Worker?.No;
            Submit(() => StockUtils.Instance.InventoryApplyAdd(ticket));
        }
    }
}
