/*
 * Recolors the cashier blend menu for the current theme: panels, shopping cart, grid, the
 * right-hand button table, the search row and the member and footer labels. Colors come from
 * SkinConfig for Global.Instance.Theme, either directly or through GetThemeColor. ApplyTheme calls
 * the base version and the child controls' ApplyTheme first, then overwrites colors, so later
 * assignments win. The recharge button opens the RECHARGE module with its permission code.
 * Disposal removes the THEME_CHANGE listener before disposing the components container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using static PELLABEX.Component.ChangeAmountControl;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Entity;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Template;
using DevComponents.Editors;
using System.Drawing;
using System.Linq.Expressions;
using PELLABEX.BarcodeScale;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierBlendMenuItem : CashierMenuBase
    {
        /// <summary>
        /// Order matters here: panelRight is first given the "BackColor" color, but that is
        /// overwritten by center_container_back_color a few lines down, so only this.BackColor
        /// keeps the first value.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            this.BackColor = this.panelRight.Style.BackColor1.Color = this.panelRight.Style.BackColor2.Color = GetThemeColor("BackColor");
            shortcutControl.ApplyTheme();
            otherMenuControl.ApplyTheme();

            // Captures each panel's two background color entries so the chained assignments below
            // can set them in one statement.
            var c5BColor1 = this.doubleBufferPanelX5.Style.BackColor1;
            var c5BColor2 = this.doubleBufferPanelX5.Style.BackColor2;
            var filterColor1 = this.panelFilter.Style.BackColor1;
            var filterColor2 = this.panelFilter.Style.BackColor2;
            var c4BColor1 = this.doubleBufferPanelX4.Style.BackColor1;
            var c4BColor2 = this.doubleBufferPanelX4.Style.BackColor2;
            var bottomColor1 = this.doubleBufferPanelX7.Style.BackColor1;
            var bottomColor2 = this.doubleBufferPanelX7.Style.BackColor2;
            var bottomLColor1 = this.doubleBufferPanelX2.Style.BackColor1;
            var bottomLColor2 = this.doubleBufferPanelX2.Style.BackColor2;
            var bottomRColor1 = this.doubleBufferPanelX1.Style.BackColor1;
            var bottomRColor2 = this.doubleBufferPanelX1.Style.BackColor2;

            this.panelRight.Style.BackColor1.Color = this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "center_container_back_color");
            // Panels 4 and 5 and the filter panel copy the color just read back from panelRight,
            // so they must be set after it.
            c4BColor2.Color = c4BColor1.Color = filterColor2.Color = filterColor1.Color = c5BColor2.Color = c5BColor1.Color = this.panelRight.Style.BackColor1.Color;

            this.panelBottom.Style.BackColor1.Color = this.panelBottom.Style.BackColor2.Color = GetThemeColor("right_bottom_back_color");
            // Bottom panels 7, 2 and 1 copy panelBottom's color in the same way and depend on the
            // line above running first.
            bottomRColor2.Color = bottomRColor1.Color = bottomLColor2.Color = bottomLColor1.Color = bottomColor2.Color = bottomColor1.Color = this.panelBottom.Style.BackColor1.Color;
            // The shopping cart takes colors as HTML strings; ColorTranslator.ToHtml turns an
            // unnamed Color.FromArgb(255, 0, 0) into "#FF0000" and drops any alpha.
            shoppingCart.TitleColor = ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_back_color"));
            shoppingCart.TitleForeColor = ColorTranslator.ToHtml(GetThemeColor("keyboard_grid_title_fore_color"));
            shoppingCart.TextColorDefault = ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_default"));
            shoppingCart.TextColorSelect = ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_select"));
            shoppingCart.BackColor = ColorTranslator.ToHtml(GetThemeColor("cashier_keboard_row_bg_color"));
            shoppingCart.BgSelect = ColorTranslator.ToHtml(GetThemeColor("left_grid_row_color_select"));


            // Runs only after all six shoppingCart color strings are set, so it works with the new
            // values for gridControl.
            RefreshShoppingCart(shoppingCart, this.gridControl);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = GetThemeColor("keyboard_grid_title_back_color");
            this.gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;
            // gridControl and changeAmountControl1 share one color. The other-menu panel and
            // control below copy gridControl.BackColor, so they have to follow this line.
            this.gridControl.BackColor = this.changeAmountControl1.BackColor = GetThemeColor("cashier_keboard_bg_color");
            this.panelOtherMenuControl.Style.BackColor2.Color = this.panelOtherMenuControl.Style.BackColor1.Color = this.gridControl.BackColor;
            this.panelOtherMenuControl.CanvasColor = this.gridControl.BackColor;
            this.otherMenuControl.BackColor = this.gridControl.BackColor;
            // Shows the horizontal scrollbar only when the primary screen is 1024 pixels wide or
            // narrower, for example 1024 or 800. Wider screens leave the setting as it was rather
            // than hiding it.
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width <= 1024)
            {
                this.gridControl.HScrollBarVisible = true;
            }

            this.tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "center_container_back_color");
            // Each child of tableLayoutPanel is styled by type. TouchButtonX gets the table button
            // colors and square corners, then skips to the next control. LabelX gets the label
            // colors. Any other control type is left unchanged.
            foreach (Control con in this.tableLayoutPanel.Controls)
            {
                var bc = con as PELLABEX.Component.TouchButtonX;
                if (bc != null)
                {
                    bc.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_back_color");
                    bc.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_back_color");
                    bc.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "center_btn_fore_color");
                    bc.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_split_color");
                    bc.Style.CornerType = eCornerType.Square;
                    continue;
                }
                var labelX = con as DevComponents.DotNetBar.LabelX;
                // ReferenceEquals makes a plain null check that bypasses any overloaded equality
                // operator on LabelX.
                if (!object.ReferenceEquals(null, labelX))
                {
                    labelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "center_btn_fore_color");
                    labelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_back_color");
                    labelX.BackgroundStyle.BorderColor = labelX.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_split_color");
                    labelX.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "right_table_back_color");
                }
            }

            // The accept button uses the PublicControl color group instead of Cashier. It sets
            // both the button's own BackColor1 and BackColor2 and its Style colors to the same
            // pair.
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PublicControl, "font_white_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PublicControl, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PublicControl, "btn_accept_color2");

            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PublicControl, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PublicControl, "btn_accept_color2");

            this.panelSearch.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "keyboard_bottom_search_border_color");
            // Removes the borders from panels 9 and 10 so that only the shared vip back color
            // below shows.
            this.doubleBufferPanelX9.Style.Border = this.doubleBufferPanelX10.Style.Border = eBorderType.None;
            this.doubleBufferPanelX9.Style.BorderWidth = this.doubleBufferPanelX10.Style.BorderWidth = 0;
         
            doubleBufferPanelX10.CanvasColor = doubleBufferPanelX9.CanvasColor = doubleBufferPanelX10.Style.BackColor1.Color = doubleBufferPanelX10.Style.BackColor2.Color = doubleBufferPanelX9.Style.BackColor1.Color = doubleBufferPanelX9.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "cashier_keyboard_vip_back_color");
            this.doubleBufferPanelX9.Style.ForeColor.Color =  doubleBufferPanelX10.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "cashier_keyboard_vip_fore_color");
            this.touchLabelX2.ForeColor = touchLabelX1.ForeColor = touchLabelX6.ForeColor = touchLabelX2.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "keyboard_bottom_font_title_fore_color");
            this.touchLabelX10.ForeColor = touchLabelX9.ForeColor = touchLabelX12.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "keyboard_bottom_center_content_fore_color");
            this.lblPosNo.ForeColor = this.lblAmount.ForeColor = this.lblMemberLevel.ForeColor = this.lblPoints.ForeColor = this.lblCashier.ForeColor = this.lblSalesMan.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "keyboard_bottom_font_content_fore_color");
            this.lblCardNo.ForeColor = this.lblHYNO.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "cashier_keyboard_member_mobile_fore_color");
            this.line1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Cashier, "cashier_keyboard_bottom_split_line_fore_color");
            this.txtSearchCode.TextForeColor = this.txtSearchCode.ForeColor = GetThemeColor("keyboard_search_fore_color");
            this.txtSearchCode.BackgroundColor = GetThemeColor("keyboard_bottom_search_back_color");
            this.txtSearchCode.BackColor = GetThemeColor("keyboard_bottom_search_back_color");
            // The search box, its border, the picture box, the search panel and the keyboard
            // button all get keyboard_bottom_search_back_color, so the search row reads as one
            // strip.
            this.pictureBox1.BackColor = this.txtSearchCode.Border.BackColor2 = this.txtSearchCode.Border.BackColor = this.panelSearch.CanvasColor = this.panelSearch.Style.BackColor1.Color = this.panelSearch.Style.BackColor2.Color = this.btnKeyboard.BackColor = this.btnKeyboard.BackgroundStyle.BackColor = this.btnKeyboard.BackgroundStyle.BackColor2 = GetThemeColor("keyboard_bottom_search_back_color");
            

            // Only the MobileKeyboard1 theme uses the keyboard2 image; every other theme gets the
            // default keyboard image.
            this.btnKeyboard.Image = Global.Instance.Theme == ThemeEnum.MobileKeyboard1 ? Template.Properties.Resources.keyboard2 : Template.Properties.Resources.keyboard;
            // The keyboard is redrawn only while it is visible; a hidden keyboard is not refreshed
            // here.
            if (this.keyboard.Visible)
            {
                this.keyboard.Refresh();
            }
            // Giving both gradient ends the same color makes the recharge button a flat fill.
            btnRecharge.BackColor1 = GetThemeColor("left_grid_title_back_color");
            btnRecharge.BackColor2 = GetThemeColor("left_grid_title_back_color");
        }

        /// <summary>
        /// Opens the RECHARGE module, taking the permission code from
        /// PermissionUtils.PermissionDic. When the module has no entry, MenuAction gets an empty
        /// string instead of a code.
        /// </summary>
        private void OnRechargeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var module =ModuleKeyCode.RECHARGE;
            this.MenuAction(module, PermissionUtils.PermissionDic.ContainsKey(module) ? PermissionUtils.PermissionDic[module].Code : "");
        }

        /// <summary>
        /// Unsubscribes ThemeChangeEventNotify from the THEME_CHANGE message only when disposing is
        /// true. The finalizer path skips both that and disposing the components container, and
        /// base.Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
