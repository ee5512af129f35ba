/*
 * Thin wrappers that choose an operation name and a label from outFlag and pass the ticket or a
 * paging request to StockCall, which produces the result tuple. One outFlag test chooses both the
 * in-storage or out-storage operation and its matching label, so the two always stay paired.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    public partial class StockUtils
    {
        #region 其他入库/其他出库单据

        /// <summary>
        /// 新增其他入库单(outFlag 为真时为其他出库单)
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> OtherStorageTicketAdd(Dictionary<string, object> ticket, bool outFlag)
        {
            // The caller's ticket dictionary goes straight to StockCall. With outFlag true the
            // out-ticket operation is used, and with false the in-ticket one.
            return StockCall<Dictionary<string, object>>(ApiType.ITEM, outFlag ? "other.storage.out.ticket.add" : "other.storage.ticket.add", ticket, outFlag ? "新增其他出库单" : "新增其他入库单");
        }

        /// <summary>
        /// 修改其他入库单(outFlag 为真时为其他出库单)
        /// </summary>
        public Tuple<bool, int, string, Dictionary<string, object>> OtherStorageTicketEdit(Dictionary<string, object> ticket, bool outFlag)
        {
            return StockCall<Dictionary<string, object>>(ApiType.ITEM, outFlag ? "other.storage.out.ticket.edit" : "other.storage.ticket.edit", ticket, outFlag ? "修改其他出库单" : "修改其他入库单");
        }

        /// <summary>
        /// 其他入库单明细(outFlag 为真时为其他出库单)
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<Dictionary<string, object>>> OtherStorageTicketDetail(string ticketId, bool outFlag, int pageNumber, int pageSize)
        {
            // ticketId, pageNumber and pageSize are put into a new dictionary under these exact
            // keys. Unlike the add and edit calls, no dictionary from the caller is passed on.
            var reqDic = new Dictionary<string, object> { ["ticketId"] = ticketId, ["pageNumber"] = pageNumber, ["pageSize"] = pageSize };
            return StockCall<BasePagerResponseData<Dictionary<string, object>>>(ApiType.ITEM, outFlag ? "other.storage.out.ticket.detail" : "other.storage.ticket.detail", reqDic, outFlag ? "其他出库单明细查询" : "其他入库单明细查询");
        }

        #endregion

        /// <summary>
        /// 盘点申请单明细
        /// </summary>
        public Tuple<bool, int, string, BasePagerResponseData<Dictionary<string, object>>> InventoryApplyDetail(string ticketId, int pageNumber, int pageSize)
        {
            var reqDic = new Dictionary<string, object> { ["ticketId"] = ticketId, ["pageNumber"] = pageNumber, ["pageSize"] = pageSize };
            // This query goes to ApiType.JAVA, while every other call in this file uses
            // ApiType.ITEM.
            return StockCall<BasePagerResponseData<Dictionary<string, object>>>(ApiType.JAVA, "inventory.apply.detail", reqDic, "盘点申请单明细查询");
        }
    }
}
