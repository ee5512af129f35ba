/*
 * Extends the product record with fields joined in from other tables (category, unit, supplier,
 * brand, spec), a set of price tiers, combo and promotion data, and two read-only labels computed
 * from status codes. NPoco fills the properties marked Column from matching result columns and
 * skips those marked Ignore. Because the JSON contract is opt-in, only members carrying
 * JsonProperty are serialized, so the computed labels, Pager, SelectedSpec and the print ticket
 * never appear in JSON. ReplaceSpecInfo overwrites the price and spec fields from one ProductSpec,
 * so the same object can stand for whichever spec a caller picks.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 扩展商品信息
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class ProductExt : Product
    {
        /// <summary>
        /// Empty public constructor that sets nothing, so lists such as SpecList, BindingList and
        /// PromotionList stay null and every price stays 0 until mapping or the caller fills them.
        /// </summary>
        public ProductExt() { }


        /// <summary>
        /// 所属目录编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "categoryNo"), Column("categoryNo")]
        public string CategoryNo { get; set; }

        /// <summary>
        /// 所属目录名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "categoryName"), Column("categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "unitName"), Column("unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "supplierNo")]
        public string SupplierNo { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "supplierName"), Column("supplierName")]
        public string SupplierName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "brandName"), Column("brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specName"), Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 规格代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specCode"), Column("specCode")]
        public string SpecCode { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 是否默认规格
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "isDefault"), Column("isDefault")]
        public int IsDefault { get; set; }

        /// <summary>
        /// 商品规格列表
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specList"), Ignore]
        public List<ProductSpec> SpecList { get; set; }

        /// <summary>
        /// 组合明细列表
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bindingList"), Ignore]
        public List<ProductExt> BindingList { get; set; }
        /// <summary>
        /// 打印对象
        /// </summary>
        [Ignore]
        public string ProductPriceLabelTicket { get; set; }

        /// <summary>
        /// 子品类明细中的耗用数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "slaveNum"), Column("slaveNum")]
        public decimal SlaveNum { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "purPrice"), Column("purPrice")]
        public decimal PurPrice { get; set; }

        /// <summary>
        /// 原进价
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, Ignore]
        public decimal OriginPurPrice { get; set; }

        /// <summary>
        /// 全局零售价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specialPrice")]
        public decimal SpecialPrice { get; set; }

        /// <summary>
        /// 特价剩余描述
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "specialPriceLimitDateDesc")]
        public string SpecialPriceLimitDateDesc { get; set; }

        /// <summary>
        /// 促销
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "promotionNow")]
        public bool PromotionNow { get; set; }

        /// <summary>
        /// 当前促销信息
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "promotionList")]
        public List<ProductPromotion> PromotionList { get; set; }

        /// <summary>
        /// 最低单价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "minPrice"), Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// VIP单价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vipPrice"), Column("vipPrice")]
        public decimal VipPrice { get; set; }

        /// <summary>
        /// VIP单价2
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vipPrice2"), Column("vipPrice2")]
        public decimal VipPrice2 { get; set; }

        /// <summary>
        /// VIP单价3
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vipPrice3"), Column("vipPrice3")]
        public decimal VipPrice3 { get; set; }

        /// <summary>
        /// VIP单价4
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vipPrice4"), Column("vipPrice4")]
        public decimal VipPrice4 { get; set; }

        /// <summary>
        /// VIP单价5
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vipPrice5"), Column("vipPrice5")]
        public decimal VipPrice5 { get; set; }

        /// <summary>
        /// 售后价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "postPrice"), Column("postPrice")]
        public decimal PostPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice"), Column("batchPrice")]
        public decimal BatchPrice { get; set; }

        /// <summary>
        /// 批发价2
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice2"), Column("batchPrice2")]
        public decimal BatchPrice2 { get; set; }

        /// <summary>
        /// 批发价3
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice3"), Column("batchPrice3")]
        public decimal BatchPrice3 { get; set; }

        /// <summary>
        /// 批发价4
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice4"), Column("batchPrice4")]
        public decimal BatchPrice4 { get; set; }
        /// <summary>
        /// 批发价5
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice5"), Column("batchPrice5")]
        public decimal BatchPrice5 { get; set; }

        /// <summary>
        /// 批发价6
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "batchPrice6"), Column("batchPrice6")]
        public decimal BatchPrice6 { get; set; }

        /// <summary>
        /// 其他价格
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "otherPrice"), Column("otherPrice")]
        public decimal OtherPrice { get; set; }

        /// <summary>
        /// 采购规格
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "purchaseSpec"), Column("purchaseSpec")]
        public decimal PurchaseSpec { get; set; }
        /// <summary>
        /// 赠送标记
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "plusFlag"), Column("plusFlag")]
        public bool PlusFlag { get; set; }

        /// <summary>
        /// 赠送价格
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "plusPrice"), Column("plusPrice")]
        public decimal PlusPrice { get; set; }

        /// <summary>
        /// 价格有效的开始时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "validStartDate"), Column("validStartDate")]
        public string ValidStartDate { get; set; }
        /// <summary>
        /// 价格有效的截止日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "validendDate"), Column("validendDate")]
        public string ValidendDate { get; set; }
        /// <summary>
        /// 出打标识
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chuda"), Column("chuda")]
        public string Chuda { get; set; }
        /// <summary>
        /// 出打标志标记
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chudaFlag"), Column("chudaFlag")]
        public string ChudaFlag { get; set; }
        /// <summary>
        /// 出品标识
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chupin"), Column("chupin")]
        public string Chupin { get; set; }
        /// <summary>
        /// 出品标志标记
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chupinFlag"), Column("chupinFlag")]
        public string ChupinFlag { get; set; }
        /// <summary>
        /// 出打关联名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chudaLabel"), Column("chudaLabel")]
        public string ChudaLabel { get; set; }
        /// <summary>
        /// 出打关联名称标识
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "chudaLabelFlag"), Column("chudaLabelFlag")]
        public string ChudaLabelFlag { get; set; }

        /// <summary>
        /// 线上可见
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mallFlag"), Column("mallFlag")]
        public int MallFlag { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusStr
        {
            // Computed on every read rather than stored; with no JsonProperty it is left out of
            // JSON under the opt-in contract.
            get
            {
                // Any status outside 1 to 4 falls through every case and yields an empty string;
                // for example, Status 0 or 5 gives "".
                var result = string.Empty;
                // Status is inherited from Product; the codes match the ones listed on
                // ProductSpec.Status (1 normal, 2 purchase stopped, 3 sale stopped, 4 retired).
                switch (Status)
                {
                    case 1:
                        result = "正常";
                        break;
                    case 2:
                        result = "停购";
                        break;
                    case 3:
                        result = "停售";
                        break;
                    case 4:
                        result = "淘汰";
                        break;
                }

                return result;
            }
        }

        /// <summary>
        /// 经营方式
        /// </summary>
        public string ManagerTypeStr
        {
            // Like StatusStr, this label is derived on each read and is not serialized.
            get
            {
                // A null ManagerType matches no case in a string switch, so it also yields the
                // empty string instead of throwing.
                var result = string.Empty;
                // The string comparison is exact and case-sensitive, so "g" or " G" matches no
                // case and gives an empty label.
                switch (ManagerType)
                {
                    case "G":
                        result = "购销";
                        break;
                    case "D":
                        result = "代销";
                        break;
                    case "L":
                        result = "联营";
                        break;
                    case "K":
                        result = "扣率代销";
                        break;
                }
                // Only the four codes G, D, L and K produce a label; every other value returns "".
                return result;
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        public int Pager { get; set; }

        /// <summary>
        /// Ignore keeps NPoco from mapping this to a column, and the lack of JsonProperty keeps it
        /// out of JSON, so it exists only in memory on this object.
        /// </summary>
        [Ignore]
        public ProductSpec SelectedSpec { get; set; }

        /// <summary>
        /// Serialized as stockQuantity, but Ignore means NPoco neither reads nor writes it, so it
        /// must be set in code after loading.
        /// </summary>
        [JsonProperty(PropertyName = "stockQuantity"),Ignore]
        public decimal StockQuantity { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        [JsonProperty(PropertyName = "productionDate"), Ignore]
        public string ProductionDate { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        [JsonProperty(PropertyName = "expiryTime"), Ignore]
        public string ExpiryTime { get; set; }
        /// <summary>
        /// 替换规格信息
        /// </summary>
        /// <param name="spec"></param>
        public void ReplaceSpecInfo(ProductSpec spec)
        {
            // Copies onto this product the spec's retail, purchase, minimum, VIP 1 to 5, first
            // wholesale, other and after-sale prices, plus its gift, validity, purchase-spec and
            // identity fields. A null spec throws on this first access. BatchPrice2 to
            // BatchPrice6, SpecCode, IsDefault and the category and supplier fields are not
            // assigned, so they keep whatever the product held before the call.
            SalePrice = spec.SalePrice;
            PurPrice = spec.PurPrice;
            MinPrice = spec.MinPrice;
            VipPrice = spec.VipPrice;
            VipPrice2 = spec.VipPrice2;
            VipPrice3 = spec.VipPrice3;
            VipPrice4 = spec.VipPrice4;
            VipPrice5 = spec.VipPrice5;
            BatchPrice = spec.BatchPrice;
            OtherPrice = spec.OtherPrice;
            // On ProductSpec, PlusFlag, PlusPrice, ValidStartDate and ValidendDate carry Ignore,
            // so for a spec loaded through NPoco these hold false, 0 and null unless set from JSON
            // or in code, and those defaults are copied here.
            PlusFlag = spec.PlusFlag;
            PlusPrice = spec.PlusPrice;
            // The validity dates are plain strings and are copied as-is, without parsing or
            // checking.
            ValidStartDate = spec.ValidStartDate;
            ValidendDate = spec.ValidendDate;
            PostPrice = spec.PostPrice;
            // SpecId takes the spec's own Id, linking this product row to the chosen spec.
            SpecId = spec.Id;
            PurchaseSpec = spec.PurchaseSpec;
            // The property names differ: the spec's Specification text becomes SpecName here.
            SpecName = spec.Specification;
        }

  }

}
