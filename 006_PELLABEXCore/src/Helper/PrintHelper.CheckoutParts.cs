using PELLABEX.Common;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// 结账单: the member, card, coupon and picture parts of the checkout ticket.
    /// </summary>
    public partial class PrintHelper
    {
        /// <summary>
        /// 自适应布局: items on one printed row share the row length evenly (an item with NewLine
        /// starts a new row); the last item of a row takes what is left.
        /// </summary>
        private static void AdaptiveLayout(List<PrintItemTemplate> items, int length)
        {
            var rows = new List<List<PrintItemTemplate>>();
            foreach (var item in items)
            {
                if (rows.Count == 0 || item.NewLine)
                {
                    rows.Add(new List<PrintItemTemplate>());
                }
                rows[rows.Count - 1].Add(item);
            }
            foreach (var row in rows)
            {
                int width = length / row.Count;
                for (int i = 0; i < row.Count; i++)
                {
                    row[i].Width = i == row.Count - 1 ? length - width * (row.Count - 1) : width;
                }
            }
        }

        /// <summary>
        /// 储值卡余额行
        /// </summary>
        private static void GetCardBlances(List<VipSurplusAmountResidueItems> cardBalance, List<BeforeSurplusAmountResidueItems> beforeCardBalance, string cardNo, decimal totalAmount, decimal preAmount)
        {
            if (string.IsNullOrEmpty(cardNo) || cardBalance.Exists(x => x.CardNo == cardNo))
            {
                return;
            }
            cardBalance.Add(new VipSurplusAmountResidueItems { CardNo = cardNo, SurplusAmountResidue = totalAmount.ToString("0.00") });
            beforeCardBalance.Add(new BeforeSurplusAmountResidueItems { CardNo = cardNo, BeforeSurplusAmountResidue = preAmount.ToString("0.00") });
        }

        /// <summary>A card no pay of this sale used: its balance is its balance before the sale.</summary>
        private static void GetCardBlances(List<VipSurplusAmountResidueItems> cardBalance, List<BeforeSurplusAmountResidueItems> beforeCardBalance, MemberCard card, decimal totalAmount)
        {
            GetCardBlances(cardBalance, beforeCardBalance, card?.CardNo, totalAmount, totalAmount);
        }

        private static void GetCardBlances(List<VipSurplusAmountResidueItems> cardBalance, List<BeforeSurplusAmountResidueItems> beforeCardBalance, OrderPayCard card, decimal totalAmount)
        {
            GetCardBlances(cardBalance, beforeCardBalance, card?.CardNo, totalAmount, card?.PreAmount ?? 0);
        }

        /// <summary>
        /// 按会员卡号查会员
        /// </summary>
        private static Member GetMemberByNo(string memberNo)
        {
            var result = MemberApiFactory.GetMemberApi().QueryMemberInfo(MemberCardNoType.No, memberNo);
            return result != null && result.Item1 ? result.Item3 : null;
        }

        /// <summary>
        /// 会员未使用的电子券
        /// </summary>
        private static List<ElecCoupon> GetElecCouponList(OrderObject order)
        {
            var result = MemberApiFactory.GetMemberApi().ElecCouponList(order.Member?.Id ?? order.MemberId, null, 0, 1, 100);
            return result != null && result.Item1 && result.Item3 != null ? result.Item3.ListData ?? new List<ElecCoupon>() : new List<ElecCoupon>();
        }

        /// <summary>
        /// 可用的电子券: enabled and not frozen, and not yet expired
        /// </summary>
        private static List<ElecCoupon> GetCanElecCoupons(List<ElecCoupon> coupons)
        {
            var now = DateTime.Now;
            return coupons.FindAll(x =>
            {
                DateTime end;
                bool expired = !string.IsNullOrWhiteSpace(x.EndEffectiveTime) && DateTime.TryParse(x.EndEffectiveTime, out end) && end < now;
                return x.Enable && x.IsFreeze == 0 && !expired;
            });
        }

        /// <summary>
        /// 本单营销送券数量
        /// </summary>
        private static MarketingCountResult GetOrderMarketingCount(OrderObject order)
        {
            var result = MemberApiFactory.GetMemberApi().GetOrderMarketingCount(order);
            return result != null && result.Item1 ? result.Item3 : null;
        }

        /// <summary>
        /// 小票图片: adds an area at sortIndex holding the picture (its stored file) in the picture
        /// style, with its description below it in the text style
        /// </summary>
        private static void BuildImags(SalesOrderTemplate template, PrintImg printImg, List<PrintItemTemplate> styles, int sortIndex)
        {
            if (printImg == null || printImg.IsEnable != 1 || template?.Template == null)
            {
                return;
            }
            var items = new List<PrintItemTemplate>();
            var image = styles.FirstOrDefault(x => x.ItemType == PrintItemType.Image);
            if (image != null && !string.IsNullOrEmpty(printImg.StorageAddress))
            {
                image.DefaultValue = printImg.StorageAddress;
                items.Add(image);
            }
            var text = styles.FirstOrDefault(x => x.ItemType == PrintItemType.Text);
            if (text != null && !string.IsNullOrEmpty(printImg.Description))
            {
                text.DefaultValue = printImg.Description;
                items.Add(text);
            }
            if (items.Count > 0)
            {
                template.Template.PrintAreas.Add(new PrintArea { SortIndex = sortIndex, LoopDataSourceProperty = string.Empty, Items = items });
            }
        }
    }

    /// <summary>
    /// The cached lists the printing code reads
    /// </summary>
    internal class CacheManager
    {
        public static CacheManager Instance { get; } = new CacheManager();

        public List<Worker> GetCachedWorkers(DataCacheEnum key)
        {
            return DataCacheManager.GetCacheList<Worker>(key) ?? new List<Worker>();
        }
    }
}
