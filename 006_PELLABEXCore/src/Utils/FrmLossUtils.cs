using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Core.Order;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 报损: the loss report the cashier builds on the till screen, kept as a draft file until it
    /// is sent to the back office as a stock-out ticket.
    /// </summary>
    public class FrmLossUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly FrmLossUtils _instance = new FrmLossUtils();
        private readonly OrderDraftFile _draft = new OrderDraftFile("frmloss");

        public static FrmLossUtils Instance => _instance;

        /// <summary>
        /// Whether the store has products whose stock it manages.
        /// </summary>
        public bool Init()
        {
            return OrderDraftFile.HasStockProducts();
        }

        /// <summary>
        /// 暂存报损单; true when it could not be saved.
        /// </summary>
        public bool WriteFrmLossOrderFile(string orderId, string json)
        {
            return _draft.Write(orderId, json);
        }

        public OrderObject ReloadFrmLossFile()
        {
            return _draft.Read();
        }

        /// <summary>
        /// 生成报损单: (success, message, ticket number). The draft is dropped once the back office
        /// has the ticket.
        /// </summary>
        public Tuple<bool, string, string> GenerateFrmLoss(OrderObject order)
        {
            if (order?.Items == null || order.Items.Count == 0)
            {
                return new Tuple<bool, string, string>(false, "报损单没有商品", null);
            }
            var result = ApiCallUtils.Call<Dictionary<string, object>>("生成报损单", "stock.loss.add", new Dictionary<string, object>
            {
                { "storeId", Global.Instance.Authc?.StoreId },
                { "workerNo", Global.Instance.Worker?.No },
                { "clientId", order.Id },
                { "remark", order.Remark },
                { "lossReason", order.LossReason },
                { "details", order.Items.Select(x => new Dictionary<string, object>
                    {
                        { "productId", x.ProductId }, { "specId", x.SpecId }, { "quantity", x.Quantity }, { "price", x.Price }, { "amount", x.Amount }
                    }).ToList() }
            });
            if (!result.Item1)
            {
                return new Tuple<bool, string, string>(false, result.Item3, null);
            }
            _draft.Clear();
            var ticketNo = result.Item4 != null && result.Item4.TryGetValue("ticketNo", out var no) ? no?.ToString() : null;
            return new Tuple<bool, string, string>(true, result.Item3, ticketNo);
        }
    }
}
