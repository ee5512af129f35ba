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
    /// 要货单的新增、修改与查看
    /// </summary>
    public class AskGoodsAddParameter : StockTicketParameter<AskGoodsListParameter>
    {
        public AskGoodsAddParameter() : base("要货单")
        {
        }

        private AskGoodsTypeEnum _askType;
        private DispatchAskgoodsTicketLists _ticket;

        /// <summary>
        /// 新增(entity 为空)、修改或查看要货单
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, AskGoodsTypeEnum askType, DispatchAskgoodsTicketLists entity)
        {
            _aduq = aduq;
            _askType = askType;
            _ticket = entity;
            reportTopControl.Title = askType.Name() + "要货单";
            LoadLines(entity?.No, null, entity?.Description, aduq == ADUQEnum.Detail, entity == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.DispatchAskgoodsTicketDetail(entity.Id, 1, 1000);
                var lines = res.Item4?.ListData?.Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId, ProductNo = x.ProductNo, ProductName = x.ProductName, SpecId = x.SpecId, SpecName = x.SpecName,
                    UnitId = x.UnitId, UnitName = x.UnitName, Quantity = x.AskQuantity, Price = x.Price
                }).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        protected override void OnSave(Dictionary<string, object> ticket)
        {
            // The same type code the list asks by: DD for a store-to-store request, DY for every other.
            ticket["type"] = _askType == AskGoodsTypeEnum.dy ? "DD" : "DY";
            foreach (var detail in (IEnumerable<Dictionary<string, object>>)ticket["detailList"])
            {
                detail["askQuantity"] = detail["quantity"];
            }
            if (_aduq == ADUQEnum.Edit && _ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["no"] = _ticket.No;
                Submit(() => StockUtils.Instance.DispatchAskgoodsTicketEdit(ticket));
            }
            else
            {
                ticket["setMan"] = Global.Instance.Worker?.No;
                Submit(() => StockUtils.Instance.DispatchAskgoodsTicketAdd(ticket));
            }
        }
    }
}
