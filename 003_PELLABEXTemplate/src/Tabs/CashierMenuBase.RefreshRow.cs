/*
 * Copies an order item's current values into its row in the cashier grid, or adds a row for the
 * item when it has none yet. Each cell is written only when the grid has that column, so grids
 * with fewer columns are still handled. Ingredient rows (配料) then blank their price and discount
 * cells, show only the suit add-on amount, and have their DiscountAmount reset to zero. The redraw
 * covers this one row, or, in a batch refresh, the whole primary grid once, on the call marked as
 * the last.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template;
using PELLABEX.Template.Utils;
using Newtonsoft.Json;
using NPoco;
using NPoco.Expressions;
using NPoco.Linq;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Timers;
using System.Windows.Forms;
using Enum = System.Enum;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuBase : AbstractTabItem
    {
        #region UI界面方法

        /// <summary>
        /// 刷新指定行
        /// </summary>
        /// <param name="orderItem"></param>
        protected virtual void RefreshRow(OrderItem orderItem, bool updateAllRow = false, bool isLastOne = true)
        {
            // A null GridRow means the item has not been placed in the grid yet.
            var gridRow = orderItem.GridRow;
            //新的行
            if (gridRow == null)
            {
                //不存在该商品时,添加一行;外卖配料商品可能会出现这种情况
                if (orderItem.RowType != OrderRowType.配料 && Order.Items.Find(x => x.Id == orderItem.Id) == null)
                {
                    // A row is added only for a non-ingredient item whose Id is not already in
                    // Order.Items; in every other case a rowless item stays without a row.
                    AddGridRow(orderItem.ProductExt, orderItem);
                }

                // Returns in both cases, so a new row gets no redraw from this method.
                return;
            }

            // An exception in any cell write is logged and skips the remaining cells, but the
            // redraw below still runs.
            try
            {
                // The indexer is checked for null so that columns this grid does not define are
                // skipped instead of dereferenced.
                if (gridRow["order"] != null)
                {
                    gridRow["order"].Value = orderItem.OrderNo;
                }
                if (gridRow["name"] != null)
                {
                    gridRow["name"].Value = orderItem.ProductName;
                }
                if (gridRow["barCode"] != null)
                {
                    gridRow["barCode"].Value = orderItem.BarCode;
                }
                if (gridRow["spec"] != null)
                {
                    gridRow["spec"].Value = orderItem.SpecName;
                }
                if (gridRow["quantity"] != null)
                {
                    gridRow["quantity"].Value = ModifyUiShow(orderItem, "quantity");
                }
                if (gridRow["refund"] != null)
                {
                    gridRow["refund"].Value = OrderUtils.ToRound(orderItem.RefundQuantity);
                }
                if (gridRow["stock"] != null)
                {
                    gridRow["stock"].Value = OrderUtils.ToRound(orderItem.Stock);
                }
                if (gridRow["give"] != null)
                {
                    gridRow["give"].Value = OrderUtils.ToRound(orderItem.GiftQuantity);
                }
                if (gridRow["salePrice"] != null)
                {
                    // Sale price is rounded to 2 places before the default ToRound; price below is
                    // rounded to 4 places first.
                    gridRow["salePrice"].Value = OrderUtils.ToRound(OrderUtils.ToRound(orderItem.SalePrice, 2));                                       
                }
                if (gridRow["price"] != null)
                {
                    gridRow["price"].Value = OrderUtils.ToRound(OrderUtils.ToRound(orderItem.Price, 4));                    
                }
                if (gridRow["unit"] != null)
                {
                    gridRow["unit"].Value = orderItem.ProductUnitName;
                }
                if (gridRow["amount"] != null)
                {
                    gridRow["amount"].Value = ModifyUiShowForMoney(orderItem.TotalReceivableAmonut);
                }
                if (gridRow["discountRate"] != null)
                {
                    // Shows the share taken off, not the rate paid: a TotalDiscountRate of 0.85
                    // gives (1 - 0.85) * 100 = 15, shown as "15%".
                    gridRow["discountRate"].Value = string.Format("{0}%", OrderUtils.ToRound((1 - orderItem.TotalDiscountRate) * 100, 2));
                }
                if (gridRow["discount"] != null)
                {
                    gridRow["discount"].Value = orderItem.DiscountAmount;
                }
                //套餐分摊金额时显示，该列会显示新的金额
                if (orderItem.RowType == OrderRowType.配料)
                {
                    // This block must stay after the general writes, because it overwrites the
                    // price, amount and discount cells already set for ingredient rows.
                    if (gridRow["price"] != null)
                    {
                        gridRow["price"].Value = "";
                    }
                    if (gridRow["amount"] != null)
                    {
                        // A SuitAmount of 3 is shown as "+3"; zero or a negative amount leaves the
                        // cell empty.
                        gridRow["amount"].Value = orderItem.SuitAmount > 0 ? "+" + OrderUtils.ToRound(orderItem.SuitAmount) : "";
                    }
                    if (gridRow["discount"] != null)
                    {
                        gridRow["discount"].Value = "";
                    }

                    // This changes the order item itself, not only its display, so ingredient rows
                    // carry no discount afterwards.
                    orderItem.DiscountAmount = 0;
                }


                if (gridRow["flavor"] != null)
                {
                    // The flavor cell holds a flag: 1 when any flavors are attached, otherwise 0.
                    if (orderItem.Flavors != null && orderItem.Flavors.Count() > 0)
                    {
                        gridRow["flavor"].Value = 1;
                    }
                    else
                    {
                        gridRow["flavor"].Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged.
                LOGGER.Error("RefreshRow：" + ex.Message);
            }
            if (updateAllRow)
            {                
                // In a batch refresh, only the call with isLastOne true redraws the grid, so the
                // panel is invalidated once per batch; if no call passes true, the grid is not
                // redrawn.
                if (isLastOne==true)
                {
                    var panel = _gridControl.PrimaryGrid;
                    panel.InvalidateLayout();
                    panel.InvalidateRender();
                }                
            }
            else
            {
                // A single refresh redraws just this row.
                gridRow.InvalidateRender();
                gridRow.InvalidateLayout();
            }            
        }

        #endregion
    }
}
