/*
 * Handles the payment form's whole-order gift promotions and works out the extra height of
 * shopping-cart rows. CalculatePromotionGiftAmount splits a promotion amount across the selected
 * gift products. It adds each share to the static promotionTotal, which is shared between calls,
 * and trims the returned share once that total passes the whole amount. AddPromotion attaches a
 * per-unit promotion record to an order item. GiftLowPriceProduct marks the cheapest effect items
 * as gifts up to a limit read from the promotion's rules, splitting a row when needed and
 * rebinding the grid. InitializeShoppingCart hooks the grid events, and
 * GridControlRowGetDetailHeight adds up the height of each row's extra text lines.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Payment;
using PELLABEX.Printer;
using Google.Protobuf.WellKnownTypes;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// 计算促销使用金额，赠送类除外
        /// </summary>
        /// <param name="newItem"></param>
        /// <param name="promotionEntity"></param>
        /// <param name="amount"></param>
        /// <returns></returns>
        private static decimal CalculatePromotionGiftAmount(List<PromotionGiftProduct> selectGiftProducts, OrderItem newItem, PromotionEntity promotionEntity, decimal amount)
        {
            //默认使用整单促销金额
            decimal totalPromotionAmount = amount;
            //如果有多个赠送商品，需要按照商品金额进行分摊平均，不然只能返回一个促销数据
            if (selectGiftProducts.Count() > 1)
            {
                //已选择商品的销售价之和
                decimal selectGiftProductPrice = selectGiftProducts.Sum(x => x.Product.SalePrice);
                // The loop walks the promotion's own gift list, not selectGiftProducts, and stops
                // at the first entry matching newItem. That product's price sets its share: with
                // selected prices 10 and 30 and amount 20, the 10-priced item gets 10 / 40 * 20 =
                // 5.
                foreach (PromotionGiftProduct giftProduct in promotionEntity.GiftProducts)
                {
                    // The price-sum check prevents a division by zero. If no gift entry matches,
                    // the item keeps the full amount as its share.
                    if (newItem.ProductId == giftProduct.ProductId && selectGiftProductPrice > 0.00M)
                    {
                        //整单赠购物车某个商品，但是这个商品的价钱比其他赠送商品低导致少了这个商品的促销数据
                        totalPromotionAmount = giftProduct.Product.SalePrice / selectGiftProductPrice * amount;
                        break;
                    }
                }
            }

            //因为需要计算范围外的商品促销使用金额，每次弹出订单时都需要重置统计信息
            //促销总额需要追加统计
            promotionTotal += totalPromotionAmount;
            // The running total is rounded to two decimals after each share is added, so the cap
            // below compares rounded values.
            promotionTotal = OrderUtils.ToRound(promotionTotal, 2);

            //如果促销总额大于整单金额，减掉差额
            if (promotionTotal > amount)
            {
                // Only the returned share is cut by the overshoot. Example: amount 20, earlier
                // total 18, share 5 gives a total of 23, so 5 - 3 = 2 is returned.
                totalPromotionAmount -= promotionTotal - amount;
            }

            return totalPromotionAmount;
        }

        /// <summary>
        /// The amount is turned into a per-unit bargain price rounded to two places, so 5 spread
        /// over a quantity of 3 gives 1.67. A zero quantity makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        private static void AddPromotion(PromotionOrder promotionOrder, OrderItem newItem, decimal addAmount)
        {
            //计算出商品的实际优惠金额
            decimal bargainPrice = OrderUtils.ToRound(addAmount / newItem.Quantity, 2);

            PromotionItem promotionItem = PromotionUtils.NewPromotion(newItem, PromotionType.SignelItemSendSinglePromotion);
            // The record is added to the item's list before its fields are filled; the assignments
            // below change the same object that is already in the list.
            newItem.Promotions.Add(promotionItem);
            promotionItem.Enabled = true;
            promotionItem.PromotionId = promotionOrder.PromotionId;
            promotionItem.PromotionMode = promotionOrder.PromotionMode;
            promotionItem.ScopeType = promotionOrder.ScopeType;
            promotionItem.PromotionSn = promotionOrder.PromotionSn;
            promotionItem.PromotionPlan = promotionOrder.PromotionPlan;
            promotionItem.ScheduleId = promotionOrder.ScheduleId;
            promotionItem.ScheduleSn = promotionOrder.ScheduleSn;
            // OnlineFlag 1 is what makes the row-height handler measure this record's Reason as an
            // extra line under the "促" label.
            promotionItem.OnlineFlag = 1;
            promotionItem.BargainPrice = bargainPrice;
            promotionItem.Reason = promotionOrder.Reason;
            // The record is left disabled when the method returns.
            promotionItem.Enabled = false;
        }

        /// <summary>
        /// Returns true only when an exception was caught. It also returns false when no limit is
        /// found or nothing is gifted.
        /// </summary>
        private bool GiftLowPriceProduct(PromotionOrder promotion, OrderObject orderObject)
        {
            bool isError = false;
            try
            {
                PromotionEntity promotionEntity = promotion.PromotionEntity;

                // The limit stays zero for any scope code not listed in the switch, or when the
                // matching rule list is null or empty. In that case the guard below skips all
                // gifting.
                decimal quantityLimit = 0.00M;

                //将商品按价格从低到高进行排序
                List<OrderItem> sortedEffectItems = promotion.EffectItems.OrderBy(x => x.Price).ToList();

                // Only the first rule of the matching list supplies the gift quantity. Scopes A,
                // P, CAB and COB read it from the mix rules, C from the categories and B from the
                // brands.
                switch (promotion.ScopeType)
                {
                    case "A":
                    case "P":
                    case "CAB":
                    case "COB":
                        List<PromotionMixRule> promotionMixRules = promotionEntity.MixRules;
                        if (promotionMixRules != null && promotionMixRules.Count > 0) quantityLimit = promotionMixRules[0].Quantity;
                        break;
                    case "C":
                        List<PromotionCategory> promotionCategories = promotionEntity.Categorys;
                        if (promotionCategories != null && promotionCategories.Count > 0) quantityLimit = promotionCategories[0].GiftProNumLimit;
                        break;
                    case "B":
                        List<PromotionBrand> promotionBrands = promotionEntity.Brands;
                        if (promotionBrands != null && promotionBrands.Count > 0) quantityLimit = promotionBrands[0].GiftProNumLimit;
                        break;
                }

                if (quantityLimit > 0.00M && (sortedEffectItems != null && sortedEffectItems.Count > 0))
                {
                    // The items are sorted by ascending price, so this is the cheapest effect
                    // item.
                    OrderItem orderItem = sortedEffectItems.First();
                    if (orderItem != null)
                    {
                        //如果购买数量与赠送数量相同
                        if (orderItem.Quantity == quantityLimit)
                        {
                            // The row holds exactly the gift count, so the whole row is turned
                            // into a gift without splitting it.
                            orderItem.GiftQuantity = quantityLimit;
                            orderItem.GiftReason = "买满多少个商品送低价商品";
                        }
                        else if (orderItem.Quantity > quantityLimit)
                        {
                            var productExt = orderItem.ProductExt;
                            // The row holds more than the limit. A new row with the limit's
                            // quantity is generated from the same product, and the original row is
                            // reduced only if generation succeeds.
                            var newNewOrderItem = OrderUtils.Instance.NewOrderItem(orderObject, productExt, OrderItemJoinType.Auto);
                            newNewOrderItem.Quantity = quantityLimit;
                            var result = OrderUtils.Instance.GenerateOrderItem(orderObject, productExt, newNewOrderItem, false);
                            // When generation fails, the original row keeps its quantity and no
                            // gift row is added.
                            if (result.Item1)
                            {
                                // Example: quantity 5 and limit 2 leave 3 on the original row, and
                                // the generated row carries the 2 gifted units.
                                orderItem.Quantity = orderItem.Quantity - quantityLimit;
                                List<OrderItem> generateOrderItems = result.Item3;
                                foreach (OrderItem generateOrderItem in generateOrderItems)
                                {
                                    //如果是基础商品或者独立口味
                                    if (generateOrderItem.RowType == OrderRowType.Retail || generateOrderItem.RowType == OrderRowType.Combination)
                                    {
                                        // Only base retail or combination rows get the gift
                                        // marking. Any other generated rows are added to the order
                                        // unmarked.
                                        generateOrderItem.GiftQuantity = quantityLimit;
                                        generateOrderItem.GiftReason = "买满多少个商品送低价商品";
                                    }
                                    // Each generated row is calculated before it is added. The
                                    // whole order is then recalculated and rebound, so totals and
                                    // the grid show the split.
                                    OrderUtils.Calculate(generateOrderItem);
                                    orderObject.Items.Add(generateOrderItem);

                                }
                                OrderUtils.Calculate(orderObject);
                                BindGrid(gridControl, orderObject);
                            }
                        }
                        else
                        {
                            // The cheapest row holds fewer units than the limit, so gifts are
                            // spread from cheaper to dearer rows. Example: limit 3, rows of 1 and
                            // 4 units: the first becomes a gift, leaving 2, and the second is
                            // split into 2 gifted plus 2 paid.
                            decimal leftLimitQuantity = quantityLimit;  //剩余低价赠送商品数量
                            //总购物车数量小于最小数量的话需要用单价从低到高进行促销
                            for (int i = 0; i < sortedEffectItems.Count; i++)
                            {
                                OrderItem subOrderItem = sortedEffectItems[i];
                                decimal subOrderItemQuantity = subOrderItem.Quantity;
                                if (subOrderItemQuantity < leftLimitQuantity)
                                {
                                    subOrderItem.GiftQuantity = subOrderItemQuantity;
                                    subOrderItem.GiftReason = "买满多少个商品送低价商品";
                                    // A row with fewer units than remain is gifted whole, and the
                                    // loop moves on to the next dearer row. If every row is used
                                    // up this way, all of them are gifts.
                                    leftLimitQuantity -= subOrderItemQuantity;
                                    continue;
                                }
                                else if (subOrderItemQuantity == leftLimitQuantity)
                                {
                                    // An exact match uses up the remaining limit, so the loop
                                    // stops.
                                    subOrderItem.GiftQuantity = subOrderItemQuantity;
                                    subOrderItem.GiftReason = "买满多少个商品送低价商品";
                                    break;
                                }
                                else
                                {
                                    // Here the source row is reduced before generation is
                                    // attempted, then a gift row for the remaining count is
                                    // generated.
                                    subOrderItem.Quantity = subOrderItem.Quantity - leftLimitQuantity;
                                    var productExt = subOrderItem.ProductExt;
                                    var newNewOrderItem = OrderUtils.Instance.NewOrderItem(orderObject, productExt, OrderItemJoinType.Auto);
                                    newNewOrderItem.Quantity = leftLimitQuantity;
                                    var result = OrderUtils.Instance.GenerateOrderItem(orderObject, productExt, newNewOrderItem, false);
                                    if (result.Item1)
                                    {
                                        List<OrderItem> generateOrderItems = result.Item3;
                                        foreach (OrderItem generateOrderItem in generateOrderItems)
                                        {
                                            //如果是基础商品或者独立口味
                                            if (generateOrderItem.RowType == OrderRowType.Retail || generateOrderItem.RowType == OrderRowType.Combination)
                                            {
                                                generateOrderItem.GiftQuantity = leftLimitQuantity;
                                                generateOrderItem.GiftReason = "买满多少个商品送低价商品";
                                            }
                                            OrderUtils.Calculate(generateOrderItem);
                                            orderObject.Items.Add(generateOrderItem);
                                        }
                                        OrderUtils.Calculate(orderObject);
                                        BindGrid(gridControl, orderObject);
                                    }
                                    // The loop stops after a split whether or not generation
                                    // succeeded.
                                    break;
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and reported through the return value instead of being
                // thrown.
                isError = true;
                LOGGER.Error(e, "整单促销赠送低价商品发生异常");
            }

            return isError;
        }
        protected void InitializeShoppingCart(SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {
            try
            {
                // Each handler is removed before it is added, so repeated calls leave only one
                // subscription per event.
                gridControl.GetDetailRowHeight -= new EventHandler<GridGetDetailRowHeightEventArgs>(this.GridControlRowGetDetailHeight);
                gridControl.GetDetailRowHeight += new EventHandler<GridGetDetailRowHeightEventArgs>(this.GridControlRowGetDetailHeight);
                gridControl.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.GridControlPostRenderRow);
                gridControl.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.GridControlPostRenderRow);
            }
            catch (Exception exc) { LOGGER.Error(exc, "初始化购物车界面异常"); }
        }
        /// <summary>
        /// 行高度重绘-添加多行文字样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowGetDetailHeight(object sender, GridGetDetailRowHeightEventArgs e)
        {
            GridRow gridRow = e.GridRow;
            if (gridRow != null)
            {
                // Rows whose Tag is not an OrderItem return without setting PostDetailHeight.
                OrderItem data = gridRow.Tag as OrderItem;
                if (data == null)
                {
                    return;
                }
                int height = 0;
                Size sizeNeeded = e.SizeNeeded;
                _ = e.GridRow.Cells[1].Size;
                TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.LeftAndRightPadding;
                // Promotion, stock, gift and guide lines are measured only when both the name and
                // quantity columns are visible. Flavors are measured in either case.
                if (gridRow["name"].IsCellVisible && gridRow["quantity"].IsCellVisible)
                {
                    // The name text may span several columns. The width is the sum of the visible
                    // columns from name up to, but not including, quantity; with name at index 1
                    // and quantity at 3, columns 1 and 2 are summed.
                    int nameQuantityCellOffer = gridRow["quantity"].ColumnIndex - gridRow["name"].ColumnIndex;
                    int nameCellWidth = 0;
                    if (nameQuantityCellOffer > 1)
                    {
                        for (int i = gridRow["name"].ColumnIndex; i < gridRow["quantity"].ColumnIndex; i++)
                        {
                            if (gridRow[i].IsCellVisible)
                            {
                                nameCellWidth += gridRow[i].GridColumn.Width;
                            }
                        }
                    }
                    else
                    {
                        nameCellWidth = gridRow["name"].GridColumn.Width;
                    }
                    sizeNeeded.Width = nameCellWidth;
                    if (Global.Instance.ShowBarcode() && !string.IsNullOrEmpty(data.DisplayName))
                    {
                        string displayName = data.DisplayName;
                        if (Global.Instance.ShowOrderNo())
                        {
                            displayName = data.OrderNo + "." + data.DisplayName;
                        }
                        //根据product长度自动计算高度
                        Font font = Constant.SMALL_FONT;
                        Size subSize = TextRenderer.MeasureText(displayName, font);

                        // Characters per line are estimated as the width divided by the font size,
                        // and lines as the name's length over that, rounded up. Example: width 200
                        // and size 9 give 22 characters, so a 50-character name takes 3 lines of
                        // the measured height.
                        double size = Math.Floor(sizeNeeded.Width / font.Size);
                        int number = (int)Math.Ceiling(displayName.Length / (size));
                        number = (number == 0 ? 1 : number);
                        height = subSize.Height * number;
                    }

                    // The stock text is measured but the result is not used; a fixed 20 pixels is
                    // added instead.
                    if (Global.Instance.ShowStock() || Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.ChainPlus)
                    {
                        TextRenderer.MeasureText(string.Format("剩余库存 {0}", Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.ChainPlus ? data.StockQuantity.ToRound() : data.Stock), Constant.SMALL_FONT, sizeNeeded, flags);
                        height += 20;
                    }

                    if (data.GiftQuantity > 0 || !string.IsNullOrEmpty(data.GiftReason))
                    {
                        string additionalLeft = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2;
                        string message = data.GiftReason;
                        // The measurement is bounded by the name width with word breaking, so a
                        // long gift reason can add more than one line of height.
                        Size subSize = TextRenderer.MeasureText(string.Format("{0}{1}", additionalLeft, message), Constant.SMALL_FONT, sizeNeeded, flags);
                        height += subSize.Height;
                    }

                    if (data.Promotions.Exists(x => x.OnlineFlag == 1))
                    {
                        // Each promotion record with OnlineFlag 1 adds one measured line of its
                        // Reason, labeled "促".
                        foreach (PromotionItem promotionItem in data.Promotions.FindAll(x => x.OnlineFlag == 1))
                        {
                            string message = promotionItem.Reason;
                            string additionalLeft = Global.Instance.Additional.Item1 + "促" + Global.Instance.Additional.Item2;
                            Size subSize = TextRenderer.MeasureText(string.Format("{0}{1}", additionalLeft, message), Constant.SMALL_FONT, sizeNeeded, flags);
                            height += subSize.Height;
                        }
                    }

                    if (data.Promotions.Exists(x => x.PromotionType == PromotionType.MemberPromotion || x.PromotionType == PromotionType.PlusMemberPromotion))
                    {
                        // Each member or plus-member promotion adds one line with a fixed label.
                        foreach (PromotionItem promotionItem in data.Promotions.FindAll(x => x.PromotionType == PromotionType.MemberPromotion || x.PromotionType == PromotionType.PlusMemberPromotion))
                        {
                            string message = "会员优惠";
                            if (promotionItem.PromotionType == PromotionType.PlusMemberPromotion)
                            {
                                message = "plus会员优惠";
                            }
                            Size subSize = TextRenderer.MeasureText(message, Constant.SMALL_FONT, sizeNeeded, flags);
                            height += subSize.Height;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(data.SalesName))
                    {
                        // A guide line is added only when a salesperson name is present.
                        Size subSize = TextRenderer.MeasureText("导购 " + data.SalesCode + " " + data.SalesName, Constant.SMALL_FONT, sizeNeeded, flags);
                        height += subSize.Height;
                    }

                    if (data.Promotions.Exists(x => x.PromotionType == PromotionType.SinglePromotion || x.PromotionType == PromotionType.CalculateBuyPresent))
                    {
                        // Each single or buy-present promotion adds one measured line labeled "折".
                        foreach (PromotionItem promotionItem in data.Promotions.FindAll(x => x.PromotionType == PromotionType.SinglePromotion || x.PromotionType == PromotionType.CalculateBuyPresent))
                        {
                            string message = promotionItem.Reason;
                            string additionalLeft = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2;
                            Size subSize = TextRenderer.MeasureText(string.Format("{0}{1}", additionalLeft, message), Constant.SMALL_FONT, sizeNeeded, flags);
                            height += subSize.Height;
                        }
                    }

                    if (data.Promotions.Exists(x => x.PromotionType == PromotionType.ProductBargain || x.PromotionType == PromotionType.AmendPrice))
                    {
                        // Bargain or amended-price promotions add one fixed 20-pixel line, however
                        // many such records exist.
                        string additionalLeft = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2;
                        string message = string.Join(",",new string[] { data.BargainReason });
                        TextRenderer.MeasureText(string.Format("{0}{1}", additionalLeft, message), Constant.SMALL_FONT, sizeNeeded, flags);
                        height += 20;
                    }
                }
                //口味和备注的显示
                if (data.Flavors != null && data.Flavors.Count > 0)
                {
                    string flavorText = data.FlavorNames;
                    int defaultHeight = 0;
                    int totalWidth = 0;
                    // The flavor text is measured across the width of all visible cells. The
                    // height comes from the last visible cell with a positive height.
                    foreach (GridCell cell in gridRow.Cells)
                    {
                        if (cell.Visible)
                        {
                            totalWidth += cell.BoundsRelative.Width;
                            if (cell.BoundsRelative.Height > 0)
                            {
                                defaultHeight = cell.BoundsRelative.Height;
                            }
                        }
                    }
                    sizeNeeded = new Size(totalWidth, defaultHeight);
                    Size size = TextRenderer.MeasureText(flavorText, Constant.SMALL_FONT, sizeNeeded, flags);
                    height += size.Height;
                }
                // Three pixels of padding are added, and the sum becomes the detail height that
                // the grid reserves below the row.
                height += 3;
                e.PostDetailHeight = height;
            }
        }
    }
}
