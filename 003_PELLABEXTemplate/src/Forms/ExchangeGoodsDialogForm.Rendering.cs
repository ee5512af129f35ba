/*
 * Applies the current theme's Goods colour set to the panels, buttons, labels, keypad keys and
 * both grids of the goods-exchange dialog, and handles ticking rows in the main grid.
 * RenderingBackColor looks up each colour from SkinConfig.Instance by Global.Instance.Theme and a
 * key name, then hands both gridControl and gridDetail to RendGridStyle. A click on column 7 of
 * the main grid goes through CheckRow. CheckRow flips the row's Checked cell, adds the row to or
 * removes it from the shared exchangeGoods list, using the text of cell 9 as the key, and then
 * rebuilds the detail grid with BindDetailGrid. Key presses in the grid go to DoCmdKey instead.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class ExchangeGoodsDialogForm : BaseForm
    {
        /// <summary>
        /// Every colour is looked up again from SkinConfig on each call, so calling this again
        /// after Global.Instance.Theme changes reassigns the controls from the new theme.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            #region 兑换货号界面

            // The chained assignments give btnExchangeOrder and btnExchangeGoods identical
            // colours. Because canvas and both gradient ends use back_color, the two buttons draw
            // as one flat fill with a main_color border.
            this.btnExchangeOrder.Style.BorderColor.Color = this.btnExchangeGoods.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "main_color");
            this.btnExchangeOrder.CanvasColor = this.btnExchangeGoods.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.btnExchangeOrder.Style.BackColor1.Color = this.btnExchangeGoods.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.btnExchangeOrder.Style.BackColor2.Color = this.btnExchangeGoods.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelEx1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelEx1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelEx1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelEx1.Style.Border = eBorderType.None;
            // The form itself takes back_trans_color rather than back_color, so it differs from
            // the panels placed over it.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "top_back_color");

            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelMain.Style.Border = eBorderType.None;

            this.panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelContent.Style.Border = eBorderType.None;

            this.leftContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.leftContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.leftContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.leftContainer.Style.Border = eBorderType.None;

            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.panelRight.Style.Border = eBorderType.None;
            this.panelRight.Style.CornerType = eCornerType.Square;
            this.panelRight.Style.CornerDiameter = 4;

            // panelLeftBottom and panelTotal use module_back_color, which sets these blocks apart
            // from the back_color containers around them.
            this.panelLeftBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelLeftBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelLeftBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelLeftBottom.Style.Border = eBorderType.None;

            this.panelTotal.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelTotal.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelTotal.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelTotal.Style.Border = eBorderType.None;

            this.lblTips.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "font_color");
            this.lblTips.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.lblTips.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.lblTips.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");

            this.bottomContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.bottomContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.bottomContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "back_color");
            this.bottomContainer.Style.Border = eBorderType.None;

            // lblReason uses title_color, the same key RendGridStyle gives the grid column
            // headers.
            this.lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            this.lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            this.lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");

            this.numericKeyboardControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            // Only the keypad's direct children are visited. A child is restyled only if it is a
            // TouchButtonX or a LabelX, and any other control inside the keypad keeps its colours.
            foreach (Control c in this.numericKeyboardControl1.Controls)
            {
                TouchButtonX btn = c as TouchButtonX;
                if (btn != null)
                {
                    // Each key gets two different colours from the skin, module_back_color for
                    // BackColor1 and btn_accept_color for BackColor2.
                    btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
                    btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_accept_color");
                    btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "font_color");
                    btn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "border_color");
                    btn.Style.CornerType = eCornerType.Rounded;

                }
                else
                {
                    LabelX lbl = c as LabelX;
                    if (lbl != null)
                    {
                        lbl.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "font_color");
                        lbl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
                        // Only the left and right border colours are set on keypad labels, so
                        // their top and bottom borders keep whatever they had.
                        lbl.BackgroundStyle.BorderLeftColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "border_color");
                        lbl.BackgroundStyle.BorderRightColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "border_color");
                        lbl.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
                        lbl.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");

                    }
                }
            }

            this.reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            this.panelFilter.Style.Border = eBorderType.None;

            // The search text box loses its border, and its square corners match panelRight.
            this.txtValue.Border.Border = eStyleBorderType.None;
            this.txtValue.Border.CornerType = eCornerType.Square;
            this.txtValue.Border.CornerDiameter = 4;

            // This colour is fixed rather than read from SkinConfig, so amount and quantity keep
            // the same colour under every theme.
            this.lblAmount.ForeColor = ColorTranslator.FromHtml("#E98452");
            this.lblQuantity.ForeColor = ColorTranslator.FromHtml("#E98452");

            // ButtonSearch and btnSearchGoods share btn_accept_color through one chained
            // assignment.
            this.ButtonSearch.BackColor = btnSearchGoods.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_accept_color");

            // btnChoose and btnAccept set BackColor1 and both style gradient ends to a single key,
            // giving a flat fill with white text.
            this.btnChoose.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_all_color");
            this.btnChoose.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_all_color");
            this.btnChoose.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_all_color");
            this.btnChoose.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "font_white_color");

            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_accept_color");
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_accept_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "font_white_color");

            // Unlike btnChoose and btnAccept, btnCancel has its own two-colour pair and fore
            // colour. It is also given an explicit single-line border in btn_cancel_border_color.
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "btn_cancel_border_color");
            btnCancel.Style.Border = eBorderType.SingleLine;

            // Both grids go through the same routine, so the main grid and the detail grid always
            // share header and cell colours.
            RendGridStyle(gridControl);
            RendGridStyle(gridDetail);

            #endregion
        }

        /// <summary>
        /// The parameter named gridControl hides the field of the same name, so inside this method
        /// it means whichever grid is passed in. Headers get title_color in the Default, MouseOver,
        /// Selected and SelectedMouseOver states, so they look the same whether hovered or
        /// selected. Cells get module_back_color in Default, Selected and SelectedMouseOver, so a
        /// selected row keeps the plain background. The cell MouseOver state is not assigned here.
        /// </summary>
        private void RendGridStyle(SuperGridControl gridControl)
        {
            // 设置背景颜色
            gridControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            // ColumnHeader统一外观

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            // Header text is fixed white, not a theme key, so it stays white in every theme.
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "title_color");


            // Cell统一外观
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");


            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");


            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Goods, "module_back_color");
        }

        /// <summary>
        /// Toggles only the Checked cell of the main grid's active row. Unlike CheckRow, it leaves
        /// exchangeGoods and the detail grid as they are. It does nothing when the active row is
        /// missing or is not a GridRow.
        /// </summary>
        private void OnButtonCheckedClick(object sender, TouchButtonXEventArgs e)
        {
            var selectedRow = gridControl.PrimaryGrid.ActiveRow as GridRow;
            if (selectedRow != null)
            {
                // Convert.ToBoolean returns false for a null value, so an empty Checked cell
                // counts as unticked and becomes true.
                var original = Convert.ToBoolean(selectedRow["Checked"].Value);
                selectedRow["Checked"].Value = !original;
            }
        }

        /// <summary>
        /// Keeps exchangeGoods in step with the tick state, using the text of cell 9 as the key.
        /// For example, if key "A" is unticked and not listed, original is false and find is null,
        /// so the row is added and the cell becomes true. On the next call original is true and
        /// find is that row, so every entry with key "A" is removed and the cell becomes false.
        /// </summary>
        private void CheckRow(GridRow row)
        {
            if (row != null)
            {
                var original = Convert.ToBoolean(row["Checked"].Value);
                row["Checked"].Value = !original;
                // Cell 9 must hold a non-null value in this row and in every row already in
                // exchangeGoods, because ToString is called on each value.
                var specId = row.Cells[9].Value.ToString();
                var find = exchangeGoods.Find(x => x.Cells[9].Value.ToString() == specId);
                // When the flag and the list disagree, neither branch runs and only the cell is
                // flipped. That happens when the row was ticked but is not listed, or was unticked
                // but is already listed.
                if (find != null && original)
                {
                    // RemoveAll rather than Remove drops every entry sharing the key, so
                    // duplicates of one key cannot remain after unticking.
                    exchangeGoods.RemoveAll(x => x.Cells[9].Value.ToString() == specId);
                }
                else if (!original && find == null)
                {
                    exchangeGoods.Add(row);
                }
                // The detail grid is rebuilt on every call, even when the list did not change.
                BindDetailGrid();
            }
        }

        /// <summary>
        /// F1 in the grid is dropped here, and every other key is passed to DoCmdKey.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                return;
            }
            DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// Only clicks in column 7 are handled, and clicks on other columns leave the rows and
        /// exchangeGoods unchanged.
        /// </summary>
        private void gridControl_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The grid's check box has ticked column 7 already; it is flipped back here so that
            // CheckRow, which flips the row's "Checked" cell itself, reads the value from before
            // the click. Any edit to either toggle changes which branch CheckRow takes.
            if (e.GridCell.ColumnIndex == 7)
            {
                e.GridCell.Value = !TryConvertUtil.ToBool(e.GridCell.Value);
                // The row comes from the grid's ActiveRow, not from e.GridCell. If that is not a
                // GridRow, CheckRow returns without change and the cell stays at its pre-click
                // value.
                CheckRow(gridControl.ActiveRow as GridRow);
            }
        }
    }
}
