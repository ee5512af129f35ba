/*
 * Computes promotional special prices for the selected store's products and sets up the
 * label-printing form. CalculatePromotionProducts reads the cached promotions and keeps only those
 * that CheckPromotionDate accepts for the date picker's value. It applies each accepted
 * promotion's discount or fixed price to the matching products, so each product keeps its lowest
 * price. Blacklisted products that no accepted promotion priced are then removed from the caller's
 * list. OnLoad starts background cache loading and MQTT, fills the label parameter table and
 * printer controls, and selects the store, with isLoading raised until setup ends.
 * CbxStore_SelectedIndexChanged reloads the chosen store's products and refreshes their prices.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PortType = LabelPrinterV3.Utils.PortType;
using PELLABEX.Template;
using LabelPrinterV3.Component;
using LabelPrinterV3.Config;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using NLog;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;
using Timer = System.Windows.Forms.Timer;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// 获取当前时间段及商品类别的促销特价商品
        /// </summary>
        /// <param name="productList">门店商品列表</param>
        /// <param name="storeId">门店ID</param>
        private List<ProductExt> CalculatePromotionProducts(List<ProductExt> productList, string storeId)
        {
            // The result holds the same ProductExt objects that sit in productList, not copies, so
            // prices written here are also visible through the caller's list.
            List<ProductExt> list = new List<ProductExt>();
            try
            {
                // Promotions are only worked out for the logged-in store; any other store id gets
                // an empty result and its product list is left untouched.
                if (storeId != Global.Instance.Authc.StoreId)
                    return list;
                // A null or empty promotion cache skips everything, including the blacklist
                // removal at the end, and the empty list is returned.
                List<PromotionEntity> promotionEntitiesCache = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PROMOTION);
                if (promotionEntitiesCache != null && promotionEntitiesCache.Count > 0)
                {
                    //记录当前有限制的门店商品编号
                    List<string> blackListSpecIds = new List<string>(); //disallow buy
                    //记录当前促销设定有效的门店商品ID
                    List<string> specIds = new List<string>();
                    // Each promotion goes through the same steps: date check, blacklist
                    // collection, then a price rule chosen by the ticket type.
                    foreach (PromotionEntity item in promotionEntitiesCache)
                    {
                        // The date picker's value is compared, not the system clock. A rejected
                        // promotion adds nothing to the blacklist and prices nothing.
                        if (!CheckPromotionDate(item.Ticket, dateTimeInput1.Value)) continue;

                        // Blacklist ids are gathered from every accepted promotion. They are only
                        // acted on after the loop, once all priced ids are known.
                        var promotionProductBlacks = item.ProductBlacks;
                        if (promotionProductBlacks != null && promotionProductBlacks.Count > 0)
                        {
                            //将当前有限制的商品单独保存
                            //读取促销上架商品是否在黑名单中
                            blackListSpecIds.AddRange(promotionProductBlacks.Select(t => t.SpecId));
                        }
                        var promotionProducts = item.Products;
                        var promotionMixRules = item.MixRules;
                        var promotionCategorys = item.Categorys;
                        var promotionBrands = item.Brands;

                        var promotionTicket = item.Ticket;

                        // A ticket type not listed here changes no price, but its blacklist
                        // entries still count.
                        switch (promotionTicket.Type)
                        {
                            // Per-product discount: each promotion product is matched to a store
                            // product by SpecId, and promotion products with no match are skipped.
                            case "p_d_s_zjzk":
                                {
                                    if (promotionProducts != null && promotionProducts.Count != 0)
                                    {
                                        foreach (PromotionProduct pro in promotionProducts)
                                        {
                                            var product = productList.FirstOrDefault(x => x.SpecId == pro.SpecId);
                                            if (product != null)
                                            {
                                                // Discount is on a ten-point scale. For example,
                                                // Discount 8 with SalePrice 25 gives 0.8 × 25 = 20.
                                                decimal specialPrice = pro.Discount / 10M * product.SalePrice;  //计算现价,pro.Discount*0.1M
                                                // The computed price is floored at MinPrice. With
                                                // MinPrice 22, the 20 from the example above becomes
                                                // 22.
                                                if (specialPrice < product.MinPrice)
                                                {
                                                    specialPrice = product.MinPrice;
                                                }
                                                // SpecialPrice only ever goes down here. When
                                                // promotions overlap, the cheapest result stays on
                                                // the product.
                                                if (product.SpecialPrice > specialPrice)
                                                {
                                                    product.SpecialPrice = specialPrice;
                                                }

                                                // The date text is taken from this ticket whether or
                                                // not this ticket lowered the price.
                                                product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                                // Looking up by SpecId keeps a product from being
                                                // added twice when several promotions, or several
                                                // rules in one promotion, reach it.
                                                var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                if (listedProduct != null)
                                                {
                                                    if (listedProduct.SpecialPrice > specialPrice)
                                                    {
                                                        listedProduct.SpecialPrice = specialPrice;
                                                        listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                    }
                                                }
                                                else
                                                {
                                                    list.Add(product);
                                                }
                                                // Every priced SpecId is recorded so it is exempt
                                                // from the blacklist removal. Repeated ids do no
                                                // harm because Except returns distinct values.
                                                specIds.Add(product.SpecId);
                                            }
                                        }
                                    }
                                }
                                break;
                            // Brand discount: every store product whose BrandId equals a brand
                            // rule's BrandId gets that rule's ten-point discount.
                            case "b_d_s_zjzk":
                                {
                                    if (promotionBrands != null && promotionBrands.Count != 0)
                                    {
                                        foreach (PromotionBrand bra in promotionBrands)
                                        {
                                            // FindAll returns an empty list rather than null when
                                            // nothing matches, so the Count check is what actually
                                            // skips a brand with no products.
                                            var tempProducts = productList.FindAll(x => x.BrandId == bra.BrandId);
                                            if (tempProducts != null && tempProducts.Count > 0)
                                            {
                                                foreach (ProductExt product in tempProducts)
                                                {
                                                    // Same arithmetic as the per-product case: Discount
                                                    // 9 on a SalePrice of 10 gives 9, then the MinPrice
                                                    // floor is applied.
                                                    decimal specialPrice = bra.Discount / 10M * product.SalePrice;
                                                    if (specialPrice < product.MinPrice)
                                                    {
                                                        specialPrice = product.MinPrice;
                                                    }
                                                    if (product.SpecialPrice > specialPrice)
                                                    {
                                                        product.SpecialPrice = specialPrice;
                                                    }

                                                    product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                                    var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                    if (listedProduct != null)
                                                    {
                                                        if (listedProduct.SpecialPrice > specialPrice)
                                                        {
                                                            listedProduct.SpecialPrice = specialPrice;
                                                            listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        list.Add(product);
                                                    }
                                                    specIds.Add(product.SpecId);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // Category discount: every store product whose CategoryId equals a
                            // category rule's CategoryId gets that rule's discount.
                            case "c_d_s_zjzk":
                                {
                                    if (promotionCategorys != null && promotionCategorys.Count != 0)
                                    {
                                        foreach (PromotionCategory cate in promotionCategorys)
                                        {
                                            var tempProducts = productList.FindAll(x => x.CategoryId == cate.CategoryId);
                                            if (tempProducts != null && tempProducts.Count > 0)
                                            {
                                                foreach (ProductExt product in tempProducts)
                                                {
                                                    // For example, a category Discount of 7.5 on a
                                                    // SalePrice of 40 gives 0.75 × 40 = 30 before the
                                                    // MinPrice floor.
                                                    decimal specialPrice = cate.Discount / 10M * product.SalePrice;

                                                    if (specialPrice < product.MinPrice)
                                                    {
                                                        specialPrice = product.MinPrice;
                                                    }
                                                    if (product.SpecialPrice > specialPrice)
                                                    {
                                                        product.SpecialPrice = specialPrice;
                                                    }

                                                    product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                                    var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                    if (listedProduct != null)
                                                    {
                                                        if (listedProduct.SpecialPrice > specialPrice)
                                                        {
                                                            listedProduct.SpecialPrice = specialPrice;
                                                            listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        list.Add(product);
                                                    }
                                                    specIds.Add(product.SpecId);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            // Whole-store discount: only the first mix rule's Discount is used,
                            // and it applies to every product in productList.
                            case "a_d_s_zjzk":
                                {
                                    if (promotionMixRules != null && promotionMixRules.Count != 0)
                                    {
                                        decimal discount = promotionMixRules[0].Discount;
                                        // Every store product passes through this loop, so under
                                        // this ticket type every product lands in the result and
                                        // in specIds. That exempts every product from the
                                        // blacklist removal.
                                        foreach (ProductExt product in productList)
                                        {
                                            decimal specialPrice = discount / 10M * product.SalePrice;

                                            if (specialPrice < product.MinPrice)
                                            {
                                                specialPrice = product.MinPrice;
                                            }
                                            if (product.SpecialPrice > specialPrice)
                                            {
                                                product.SpecialPrice = specialPrice;
                                            }

                                            product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                            var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                            if (listedProduct != null)
                                            {
                                                if (listedProduct.SpecialPrice > specialPrice)
                                                {
                                                    listedProduct.SpecialPrice = specialPrice;
                                                    listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                }
                                            }
                                            else
                                            {
                                                list.Add(product);
                                            }
                                            specIds.Add(product.SpecId);
                                        }
                                    }
                                }
                                break;
                            // Fixed special price: the promotion's SpecialPrice is used as given,
                            // not derived from SalePrice, but the MinPrice floor still applies.
                            case "p_t_s_zjtj":
                                {
                                    if (promotionProducts != null && promotionProducts.Count != 0)
                                    {
                                        foreach (PromotionProduct pro in promotionProducts)
                                        {
                                            var product = productList.FirstOrDefault(x => x.SpecId == pro.SpecId);
                                            if (product != null)
                                            {
                                                // For example, a fixed price of 5 with MinPrice 6
                                                // ends as 6, and with MinPrice 4 stays 5.
                                                decimal specialPrice = pro.SpecialPrice;
                                                if (specialPrice < product.MinPrice)
                                                {
                                                    specialPrice = product.MinPrice;
                                                }
                                                if (product.SpecialPrice > specialPrice)
                                                {
                                                    product.SpecialPrice = specialPrice;
                                                }

                                                product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                                var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                if (listedProduct != null)
                                                {
                                                    if (listedProduct.SpecialPrice > specialPrice)
                                                    {
                                                        listedProduct.SpecialPrice = specialPrice;
                                                        listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                    }
                                                }
                                                else
                                                {
                                                    list.Add(product);
                                                }
                                                specIds.Add(product.SpecId);
                                            }
                                        }
                                    }
                                }
                                break;
                            // Category-and-brand discount: a product must fall in a listed
                            // category and also match a brand rule carrying that same CategoryId
                            // and the product's BrandId.
                            case "cab_d_m_zjzk":
                                {
                                    if (promotionCategorys != null && promotionCategorys.Count != 0)
                                    {
                                        foreach (PromotionCategory cate in promotionCategorys)
                                        {
                                            var tempProducts = productList.FindAll(x => x.CategoryId == cate.CategoryId);
                                            // Without any brand rules this ticket type prices
                                            // nothing, even when categories match.
                                            if (tempProducts != null && tempProducts.Count > 0 && promotionBrands != null && promotionBrands.Count != 0)
                                            {
                                                // Brand rules are narrowed to the current category
                                                // first. A brand rule filed under category A does
                                                // not discount that brand's products in category B.
                                                var tempBrands = promotionBrands.FindAll(x => x.CategoryId == cate.CategoryId);
                                                foreach (ProductExt product in tempProducts)
                                                {
                                                    // For example, rules (category A, brand X, Discount
                                                    // 8) and (category B, brand X, Discount 6) give a
                                                    // brand-X product in A the 8 and one in B the 6.
                                                    var tempBrand = tempBrands.FirstOrDefault(x => x.BrandId == product.BrandId);
                                                    if (tempBrand != null)
                                                    {
                                                        decimal specialPrice = tempBrand.Discount / 10M * product.SalePrice;

                                                        if (specialPrice < product.MinPrice)
                                                        {
                                                            specialPrice = product.MinPrice;
                                                        }
                                                        if (product.SpecialPrice > specialPrice)
                                                        {
                                                            product.SpecialPrice = specialPrice;
                                                        }

                                                        product.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;

                                                        var listedProduct = list.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                        if (listedProduct != null)
                                                        {
                                                            if (listedProduct.SpecialPrice > specialPrice)
                                                            {
                                                                listedProduct.SpecialPrice = specialPrice;
                                                                listedProduct.SpecialPriceLimitDateDesc = promotionTicket.ValidDateDesc;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            list.Add(product);
                                                        }
                                                        specIds.Add(product.SpecId);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;

                        }
                    }

                    // Blacklisted ids are checked only after every promotion has been applied, so
                    // pricing by any accepted promotion saves a product.
                    if (!ListExtend.IsNullOrEmpty(blackListSpecIds))
                    {
                        // For example, blacklist {A, B} with priced ids {B, C} leaves {A}. Only A
                        // is removed.
                        HashSet<string> restSpecIdList = new HashSet<string>(blackListSpecIds.Except(specIds));
                        if (!ListExtend.IsNullOrEmpty(restSpecIdList))
                        {
                            // The removal works on the caller's productList itself, not on the
                            // returned list.
                            productList.RemoveAll(t => restSpecIdList.Contains(t.SpecId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. Whatever was built so far is returned, and the
                // caller's products may already carry partial price changes.
                logger.Error(ex, "计算促销特价商品时发生异常");
            }
            return list;
        }


        /// <summary>
        /// 校验当前时间是否在促销时间内
        /// </summary>
        /// <param name="ticket">过滤的档期方案</param>
        /// <param name="compareTime">比较日期</param>
        /// <returns></returns>
        private static bool CheckPromotionDate(PromotionTicket ticket, DateTime compareTime)
        {
            //过滤会员专享 
            if (ticket.OnlyMemberFlag == 1)
                return false;
            // Every check below uses compareTime, so a future or past date can be tested against a
            // ticket.
            DateTime now = compareTime;
            // A StartTime that sorts after EndTime marks a daily window that crosses midnight.
            // That case widens the overall date range below.
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)
            {
                // The range starts at midnight on StartDate, so the first day's window is fully
                // covered.
                var startDate = Convert.ToDateTime(string.Format("{0} 00:00:00", ticket.StartDate));
                var endDate = Convert.ToDateTime(string.Format("{0} {1}", ticket.EndDate, ticket.EndTime));
                // One extra day is allowed after EndDate at EndTime. The last night's window then
                // still passes until EndTime the next morning, for example EndDate day D with
                // EndTime 06:00 is accepted through day D+1 at 06:00.
                var endDate2 = endDate.AddDays(1);
                if (now.CompareTo(startDate) < 0 || now.CompareTo(endDate2) > 0)
                {
                    return false;
                }
            }
            else
            {
                // With a same-day window, the range covers StartDate 00:00:00 through EndDate
                // 23:59:59, both inclusive.
                var startDate = Convert.ToDateTime(string.Format("{0} 00:00:00", ticket.StartDate));
                var endDate = Convert.ToDateTime(string.Format("{0} 23:59:59", ticket.EndDate));
                if (now.CompareTo(startDate) < 0 || now.CompareTo(endDate) > 0)
                {
                    return false;
                }
            }
            // After the date range passes, the time of day is checked against the daily window.
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)
            {
                // The overnight daily window runs from StartTime on the compare date to EndTime on
                // the following date, for example 22:00 today to 06:00 tomorrow; before StartTime
                // the window that began the day before is checked. Both ends are inclusive.
                var startDate = Convert.ToDateTime(string.Format("{0} {1}", now.ToString("yyyy-MM-dd"), ticket.StartTime));
                var endDate3 = Convert.ToDateTime(string.Format("{0} {1}", now.AddDays(1).ToString("yyyy-MM-dd"), ticket.EndTime));
                // For example, with a 22:00–06:00 window and a compare time of 03:00, today's
                // 22:00 is still ahead. The check moves to yesterday 22:00 through today 06:00,
                // which contains 03:00.
                if (now.CompareTo(startDate) < 0)
                {
                    startDate = startDate.AddDays(-1);
                    endDate3 = endDate3.AddDays(-1);
                }
                if (now.CompareTo(startDate) < 0 || now.CompareTo(endDate3) > 0)
                {
                    return false;
                }
            }
            else
            {
                // A same-day window is built on the compare date itself. For example, 09:00–21:00
                // accepts 09:00 and 21:00 and rejects 08:59.
                var startDate = Convert.ToDateTime(string.Format("{0} {1}", now.ToString("yyyy-MM-dd"), ticket.StartTime));
                var endDate = Convert.ToDateTime(string.Format("{0} {1}", now.ToString("yyyy-MM-dd"), ticket.EndTime));
                if (now.CompareTo(startDate) < 0 || now.CompareTo(endDate) > 0)
                {
                    return false;
                }

            }
            // DayType adds a day filter. Only "M" and "W" are checked here, and any other value
            // passes once the date and time checks succeed.
            switch (ticket.DayType)
            {
                case "M":
                    {
                        string monthStr = ticket.ValidMonth;
                        // A monthly ticket with no month days is logged and rejected, not treated
                        // as unrestricted.
                        if (string.IsNullOrEmpty(monthStr))
                        {
                            logger.Error("促销档期<{0}>方案<{1}>未设置每月值，无效促销", ticket.ScheduleSn, ticket.Sn);
                            return false;
                        }
                        // ValidMonth is a comma-separated list of days of the month compared as
                        // exact text. Day 5 matches the entry "5", so "1,15" accepts only the 1st
                        // and the 15th.
                        string[] months = monthStr.Split(',');
                        int today = now.Day;
                        if (!months.Contains(today.ToString()))
                        {
                            return false;
                        }
                    }
                    break;
                case "W":
                    {
                        // A weekly ticket with no weekdays is logged and rejected in the same way.
                        string weekStr = ticket.ValidWeek;
                        if (string.IsNullOrEmpty(weekStr))
                        {
                            logger.Error("促销档期<{0}>方案<{1}>未设置每周值，无效促销", ticket.ScheduleSn, ticket.Sn);
                            return false;
                        }
                        string[] days = weekStr.Split(',');
                        // The "d" format gives DayOfWeek as a number from 0 for Sunday to 6 for
                        // Saturday.
                        int w = Convert.ToInt32(now.DayOfWeek.ToString("d"));
                        // Sunday is moved to 7, so ValidWeek entries run from 1 for Monday to 7
                        // for Sunday. For example, "6,7" accepts weekends only.
                        if (w == 0)
                            w = 7;
                        if (!days.Contains(w.ToString()))//如果有这一天
                        {
                            return false;
                        }
                    }
                    break;
            }
            return true;
        }


        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base form load runs before any of this form's setup.
            base.OnLoad(e);
            // The flag stays raised for the whole setup and is cleared in the finally block, even
            // when setup throws.
            isLoading = true; //初始化加载中

            // The background task below is started and not awaited. Form setup goes on while the
            // caches load, and exceptions inside the task are not caught by this try.
            try
            {
                //预先缓存商品列表
                Task.Factory.StartNew(() =>
                {
                    // Product and category caches are loaded ahead of use, and the time taken is
                    // logged.
                    Stopwatch sw = Stopwatch.StartNew();
                    StoreProductUtils.Instance.GetDBProduct();
                    DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CATEGORY);
                    sw.Stop();
                    logger.Info("主页预缓存数据耗时<{0}>", sw.ElapsedMilliseconds);
                    //开启MQTT消息
                    Global.Instance.ReloadConfig();
                    MqttClientUtils.ClientType = "estore-assistant-x86";
                    MqttClientUtils.Instance.MsgDeal = MqttMsgDealUtils.AssistantMsgDeal;
                    // Startup is handed a callback that rebuilds the product cache. When it runs
                    // is decided by Startup.
                    PELLABEX.Core.Utils.MqttClientUtils.Instance.Startup(() =>
                    {
                        StoreProductUtils.Instance.InitCacaheProduct();
                    });
                });

                //控件DPI测试
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    float dpiX = g.DpiX;
                    float dpiY = g.DpiY;
                    logger.Info("dpiX:" + dpiX + " - dpiY:" + dpiY);
                }

                //所有的参数项  增加可替换对照参数  标签参数名称
                allParamTable.Add("#品名#", "#Name#"); //标签参数    实体类对应的属性
                allParamTable.Add("#生产日期#", "#ProduceDate#");
                allParamTable.Add("#开封日期#", "#Opened#");
                allParamTable.Add("#有效日期#", "#ValidDate#");
                allParamTable.Add("#保质期#", "#ValidDays#");
                allParamTable.Add("#零售价#", "#SalePrice#");
                allParamTable.Add("#零售价整数#", "#SalePrice#");
                allParamTable.Add("#零售价小数#", "#SalePrice#");
                allParamTable.Add("#会员价整数#", "#VipPrice#");
                allParamTable.Add("#会员价小数#", "#VipPrice#");
                allParamTable.Add("#特价整数#", "#SpecialPrice#");
                allParamTable.Add("#特价小数#", "#SpecialPrice#");
                allParamTable.Add("#会员价#", "#VipPrice#");
                allParamTable.Add("#会员价2#", "#VipPrice2#");
                allParamTable.Add("#会员价3#", "#VipPrice3#");
                allParamTable.Add("#会员价4#", "#VipPrice4#");
                allParamTable.Add("#批发价#", "#BatchPrice#");
                allParamTable.Add("#批发价2#", "#BatchPrice2#");
                allParamTable.Add("#批发价3#", "#BatchPrice3#");
                allParamTable.Add("#批发价4#", "#BatchPrice4#");
                allParamTable.Add("#批发价5#", "#BatchPrice5#");
                allParamTable.Add("#批发价6#", "#BatchPrice6#");

                allParamTable.Add("#特价#", "#SpecialPrice#");
                allParamTable.Add("#特价时间#", "#SpecialPriceLimitDateDesc#");
                allParamTable.Add("#单位#", "#UnitName#");
                allParamTable.Add("#规格#", "#SpecName#");
                allParamTable.Add("#产地#", "#ProductArea#");
                allParamTable.Add("#条码#", "#BarCode#");
                allParamTable.Add("#简称#", "#ShortName#");
                allParamTable.Add("#品牌#", "#BrandName#");
                allParamTable.Add("#供应商编号#", "#SupplierNo#");
                allParamTable.Add("#供应商名称#", "#SupplierName#");
                allParamTable.Add("#自编码#", "#SubNo#");
                allParamTable.Add("#属性1#", "#ExtProperty1#");
                allParamTable.Add("#属性2#", "#ExtProperty2#");
                allParamTable.Add("#属性3#", "#ExtProperty3#");
                allParamTable.Add("#属性4#", "#ExtProperty4#");
                allParamTable.Add("#颜色#", "#ColorName#");
                allParamTable.Add("#尺码#", "#SizeName#");
                //服装参数是否开启
                colorSizeList.Clear();
                // When color and size support is off, the related controls are hidden and their
                // names kept in colorSizeList. The list is cleared first so a repeat load does not
                // double it.
                if (!Global.Instance.EnabledColorSize())
                {
                    colorSize_executiveStandard.Visible = false;
                    colorSize_lining.Visible = false;
                    colorSize_safetyStandard.Visible = false;
                    colorSize_season.Visible = false;
                    colorSize_shellFabric.Visible = false;
                    colorSize_texture.Visible = false;
                    colorSize_year.Visible = false;
                    colorSizeList.AddRange(new string[] { "colorSize_executiveStandard", "colorSize_lining", "colorSize_safetyStandard", "colorSize_season",
                    "colorSize_shellFabric","colorSize_texture","colorSize_year"});
                }
                // The clothing placeholders are added whether or not color and size support is on.
                // Only the controls are hidden.
                allParamTable.Add("#规格码#", "#SpecCode#");
                allParamTable.Add("#安全标准#", "#safetyStandard#");
                allParamTable.Add("#执行标准#", "#executiveStandard#");
                allParamTable.Add("#面料#", "#shellFabric#");
                allParamTable.Add("#里料#", "#lining#");
                allParamTable.Add("#季节#", "#season#");
                allParamTable.Add("#年份#", "#colorSizeYear#");
                allParamTable.Add("#材质#", "#texture#");

                allParamTable.Add("#PLUS价格#", "#PlusPrice#");
                allParamTable.Add("#PLUS优惠时间#", "#ValidStartDate#");

                allParamTable.Add("#自定义#", "#lblSelf#");

                //类别和促销
                allParamTable.Add("#类别#", "#CategoryName#");  //商品新属性类别协同总部修改

                //促销相关
                allParamTable.Add("#促销方案编号#", "#PromotionSN#");  //商品新属性促销协同明细表中的PromotionSN
                // The key comes from the attribute's Description() text and the value from its
                // enum name. The lines below get the same form through an explicit ToString
                // call.
                allParamTable.Add('#' +AttributeCode.PromotionType.Description()+'#', '#' + AttributeCode.PromotionType.ToString() + '#');  //促销类型
                allParamTable.Add("#促销档期编号#", "#ScheduleSN#");
                allParamTable.Add("#促销档期名称#", "#ScheduleName#");
                allParamTable.Add('#' +AttributeCode.OnlyMemberFlag.Description()+'#', '#' + AttributeCode.OnlyMemberFlag.ToString() + '#');   //会员专享标识
                allParamTable.Add('#'+AttributeCode.DayType.Description()+'#', '#' + AttributeCode.DayType.ToString() + '#'); //周期方式(N:不限,D:每天,W:每周几,M:每月几)
                allParamTable.Add('#'+ AttributeCode.ValidDay.Description()+'#', '#' + AttributeCode.ValidDay.ToString() + '#'); //促销日期设置
                allParamTable.Add('#'+ AttributeCode.ValidWeek.Description()+'#', '#' + AttributeCode.ValidWeek.ToString() + '#'); //促销每周设置
                allParamTable.Add('#'+AttributeCode.ValidMonth.Description()+'#', '#' + AttributeCode.ValidMonth.ToString() + '#');//促销每月设置
                allParamTable.Add('#'+AttributeCode.PriceValue.Description()+'#', '#' + AttributeCode.PriceValue.ToString() + '#');//促销优惠价格
                allParamTable.Add('#'+AttributeCode.Discount.Description()+'#', '#' + AttributeCode.Discount.ToString() + '#');//折扣
                allParamTable.Add('#'+AttributeCode.DiscountRate.Description()+'#', '#' + AttributeCode.DiscountRate.ToString() + '#');//折扣率
                allParamTable.Add('#'+AttributeCode.DiscountOff.Description()+'#', '#' + AttributeCode.DiscountOff.ToString() + '#');//优惠率

                // The print delay choices are offered as text, and the selected text is the value
                // the combo holds.
                string[] printSpeeds = { "1", "2", "3", "0", "0.1", "0.3", "0.5", "0.8" };
                cbxPrintDelay.DataSource = printSpeeds;

                // 条码格式: the ZXing formats the printers map (Convert2TscBarcode)
                string[] barcodeFormats = { "CODE_128", "CODE_39", "CODABAR", "CODE_93", "EAN_13", "EAN_8", "UPC_A", "UPC_E" };
                // Each combo gets its own clone of the array. Controls bound to the same array in
                // one BindingContext would share a CurrencyManager, so picking a format in one
                // would change the others.
                cbxBarcodeFormat.DataSource = (string[])barcodeFormats.Clone();
                cbxBarcode8Format.DataSource = (string[])barcodeFormats.Clone();
                cbxBarcode13Format.DataSource = (string[])barcodeFormats.Clone();

                cbxBarcodeType1.Checked = true;

                cbxPrinterTypeBlank.Checked = true; //打印类型设置为定仓式

                btnInstall.Visible = false; //默认隐藏驱动安装按钮

                // Distinct removes repeated enum values, so aliased members yield one name each.
                printerNameCom.DataSource = Enum.GetValues(typeof(PrinterBrandEnum)).Cast<PrinterBrandEnum>().Distinct().Select(b => b.Name()).ToArray();
                printerNameCom.SelectedIndex = 0;
                cbxComBaud.DataSource = (string[])Constants.COM_BAUD_VALUE.Clone();
                // The baud combo selects 9600 if it is in the list and falls back to the first
                // entry if FindString returns -1.
                cbxComBaud.SelectedIndex = cbxComBaud.FindString("9600") >= 0 ? cbxComBaud.FindString("9600") : 0;
                cbxComPort.DataSource = (string[])Constants.COM_PORT_VALUE.Clone();
                cbxComPort.SelectedIndex = 0;
                cbxLptPort.DataSource = (string[])Constants.LPT_VALUE.Clone();
                cbxLptPort.SelectedIndex = 0;
                printerDpiCom.DataSource = (string[])Constants.DPI_VALUE.Clone();
                // The DPI combo selects 203 in the same way, defaulting to the first entry when
                // 203 is not listed.
                printerDpiCom.SelectedIndex = printerDpiCom.FindString("203") >= 0 ? printerDpiCom.FindString("203") : 0;
                // This assumes the sense combo already holds at least two items; a SelectedIndex
                // of 1 fails on a shorter list.
                printerSenseCom.SelectedIndex = 1;

                printerPortCom.DataSource = Enum.GetNames(typeof(PortType));

                barcodeHeightCom.Value = 100M;

                cbxLabelType.DataSource = Enum.GetNames(typeof(LabelTypeEnum));

                cmbUnit.DataSource = (string[])allUnit.Clone();

                // The order is driver check, printer object, then the saved configuration. The
                // saved configuration is applied after every control default above has been set.
                InstallPrinterDriver();  //判断来安装对应打印机驱动

                printer = GetPrinterObject();
                //从文件中加载默认的打印机配置
                ApplyDefaultConfigFromFile();

                //门店列表
                cbxStore.DataSource = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.STORE);
                cbxStore.DisplayMember = "DisplayName";
                cbxStore.ValueMember = "Id";
                Authc authc = Global.Instance.Authc;
                // With a login, the store is preselected and selectedStoreId is set from it.
                // Branch users are then locked to their own store, while headquarters can switch.
                if (authc != null)
                {
                    cbxStore.SelectedValue = authc.StoreId;
                    selectedStoreId = authc.StoreId;
                    if (!"0000".Equals(authc.StoreNo)) //0000表示总部
                    {
                        cbxStore.Enabled = false;
                    }
                }
                else
                {
                    // Without a login the store cannot be changed, and selectedStoreId is left as
                    // it was.
                    cbxStore.Enabled = false;
                }
                // Only controls placed directly on labelDesignPanel get the context menu. Text
                // boxes nested inside other containers are not reached.
                foreach (var control in labelDesignPanel.Controls)
                {
                    if (control is TextBoxExt)
                    {
                        ((TextBoxExt)control).ContextMenuStrip = contextMenuStrip1;
                    }
                }
                // The template combo is filled last, once the printer and store settings are in
                // place.
                InitTemplateCom();
            }
            catch (Exception ex)
            {
                // Setup errors are logged and swallowed, so the form still opens with whatever
                // parts were completed.
                logger.Error(ex, "标签打印初始化异常");
            }
            finally
            {
                isLoading = false;  //初始化完成
            }
        }

        /// <summary>
        /// 门店变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbxStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A selected value that is not a string reads as null. A null or empty id ends the
                // handler without reloading anything.
                selectedStoreId = cbxStore.SelectedValue as string;
                if (string.IsNullOrEmpty(selectedStoreId))
                {
                    return;
                }
                ShowToastNotify(this, "开始更新门店商品信息...", 50000);
                // Item1 of the tuple is the success flag. The whole tuple is handed to
                // RefreshItemsPrice on success.
                var tuple = StoreProductUtils.Instance.GetStoreProductList(selectedStoreId);
                if (tuple.Item1)
                {
                    RefreshItemsPrice(tuple);
                    ShowToastNotify(this, "更新成功");
                }
                else
                {
                    // Retry calls this handler again directly and re-reads the current selection.
                    // Each retry nests one more call, and Cancel ends the chain without refreshing
                    // prices.
                    if (MessageBox.Show("更新失败，是否重试", "更新商品失败", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                    {
                        CbxStore_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors during loading are logged and swallowed, and the products shown are left
                // as they were.
                LOGGER.Error(ex, "下载门店商品发生异常");
            }
        }
    }
}
