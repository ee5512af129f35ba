using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NLog;
using NPoco;
using PELLABEX.Entity;

namespace PELLABEX.Common
{
    /// <summary>
    /// 内存缓存：各类基础资料从本地库读入后按数据类型保存；同一类型在不同的 DataCacheEnum 名下共用一份
    /// </summary>
    public class DataCacheManager
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly ConcurrentDictionary<Type, IList> _caches = new ConcurrentDictionary<Type, IList>();
        private static readonly object _productLock = new object();

        /// <summary>
        /// 商品缓存已经加载完成
        /// </summary>
        public static bool ProductCacheIsOk { get; private set; }

        /// <summary>
        /// 需要刷新库存数量
        /// </summary>
        public static bool IsRefreshStockQuantity { get; set; }

        /// <summary>
        /// 当前订单中的商品条码，刷新库存时只刷新这些商品
        /// </summary>
        public static List<string> OrderBarcodes { get; set; } = new List<string>();

        /// <summary>
        /// 可售商品(门店状态为正常 1 或停购 2，与品类商品数、称重选品同；未设的 0 亦然)，含规格与门店价格
        /// </summary>
        private const string PRODUCT_EXT_SQL = @"select p.`createUser`, p.`createDate`, p.`modifyUser`, p.`modifyDate`, p.`id`, p.`tenantId`, p.`categoryId`, p.`categoryPath`,
                p.`type`, p.`no`, p.`barCode`, p.`subNo`, p.`otherNo`, p.`name`, p.`english`, p.`rem`,
                p.`shortName`, p.`unitId`, p.`brandId`, p.`storageType`, p.`storageAddress`, p.`purchaseControl`, p.`purchaserCycle`, p.`validDays`,
                p.`productArea`, p.`status`, p.`spNum`, p.`batchStockFlag`, p.`weightFlag`, p.`weightWay`, p.`steelyardCode`, p.`labelPrintFlag`,
                p.`returnType`, p.`returnRate`, p.`pointValue`, p.`introduction`, p.`purchaseTax`, p.`saleTax`, p.`lyRate`, p.`allCode`,
                p.`deleteFlag`, p.`allowEditSup`, p.`quickInventoryFlag`, p.`posSellFlag`, p.`ext1`, p.`ext2`, p.`ext3`, p.`ext4`,
                p.`aiFlag`, p.`colorIds`, p.`sizeIds`, p.`extendInfo`, p.`colorSizeFlag`, p.`specNoRule`, p.`extProperty1`, p.`extProperty2`,
                p.`extProperty3`, p.`extProperty4`, sp.`supplierId`, sp.`managerType`, sp.`promotionFlag`, sp.`stockFlag`, sp.`foreDiscount`, sp.`foreGift`,
                sp.`branchPrice`, sp.`foreBargain`, sp.`pointFlag`, sp.`purPrice`, sp.`salePrice`, sp.`minPrice`, sp.`vipPrice`, sp.`vipPrice2`,
                sp.`vipPrice3`, sp.`vipPrice4`, sp.`vipPrice5`, sp.`postPrice`, sp.`batchPrice`, sp.`batchPrice2`, sp.`batchPrice3`, sp.`batchPrice4`,
                sp.`batchPrice5`, sp.`batchPrice6`, sp.`otherPrice`, sp.`mallFlag`,
                ps.specification as specName, ps.id as specId, ps.isDefault,
                pc.name as categoryName, pc.code as categoryNo, pu.name as unitName, pb.name as brandName, su.name as supplierName
            from pos_product p
            inner join pos_product_spec ps on p.id = ps.productId
            inner join pos_store_product sp on ps.id = sp.specId
            left join pos_product_unit pu on p.unitId = pu.id
            left join pos_product_category pc on p.categoryId = pc.id
            left join pos_product_brand pb on p.brandId = pb.id
            left join pos_supplier su on sp.supplierId = su.id
            where p.deleteFlag = 0 and ps.deleteFlag = 0 and sp.status in (0, 1, 2)
            order by p.categoryId, p.barCode";

        /// <summary>
        /// 取缓存；reload 为真或尚未缓存时从本地库读取
        /// </summary>
        public static List<T> GetCacheList<T>(DataCacheEnum key, bool reload = false)
        {
            IList cached;
            if (!reload && _caches.TryGetValue(typeof(T), out cached))
            {
                return (List<T>)cached;
            }
            var list = Load<T>();
            _caches[typeof(T)] = list;
            if (typeof(T) == typeof(ProductExt))
            {
                ProductCacheIsOk = true;
            }
            return list;
        }

