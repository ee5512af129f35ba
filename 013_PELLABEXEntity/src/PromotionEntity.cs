/*
 * Groups one promotion with its ticket and its related lists (brands, categories, gift products,
 * mix rules, products and product blacklist). It has no JsonObject or table attribute, so
 * Json.NET's default of serializing all public properties applies.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// None of the lists is created here, so any not filled by the loader is null.
    /// </summary>
    [Serializable]
    public class PromotionEntity:BaseEntity
    {
        //优惠券
        public PromotionTicket Ticket { get; set; }
        //品牌列表
        public List<PromotionBrand> Brands { get; set; }
        //商品类别
        public List<PromotionCategory> Categorys { get; set; }
        //赠送活动商品列表 促销固定赠品列表
        public List<PromotionGiftProduct> GiftProducts { get; set; }

        //满减/满折获取、满折享受、 满减/满折10元赠送   配置匹配      
        //产品组合 -> 组合商品
        public List<PromotionMixRule> MixRules { get; set; }

        // 商品列表 -> 促销商品
        public List<PromotionProduct> Products { get; set; }
        //商品黑名单
        public List<PromotionProductBlack> ProductBlacks { get; set; }
    }
}
