/*
 * Shows, creates and edits other inbound and outbound stock tickets. One screen serves both kinds,
 * told apart by the ticket type passed to RefreshUi. That type sets the title, chooses the detail,
 * add and edit calls through OutFlag, and is written into the saved ticket as its integer value.
 * An Update with a stored ticket is saved as an edit carrying that ticket's id and number;
 * anything else is saved as a new ticket stamped with the worker number.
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
    /// 其他出入库单的新增、修改与查看
    /// </summary>
    public class OtherStorageAddParameter : StockTicketParameter<OtherStorageListParameter>
    {
        public OtherStorageAddParameter() : base("其他出入库单")
        {
            editor.PriceAuth = "costprice";
        }

        private OtherStorageTypeEnum _ticketType;
        private OtherStorageTicketLists _ticket;

        private bool OutFlag
        {
            get { return _ticketType == OtherStorageTypeEnum.其他出库; }
        }

        /// <summary>
        /// 新增(entity 为空)、修改或查看其他入库/出库单
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, OtherStorageTypeEnum ticketType, OtherStorageTicketLists entity)
        {
            _aduq = aduq;
            _ticketType = ticketType;
            _ticket = entity;
            reportTopControl.Title = ticketType.Name();
            // The flag is read into a local so the background detail query uses the type from this
            // call, not whatever the field holds when the query runs.
            var outFlag = OutFlag;
            LoadLines(entity?.No, null, entity?.Description, aduq == ADUQEnum.Query, entity == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.OtherStorageTicketDetail(entity.Id, outFlag, 1, 1000);
                var lines = res.Item4?.ListData?.Select(StockTicketLine.FromDictionary).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        protected override void OnSave(Dictionary<string, object> ticket)
        {
            var outFlag = OutFlag;
            ticket["type"] = (int)_ticketType;
            if (_aduq == ADUQEnum.Update && _ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["no"] = _ticket.No;
                Submit(() => StockUtils.Instance.OtherStorageTicketEdit(ticket, outFlag));
            }
            else
            {
                ticket["setMan"] = Global.Instance.Worker?.No;
                Submit(() => StockUtils.Instance.OtherStorageTicketAdd(ticket, outFlag));
            }
        }
    }
}
