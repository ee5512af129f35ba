/*
 * Handles grid events for the exchange-goods dialog and keeps the exchangeGoods list, shown in
 * gridDetail, in step with the rows of gridControl. Rows in the two grids are matched by the value
 * in their first cell. Every direct change to exchangeGoods here is followed by BindDetailGrid, so
 * gridDetail redisplays the list.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;

using System;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 换货商品
    /// </summary>
    public partial class ExchangeGoodsDialogForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// 点击gridDetail复选框时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridDetail_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Only clicks in column 1 are handled; clicks in any other column are ignored.
            if (e.GridCell.ColumnIndex != 1)
                return;

            var itemId = (gridDetail.ActiveRow as GridRow).Cells[0].Value;

            bool addExchangeGoodItem = true;
            if (gridControl.PrimaryGrid.Rows.Count > 0)
            {
                // When gridControl holds a row with the same first-cell id, that row is passed to
                // CheckRow and nothing is removed here.
                var row = gridControl.PrimaryGrid.Rows.FirstOrDefault(x => object.Equals((x as GridRow).Cells[0].Value, itemId));
                if (row != null)
                {
                    addExchangeGoodItem = false;
                    CheckRow(row as GridRow);
                }
            }
            if (addExchangeGoodItem)
            {
                // With no matching gridControl row, the clicked item is dropped from exchangeGoods
                // and gridDetail is rebound.
                exchangeGoods.RemoveAll(x => x.Cells[0].Value == itemId);
                BindDetailGrid();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void touchButtonX8_Click(object sender, EventArgs e)
        {
            if (_exchangeType == ExchangeGoodsType.OLD_GOODS)//清空操作仅在退货时有效
            {
                exchangeGoods.Clear();
                BindDetailGrid();//先不需要加载数据，直接清空即可
                //清空
                var exchangeGoodIvtRows = gridControl.PrimaryGrid.Rows;
                if (exchangeGoodIvtRows.Count > 0)
                {
                    // Elements that are not GridRow are skipped; every GridRow has its Checked
                    // cell set to false, so no selection remains after the list is emptied.
                    foreach (GridElement element in exchangeGoodIvtRows)
                    {
                        var gridRow = element as GridRow;
                        if (gridRow != null)
                        {
                            gridRow["Checked"].Value = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 修改完成事件(修改原始小票的单价时使用该事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_EndEdit(object sender, GridEditEventArgs e)
        {
            var activeRow = gridControl.PrimaryGrid.ActiveRow;//这里获取到的是库存表中的数据
            if (activeRow != null)
            {
                // The edited gridControl row is matched to an exchangeGoods row by first-cell id;
                // with no match, the edit is not copied.
                var row = exchangeGoods.Find(x => object.Equals(x.Cells[0].Value, (activeRow as GridRow).Cells[0].Value));
                if (row != null)
                {
                    // Column 4 is copied from the edited row, then the detail grid is rebound to
                    // show the new value.
                    row.Cells[4].Value = (activeRow as GridRow).Cells[4].Value;
                    BindDetailGrid();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
