/*
 * Lists promotion tickets from the local cache. When one is accepted, it reads the ticket's
 * promoted specs from the local database and keeps those store products whose SpecId is among
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace LabelPrinterV3.Forms
{
    /// <summary>
    /// 引入促销单: the promotion tickets held locally; OK hands the chosen ticket on with the
    /// store's goods it lists by spec, as Tuple&lt;PromotionTicket, List&lt;ProductExt&gt;&gt;.
    /// </summary>
    public class SelectPromotionTicket : TicketSelectForm<PromotionTicket>
    {
        private readonly string storeId;

        public SelectPromotionTicket(string storeId, Action<TransparentEventArgs> onSelected) : base("引入促销单", onSelected)
        {
            this.storeId = storeId;
        }

        protected override IEnumerable<KeyValuePair<string, string>> Columns()
        {
            yield return new KeyValuePair<string, string>("Sn", "促销单号");
            yield return new KeyValuePair<string, string>("ScheduleName", "档期");
            yield return new KeyValuePair<string, string>("StartDate", "开始日期");
            yield return new KeyValuePair<string, string>("EndDate", "结束日期");
        }

        protected override Tuple<bool, string, List<PromotionTicket>> QueryTickets()
        {
            // The cache read is always reported as success; a null cache list shows as an empty
            // grid.
            return new Tuple<bool, string, List<PromotionTicket>>(true, string.Empty, DataCacheManager.CachePromotionTicket());
        }

        protected override Tuple<bool, string, object> LoadResult(PromotionTicket ticket)
        {
            List<PromotionProduct> promotionProducts;
            // The database is opened and read under the shared sync lock, so this read is
            // serialized with other code that takes that lock.
            lock (Global.Instance.SyncLock)
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    // @0 is NPoco's positional parameter, filled with the ticket id.
                    promotionProducts = db.Fetch<PromotionProduct>("select * from pos_promotion_product where promotionId = @0", ticket.Id);
                }
            }
            var products = StoreProductUtils.Instance.GetStoreProductList(storeId);
            if (!products.Item1)
            {
                // The store product query's own message is replaced with this fixed text.
                return new Tuple<bool, string, object>(false, "获取商品失败", null);
            }
            // Duplicate spec ids collapse in the set. Each matching store product is kept once, in
            // store list order, and promoted specs with no store product drop out.
            var specIds = new HashSet<string>(promotionProducts.Select(x => x.SpecId));
            var result = products.Item3.Where(x => specIds.Contains(x.SpecId)).ToList();
            return new Tuple<bool, string, object>(true, string.Empty, new Tuple<PromotionTicket, List<ProductExt>>(ticket, result));
        }
    }
}
