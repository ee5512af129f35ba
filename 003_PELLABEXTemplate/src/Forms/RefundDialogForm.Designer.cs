using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace PELLABEX.Template.Forms
{
    public partial class RefundDialogForm : BaseForm
    {
        #region 渲染
        public void RenderingBackColor(bool showBorder = false)
        {
            //界面
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_trans_color");
            //头部
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "top_back_color");
            //panel 样式
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelMain.Style.Border = eBorderType.None;

            panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelContent.Style.Border = eBorderType.None;

            leftContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            leftContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            leftContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            leftContainer.Style.Border = eBorderType.None;

            panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            panelRight.Style.Border = eBorderType.None;
            panelRight.Style.CornerType = eCornerType.Rounded;
            panelRight.Style.CornerDiameter = 4;

            panelLeftBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelLeftBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelLeftBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelLeftBottom.Style.Border = eBorderType.None;

            panelTotal.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelTotal.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelTotal.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelTotal.Style.Border = eBorderType.None;
            //提示 lbl
            lblTips.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "font_color");
            lblTips.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            lblTips.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            lblTips.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            //bottomContainer
            bottomContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            bottomContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            bottomContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "back_color");
            bottomContainer.Style.Border = eBorderType.None;
            //reason
            lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "title_color");
            lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "title_color");
            lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "title_color");
            //键盘
            numericKeyboardControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            foreach (Control control in numericKeyboardControl1.Controls)
            {
                var btnTouch = control as TouchButtonX;
                if (btnTouch != null)
                {
                    btnTouch.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "module_back_color");
                    btnTouch.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "btn_accept_color");
                    btnTouch.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "font_color");
                    btnTouch.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "border_color");
                    btnTouch.Style.CornerType = eCornerType.Square;
                    continue;
                }

                var lblbtn = control as LabelX;
                if (lblbtn != null)
                {
                    lblbtn.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "font_color");
                    lblbtn.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "module_back_color");
                    lblbtn.BackgroundStyle.BorderLeftColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "border_color");
                    lblbtn.BackgroundStyle.BorderRightColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "border_color");

                    lblbtn.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "module_back_color");
                    lblbtn.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                        ThemeGroupEnum.REFUND_SALES, "module_back_color");
                    continue;
                }
            }

            //Reason
            reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            //搜索条件
            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");
            panelFilter.Style.Border = eBorderType.None;
            txtValue.Border.Border = eStyleBorderType.None;
            txtValue.Border.CornerType = eCornerType.Rounded;
            txtValue.Border.CornerDiameter = 4;
            lblAmount.ForeColor = ColorTranslator.FromHtml("#E98452");
            lblQuantity.ForeColor = ColorTranslator.FromHtml("#E98452");
            ButtonSearch.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_accept_color");

            //全选按钮
            btnChoose.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.REFUND_SALES, "btn_all_color");
            btnChoose.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_all_color");
            btnChoose.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_all_color");
            btnChoose.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "font_white_color");
            //退货按钮
            btnRefund.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_other_color");
            btnRefund.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_other_color");
            btnRefund.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_other_color2");
            btnRefund.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "font_white_color");
            //确定按钮
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_accept_color");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_accept_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "font_white_color");

            //取消按钮
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "btn_cancel_border_color");
            btnCancel.Style.Border = eBorderType.SingleLine;

            //商品列表
            gridControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.REFUND_SALES, "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.REFUND_SALES, "module_back_color");
        }
        #endregion

        #region 退货
        /// <summary>
        /// 切换当前行的选中状态
        /// </summary>
        private void OnButtonCheckedClick(object sender, TouchButtonXEventArgs e)
        {
            var gridRow = gridControl.PrimaryGrid.ActiveRow as GridRow;
            if (gridRow != null)
            {
                var bolCheck = Convert.ToBoolean(gridRow["Checked"].Value);
                gridRow["Checked"].Value = !bolCheck;
            }
        }

        /// <summary>
        /// 选中 checkbox
        /// </summary>
        private void CheckRow()
        {
            var gridRow = gridControl.PrimaryGrid.ActiveRow as GridRow;
            if (gridRow != null)
            {
                var bolCheck = Convert.ToBoolean(gridRow["Checked"].Value);
                gridRow["Checked"].Value = !bolCheck;
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                return;
            }

            DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// 搜索编辑框回车
        /// </summary>
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyData == Keys.Return)
            {
                OnButtonSearchClick(ButtonSearch, null);
            }
        }

        private void gridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (GridElement gridElement in gridControl.PrimaryGrid.Rows)
            {
                var gridRow = gridElement as GridRow;
                if (gridRow != null)
                {
                    var quantity = TryConvertUtil.ToDecimal(gridRow.Cells["Quantity"].Value, decimal.Zero);
                    if (quantity <= 0)
                    {
                        gridRow["Checked"].Visible = false;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
