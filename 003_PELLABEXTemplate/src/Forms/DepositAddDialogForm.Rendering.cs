/*
 * Applies the DepositSale colour theme to the dialog's panels, text boxes, buttons, numeric keypad
 * and grids. Every themed colour comes from SkinConfig.Instance.GetColor, keyed by
 * Global.Instance.Theme as read at call time, the DepositSale group and a colour name, so calling
 * RenderingBackColor again after the theme changes restyles the form. The method runs two passes
 * of assignments separated by the end-of-main-controls marker. The second pass reapplies many
 * first-pass settings and adds panelDepositGoods and lblQuantity_Goods. Where both passes set the
 * same property, the later value is what remains. It must run after the designer has created the
 * controls, because every line dereferences a control field.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Web;
using Newtonsoft.Json;
using PELLABEX.Core;
using PELLABEX.BarcodeScale;
using NPoco;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing.Drawing2D;

namespace PELLABEX.Template.Forms
{
    public partial class DepositAddDialogForm : BaseForm
    {
        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // The form itself takes back_trans_color, a key no other control here uses, while the
            // top bar takes top_back_color; the same top_back_color is reused for the exchange
            // buttons' borders further down.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "top_back_color");
            // The chained assignment evaluates GetColor once and stores the result in panelProduct
            // first, then in panelContent, so both panels always share exactly one back_color
            // value.
            this.panelContent.CanvasColor = this.panelProduct.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            // Both ends of the two-colour style background get the same key, which gives a flat
            // fill. Giving BackColor1 and BackColor2 different keys would turn these panels into
            // gradients.
            this.panelContent.Style.BackColor1.Color = this.panelProduct.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelContent.Style.BackColor2.Color = this.panelProduct.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            // Removing the style border lets the panels blend into the back_color around them; the
            // module panels below follow the same pattern.
            this.panelContent.Style.Border = this.panelProduct.Style.Border = eBorderType.None;

            // panelLeft, panelTotal and penelRightBottom use module_back_color rather than
            // back_color, which sets the content blocks apart from the surrounding background.
            this.panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelLeft.Style.Border = eBorderType.None;
            this.panelTotal.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.Border = eBorderType.None;

            // panelRight sits on back_color like panelContent, but unlike the panels above it gets
            // rounded corners.
            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.Border = eBorderType.None;
            // CornerType and CornerDiameter are set together. A diameter of 4 gives small rounded
            // corners, matching the text boxes further down.
            this.panelRight.Style.CornerType = eCornerType.Rounded;
            this.panelRight.Style.CornerDiameter = 4;
            // penelRightBottom repeats panelRight's corner setup but uses module_back_color, so it
            // shows as a rounded module block inside the right-hand area.
            this.penelRightBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.penelRightBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.penelRightBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.penelRightBottom.Style.Border = eBorderType.None;
            this.penelRightBottom.Style.CornerType = eCornerType.Rounded;
            this.penelRightBottom.Style.CornerDiameter = 4;

            // Same keys as the panelTotal block above, and the second pass sets them once more. A
            // colour change for panelTotal has to be made in all three places, because the last
            // block to run decides the result.
            this.panelTotal.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.Border = eBorderType.None;

            // The ForeColor given here is replaced later by the fixed HTML colour assigned to
            // lblQuantity. Only the background assignments of this group stay in effect.
            this.lblQuantity.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.lblQuantity.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.lblQuantity.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.lblQuantity.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");

            // bottomContainer uses back_color with no border, so the strip holding the action
            // buttons merges with the main background.
            this.bottomContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.Border = eBorderType.None;

            // lblReason uses title_color on all three background properties, the same key as the
            // grid column headers, so the label and the header bars match.
            this.lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");

            // Only the keypad control's own background is set here; its child keys are styled one
            // by one in the loop that follows.
            this.numericKeyboardControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color"); ;
            // Controls holds only the direct children of numericKeyboardControl1, so controls
            // nested deeper inside the keypad are not restyled by this loop.
            foreach (Control con in this.numericKeyboardControl1.Controls)
            {
                // Each child is tested against TouchButtonX and LabelX separately with "as". A
                // child of neither type gets both null results and is left as it was.
                TouchButtonX numBtn = con as TouchButtonX;
                if (numBtn != null)
                {
                    // Unlike the panels, the keypad buttons get two different keys:
                    // module_back_color for BackColor1 and btn_accept_color for BackColor2.
                    numBtn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
                    numBtn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
                    // The key text colour and the border colour come from keyboard_font_fore_color
                    // and keyboard_split_color, which the LabelX keys below reuse, so both kinds
                    // of key look alike.
                    numBtn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "keyboard_font_fore_color");
                    numBtn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "keyboard_split_color");
                    // Square corners here, in contrast to the rounded corners used on the panels
                    // and text boxes.
                    numBtn.Style.CornerType = eCornerType.Square;

                }
                LabelX lblNumBtn = con as LabelX;
                if (lblNumBtn != null)
                {
                    lblNumBtn.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "keyboard_font_fore_color");
                    lblNumBtn.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
                    // The chained assignment stores keyboard_split_color in BorderColor2 first,
                    // then in BorderColor, so both border colours of the label style are
                    // identical.
                    lblNumBtn.BackgroundStyle.BorderColor = lblNumBtn.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "keyboard_split_color");
                    lblNumBtn.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
                }
            }

            // The border type is made Solid before the colours are set; the border colours and
            // corner settings that follow all belong to this same Border style object.
            this.txtSearchGoods.Border.Border = eStyleBorderType.Solid;
            this.txtSearchGoods.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtSearchGoods.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtSearchGoods.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtSearchGoods.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_border_light_color");
            this.txtSearchGoods.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_border_light_color");
            // Border.TextColor takes the background key text_back_color, while the control's own
            // ForeColor on the next line takes text_font_color2.
            this.txtSearchGoods.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtSearchGoods.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_font_color2");
            // A rounded corner with diameter 4 matches panelRight and penelRightBottom.
            this.txtSearchGoods.Border.CornerType = eCornerType.Rounded;
            this.txtSearchGoods.Border.CornerDiameter = 4;


            // txtValue gets the same recipe as txtSearchGoods. Its Border.Border is later set to
            // None in the second pass, and that later value is the one that remains.
            this.txtValue.Border.Border = eStyleBorderType.Solid;
            this.txtValue.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtValue.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtValue.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtValue.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_border_light_color");
            this.txtValue.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_border_light_color");
            this.txtValue.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_back_color");
            this.txtValue.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "text_font_color2");
            this.txtValue.Border.CornerType = eCornerType.Rounded;
            this.txtValue.Border.CornerDiameter = 4;


            // A fixed HTML colour string rather than a skin key, so this label's text colour stays
            // the same under every theme. Because it runs after the themed assignment above, it
            // decides lblQuantity's ForeColor.
            this.lblQuantity.ForeColor = ColorTranslator.FromHtml("#E98452");
            // ButtonSearch only receives a plain BackColor. btnSearchGoods, below, is styled
            // through BackColor1, BackColor2 and Style as well.
            this.ButtonSearch.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            // btnChoose uses btn_all_color with white text from font_white_color, on the plain
            // BackColor1 property and on both style background colours.
            this.btnChoose.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "font_white_color");

            // btnAccept follows the same pattern as btnChoose but with btn_accept_color, the key
            // that also colours ButtonSearch and btnSearchGoods.
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "font_white_color");

            // For btnSearchGoods, BackColor1 and BackColor2 both use btn_accept_color, so this
            // button has a flat fill, unlike the keypad buttons that mix two keys.
            this.btnSearchGoods.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnSearchGoods.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnSearchGoods.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnSearchGoods.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnSearchGoods.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "font_white_color");

            // The cancel button is the only button with separate keys for its two background
            // colours (btn_cancel_color and btn_cancel_color2) and its own border colour key.
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_border_color");
            // The SingleLine border makes btn_cancel_border_color visible around the cancel
            // button.
            this.btnCancel.Style.Border = eBorderType.SingleLine;

            // Only gridControl is styled inline. The other two grids are passed to RendGridStyle
            // at the end of the method.
            this.gridControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            // Header backgrounds for the Default, MouseOver, Selected and SelectedMouseOver states
            // all use title_color, so a column header keeps one colour when hovered or selected.
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            // Header text is fixed to White rather than taken from the skin, so it does not change
            // with the theme.
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.White;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");

            // The Default, Selected and SelectedMouseOver cell backgrounds all use
            // module_back_color, so a selected row is not highlighted by background colour. The
            // cell MouseOver state is not assigned here and keeps its existing value.
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");

            // The chained assignments give btnExchangeOrder and btnExchangeGoods identical styles.
            // The border uses top_back_color, matching the top bar, over a back_color fill.
            this.btnExchangeOrder.Style.BorderColor.Color = this.btnExchangeGoods.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "top_back_color");
            this.btnExchangeOrder.CanvasColor = this.btnExchangeGoods.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.btnExchangeOrder.Style.BackColor1.Color = this.btnExchangeGoods.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.btnExchangeOrder.Style.BackColor2.Color = this.btnExchangeGoods.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");

            // panelEx1 gets the same flat back_color, borderless treatment as panelContent and
            // bottomContainer.
            this.panelEx1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelEx1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelEx1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelEx1.Style.Border = eBorderType.None;
            /* 主控件渲染结束 */
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_trans_color");
            // The second pass starts here. It styles panelContent without panelProduct, whereas
            // the first pass styled both together through chained assignments.
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "top_back_color");
            this.panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelContent.Style.Border = eBorderType.None;

            // Reapplies panelRight's colours and its rounded corner of diameter 4 exactly as in
            // the first pass.
            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.panelRight.Style.Border = eBorderType.None;
            this.panelRight.Style.CornerType = eCornerType.Rounded;
            this.panelRight.Style.CornerDiameter = 4;

            // Third assignment of panelTotal's module colours; being the last, it is the one that
            // remains.
            this.panelTotal.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelTotal.Style.Border = eBorderType.None;

            // panelDepositGoods is styled only in this pass, with module_back_color and no border,
            // like the other module panels.
            this.panelDepositGoods.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelDepositGoods.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelDepositGoods.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color");
            this.panelDepositGoods.Style.Border = eBorderType.None;

            // bottomContainer and lblReason are set again with the same keys as in the first pass.
            this.bottomContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "back_color");
            this.bottomContainer.Style.Border = eBorderType.None;

            this.lblReason.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.lblReason.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");
            this.lblReason.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "title_color");

            // Only the keypad's own background is set again. Its keys are not iterated a second
            // time, so the first-pass loop is the only place that colours them.
            this.numericKeyboardControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "module_back_color"); ;
            // Runs after the first-pass txtValue styling, so the box ends with no border line
            // while keeping its themed colours and rounded corner settings.
            this.txtValue.Border.Border = eStyleBorderType.None;
            this.txtValue.Border.CornerType = eCornerType.Rounded;
            this.txtValue.Border.CornerDiameter = 4;


            // lblQuantity_Goods receives the same fixed HTML colour as lblQuantity, so the two
            // quantity labels match under every theme.
            this.lblQuantity_Goods.ForeColor = ColorTranslator.FromHtml("#E98452");
            this.lblQuantity.ForeColor = ColorTranslator.FromHtml("#E98452");
            // The chain stores btn_accept_color in btnSearchGoods.BackColor first, then in
            // ButtonSearch.BackColor. This is the only place where btnSearchGoods' plain BackColor
            // is set.
            this.ButtonSearch.BackColor = this.btnSearchGoods.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            // btnChoose and btnAccept get the same keys as in the first pass; if their colours are
            // changed, both passes must be updated.
            this.btnChoose.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_all_color");
            this.btnChoose.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "font_white_color");

            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_accept_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "font_white_color");

            // The cancel button's two background keys, its border colour and its SingleLine border
            // are reapplied unchanged from the first pass.
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.DepositSale, "btn_cancel_border_color");
            this.btnCancel.Style.Border = eBorderType.SingleLine;
            // Grid styling for gridControl_product and gridDetail is done by RendGridStyle and
            // runs last, after every inline assignment in this method.
            this.RendGridStyle(this.gridControl_product);
            this.RendGridStyle(this.gridDetail);
        }
    }
}
