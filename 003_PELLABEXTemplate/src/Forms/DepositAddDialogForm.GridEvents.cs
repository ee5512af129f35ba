/*
 * Styles and event handling for a form's two SuperGrid controls and its search box. RendGridStyle
 * paints a grid from the current theme's skin colours. Grid key presses go to DoCmdKey. Clicks on
 * the product grid's column 8 go to CheckRow. A click on the main grid's Quantity cell builds
 * copyItem from the matching item in _orderObject and passes it to OpenDepositDialog. Any cell
 * value change recomputes the quantity label from the ticked rows.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Printer;
using PELLABEX.Template.Utils;
using NPoco;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Payment;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 挂单功能窗体
    /// </summary>
    public partial class DepositAddDialogForm : BaseForm
    {
        /// <summary>
        /// Both gradient colours of every style get the same skin colour, so headers and cells draw
        /// flat. Header text is forced to white. Cell Default, Selected and SelectedMouseOver all
        /// use the module background, so a selected cell's background matches an unselected one.
        /// </summary>
        private void RendGridStyle(SuperGridControl gridControl)
        {
            gridControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");   
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default).TextColor = Color.White;
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "title_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver).Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
            ((VisualStyle)gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver).Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Secondary, "module_back_color");
        }

        #region Keyboard

        /// <summary>
        /// Keyboard事件
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            //F1帮助键
            if (e.KeyCode == Keys.F1)
            {
                // F1 is swallowed here and never reaches DoCmdKey.
                return;
            }

            //其他按键
            DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// The touch close button shares the form's closing path through CloseForm.
        /// </summary>
        private void OnCloseClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }

        #endregion

        private void gridControl_Product_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Column 8 holds a check flag, which the grid has already toggled on the click (as in
            // the 按单 grid); CheckRow is applied to the active row.
            if (e.GridCell.ColumnIndex == 8)
            {
                CheckRow(gridControl_product.ActiveRow as GridRow);
            }
        }

        private void gridControl_CellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.GridCell.GridColumn.Name == "Quantity")
            {
                // Convert.ToString turns a null Id value into an empty string rather than
                // throwing, so the lookup below then finds no item.
                var itemId = Convert.ToString(e.GridCell.GridRow["Id"].Value);
                var i = _orderObject.Items.FirstOrDefault(x => x.Id == itemId);
                // Clicks on rows whose Id has no matching order item are ignored.
                if (i != null)
                {
                    // Both quantities are read through ToDecimal, with zero passed as the
                    // argument.
                    var count = e.GridCell.GridRow["SaleQuantity"].Value.ToDecimal(decimal.Zero);
                    var depositCount = e.GridCell.GridRow["DepositQuantity"].Value.ToDecimal(decimal.Zero);
                    copyItem = i.DeepCloneByEmit();
                    // The quantity still open for the dialog is the sale quantity minus what is
                    // already deposited. For example, SaleQuantity 10 and DepositQuantity 3 give
                    // 7. The values are written to copyItem rather than to the found item i.
                    copyItem.Quantity = count - depositCount;
                    DevComponents.DotNetBar.SuperGrid.GridColumn column = gridControl.PrimaryGrid.Columns["Quantity"];
                    (column.EditControl as GridTextBoxXEditControl).Click -= DepositAddDialogForm_Click;
                    (column.EditControl as GridTextBoxXEditControl).Click += DepositAddDialogForm_Click;
                    // DepositQuantity takes the value currently in the row's Quantity cell. This
                    // is set after Quantity, so the two fields hold different figures.
                    copyItem.DepositQuantity = e.GridCell.GridRow["Quantity"].Value.ToDecimal(0);
                    OpenDepositDialog(copyItem);
                }
            }


        }
        /// <summary>寄存数量: the quantity of the sale's ticked lines, after any change of a cell.</summary>
        private void gridControl_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Only rows whose Checked value converts to true are summed, and Convert.ToBoolean
            // treats a null as false. For example, ticked rows of 2 and 3 and an unticked row of 5
            // give 5.
            var total = gridControl.PrimaryGrid.Rows.OfType<GridRow>().Where(r => Convert.ToBoolean(r["Checked"].Value)).Sum(r => r["Quantity"].Value.ToDecimal(0));
            // lblQuantity.Tag supplies the format string, and the total fills its first
            // placeholder.
            lblQuantity.Text = string.Format(lblQuantity.Tag.ToString(), total);
        }
        private void gridControl_RowMouseLeave(object sender, GridRowEventArgs e)
        {
        }
        private void gridControl_CellInfoLeave(object sender, GridCellInfoLeaveEventArgs e)
        {
        }
        private void gridControl_CellMouseLeave(object sender, GridCellEventArgs e)
        {
        }
        private void gridControl_CloseEdit(object sender, GridCloseEditEventArgs e)
        {
        }
        private void gridControl_CancelEdit(object sender, GridEditEventArgs e)
        {

        }
        /// <summary>
        /// A click on the grid surface commits any open edit of the active row's Quantity cell.
        /// </summary>
        private void gridControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (gridControl.ActiveRow != null)
            {
                var gridRow = gridControl.ActiveRow as GridRow;
                GridCell cell = gridRow.Cells["Quantity"];
                // EndEdit is called only when the Quantity cell is in its editor state.
                if (cell.IsEditorCell)
                {
                    cell.EndEdit();


                }
            }
        }

        private void txtSearchGoods_TextChanged(object sender, EventArgs e)
        {
            // A search text of just "C" or "A", after trimming, is cleared. Setting Text raises
            // this handler again, and the empty text then falls through.
            if (txtSearchGoods.Text.Trim() == "C" || txtSearchGoods.Text.Trim() == "A")
            {
                txtSearchGoods.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