        private static List<T> Load<T>()
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    if (typeof(T) == typeof(ProductExt))
                    {
                        // One row a spec; each carries the specs of its product (SpecList), as the spec checks read them.
                        var products = db.Fetch<ProductExt>(PRODUCT_EXT_SQL);
                        var specs = products.GroupBy(x => x.Id).ToDictionary(g => g.Key, g => g.Select(x => new ProductSpec { Id = x.SpecId, ProductId = x.Id, Specification = x.SpecName, IsDefault = x.IsDefault, SalePrice = x.SalePrice, PurPrice = x.PurPrice, MinPrice = x.MinPrice, VipPrice = x.VipPrice, PostPrice = x.PostPrice, BatchPrice = x.BatchPrice, OtherPrice = x.OtherPrice }).ToList());
                        products.ForEach(x => x.SpecList = specs[x.Id]);
                        return (List<T>)(IList)products;
                    }
                    if (typeof(T) == typeof(MakeInfo))
                    {
                        // Each option carries its category's type, single choice and colour (MakeInfo's result columns), as 做法 applies them.
                        return (List<T>)(IList)db.Fetch<MakeInfo>("select m.*, c.type as Type, c.isRadio as IsRadio, c.color as CategoryColor from pos_make_info m left join pos_make_category c on c.id = m.categoryId");
                    }
                    if (typeof(T) == typeof(PromotionEntity))
                    {
                        return (List<T>)(IList)LoadPromotions(db);
                    }
                    var table = typeof(T).GetCustomAttributes(typeof(TableNameAttribute), true).FirstOrDefault() as TableNameAttribute;
                    if (table == null)
                    {
                        logger.Warn("{0}没有对应的数据表，缓存为空", typeof(T).Name);
                        return new List<T>();
                    }
                    return db.Fetch<T>("select * from " + table.Value);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载{0}缓存异常", typeof(T).Name);
                return new List<T>();
            }
        }

        /// <summary>
        /// 促销活动：每张促销单(pos_promotion_ticket)带上按 promotionId 下载到各表的品牌、类别、商品、黑名单、组合规则与赠品
        /// </summary>
        private static List<PromotionEntity> LoadPromotions(IDatabase db)
        {
            var brands = db.Fetch<PromotionBrand>("select * from pos_promotion_brand").ToLookup(x => x.PromotionId);
            var categorys = db.Fetch<PromotionCategory>("select * from pos_promotion_category").ToLookup(x => x.PromotionId);
            var giftProducts = db.Fetch<PromotionGiftProduct>("select * from pos_promotion_gift_product").ToLookup(x => x.PromotionId);
            var mixRules = db.Fetch<PromotionMixRule>("select * from pos_promotion_mix_rule").ToLookup(x => x.PromotionId);
            var products = db.Fetch<PromotionProduct>("select * from pos_promotion_product").ToLookup(x => x.PromotionId);
            var productBlacks = db.Fetch<PromotionProductBlack>("select * from pos_promotion_product_black").ToLookup(x => x.PromotionId);
            return db.Fetch<PromotionTicket>("select * from pos_promotion_ticket").Select(t => new PromotionEntity
            {
                Id = t.Id,
                Ticket = t,
                Brands = brands[t.Id].ToList(),
                Categorys = categorys[t.Id].ToList(),
                GiftProducts = giftProducts[t.Id].ToList(),
                MixRules = mixRules[t.Id].ToList(),
                Products = products[t.Id].ToList(),
                ProductBlacks = productBlacks[t.Id].ToList()
            }).ToList();
        }

        /// <summary>
        /// 清空全部缓存
        /// </summary>
        public static void ClearData()
        {
            _caches.Clear();
            ProductCacheIsOk = false;
        }

        /// <summary>
        /// 在后台线程中重新加载商品缓存；resetFlag 为真时加载期间 ProductCacheIsOk 为假，
        /// 为假时加载期间仍使用旧的缓存
        /// </summary>
        public static void CacheProductExtSilent(bool resetFlag = true)
        {
            lock (_productLock)
            {
                if (resetFlag)
                {
                    ProductCacheIsOk = false;
                }
                GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT, true);
                UpdateCacheProductSpecialPrice();
            }
        }

        /// <summary>
        /// 可售商品(商品缓存只含可售商品)
        /// </summary>
        public static List<ProductExt> GetCanSaleProduct()
        {
            return GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT);
        }

        /// <summary>
        /// 另一门店的可售商品：价格取该门店的 pos_store_product 行
        /// </summary>
        public static List<ProductExt> GetStoreProduct(string storeId)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<ProductExt>(PRODUCT_EXT_SQL.Replace("where p.deleteFlag = 0", "where sp.storeId = @0 and p.deleteFlag = 0"), storeId);
            }
        }

        /// <summary>
        /// 按促销商品的特价更新缓存商品的特价
        /// </summary>
        public static void UpdateCacheProductSpecialPrice()
        {
            var products = GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT);
            List<PromotionProduct> promotions;
            using (var db = Global.Instance.OpenDataBase)
            {
                promotions = db.Fetch<PromotionProduct>("select * from pos_promotion_product where specialPrice > 0");
            }
            var bySpec = promotions.Where(x => x.SpecId != null).GroupBy(x => x.SpecId).ToDictionary(g => g.Key, g => g.Min(x => x.SpecialPrice));
            foreach (var product in products)
            {
                decimal price;
                if (product.SpecId != null && bySpec.TryGetValue(product.SpecId, out price))
                {
                    product.SpecialPrice = price;
                    product.PromotionNow = true;
                }
                else
                {
                    product.SpecialPrice = 0;
                    product.PromotionNow = false;
                }
            }
        }

        /// <summary>
        /// 促销券
        /// </summary>
        public static List<PromotionTicket> CachePromotionTicket()
        {
            return GetCacheList<PromotionTicket>(DataCacheEnum.LIST_PROMOTION_TICKET);
        }

        /// <summary>
        /// 线上销售参数(pos_line_sales_setting)，没有时为 null
        /// </summary>
        public static string GetLineSalesSetting(string key)
        {
            var item = GetCacheList<LineSalesSetting>(DataCacheEnum.LIST_LINE_SALES_SETTING).FirstOrDefault(x => x.SetKey == key);
            return item == null ? null : item.SetValue;
        }

        /// <summary>
        /// 线上系统参数(pos_line_system_set)，没有时为 null
        /// </summary>
        public static string GetLineSystemSet(string group, string key)
        {
            var item = GetCacheList<LineSystemSet>(DataCacheEnum.LIST_LINE_SYSTEM_SET).FirstOrDefault(x => x.GroupName == group && x.SetKey == key);
            return item == null ? null : item.SetValue;
        }
    }
}
