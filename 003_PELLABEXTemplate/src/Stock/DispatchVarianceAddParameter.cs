/*
 * View of a dispatch variance ticket on the shared stock ticket form. RefreshUi sets the mode and
 * title, then hands LoadLines the ticket's number, warehouse and description. It also passes a
 * loader that fetches page 1 with up to 1000 lines, mapping each variance quantity and reason onto
 * the line's quantity and description and keeping the stock flags. OnSave is empty, so a save on
 * this form sends nothing.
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
    /// 配送差异单的新增、修改与查看
    /// </summary>
    public class DispatchVarianceAddParameter : StockTicketParameter<DispatchVarianceListParameter>
    {
        public DispatchVarianceAddParameter() : base("配送差异单")
        {
        }

        /// <summary>
        /// 查看配送差异单：明细的数量为差异数量，备注为差异原因
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, DispatchVarianceTypeEnum ticketType, DispatchVarianceLists entity)
        {
            _aduq = aduq;
            reportTopControl.Title = ticketType.Name();
            // The fourth argument is always true here, whatever aduq is, whereas the request form
            // passes true only in Detail mode. A null entity gives a null loader, so no lines are
            // fetched.
            LoadLines(entity?.No, entity?.WarehouseId, entity?.Description, true, entity == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.DispatchVarianceDetail(entity.Id, 1, 1000);
                var lines = res.Item4?.ListData?.Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId, ProductNo = x.ProductNo, ProductName = x.ProductName, SpecId = x.SpecId, SpecName = x.SpecName,
                    UnitId = x.UnitId, UnitName = x.UnitName, Quantity = x.DifferenceQuantity, Price = x.Price,
                    StockFlag = x.StockFlag, BatchStockFlag = x.BatchStockFlag, Description = x.DifferenceReason
                }).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        /// <summary>
        /// 差异单只能查看，没有保存
        /// </summary>
        protected override void OnSave(Dictionary<string, object> ticket)
        {
        }
    }
}
