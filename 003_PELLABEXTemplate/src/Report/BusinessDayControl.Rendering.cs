/*
 * Handles the business-day report tab's button actions and theme colors. Search and print both
 * rerun QueryOrder. Print then copies the category, payment and promotion summaries into the
 * shared _businessDayReportSummary and prints it on a background task. Back returns the parent
 * panel to the business menu. Rendering gives the three report grids, the panels, labels and
 * buttons their colors from SkinConfig, using the current theme's BusinessCar group.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Threading.Tasks;
using PELLABEX.Common;

namespace PELLABEX.Template.Report
{
    public partial class BusinessDayControl : AbstractTabItem
    {
        private void OnSearchTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Search only re-queries and never prints.
            this.QueryOrder();
        }

        private void OnPrintTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // QueryOrder runs synchronously on the calling thread, so the three summary fields are
            // read only after it returns.
            QueryOrder();
            _businessDayReportSummary.CategorySummary = _categorySummary;
            _businessDayReportSummary.OrderPaySummary = _orderPaySummary;
            _businessDayReportSummary.PromotionSummary = _promotionSummary;
            // The print runs on a thread-pool task, and the handler returns without waiting for
            // it. The lambda reads the _businessDayReportSummary field when the task runs, not
            // when it is started, so it sees any later reassignment of that field.
            Task.Factory.StartNew(() =>
            {
                PrintHelper.PrintBusinessDayTicket(PrintTicketEnum.SaleDailyStatement, _businessDayReportSummary);
            });

        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // The base handling runs first, then the business menu is shown. The as cast gives
            // null when Parent is not a DoubleBufferPanelX.
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BASICBUSINESSSTATISTICS);
        }

        public void Rendering()
        {
            // The three grids get the same shared setup first. Because the footer colors are
            // assigned afterwards, they override any footer background that setup leaves.
            RenderingReportGird(reportGridCategory);
            RenderingReportGird(reportGridPay);
            RenderingReportGird(reportGridPromotion);


            // Color1 and Color2 are both set from "module_back_color", so each grid footer gets a
            // flat fill rather than a gradient.
            reportGridCategory.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");

            reportGridCategory.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");

            reportGridPay.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");

            reportGridPay.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");


            reportGridPromotion.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");

            reportGridPromotion.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "module_back_color");


            // Every container background below uses "back_color". Panels that have a Style get it
            // on the canvas and on both gradient stops, so no mismatched edge shows.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");

            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");



            this.panelTop.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");

            this.PanelReport.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "back_color");

            // The amount panel runs from "bussiness_left_color1" to "bussiness_left_color2" as a
            // gradient, and its canvas matches the first stop.
            this.panelAmount.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_left_color1"); ;
            this.panelAmount.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_left_color1");
            this.panelAmount.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_left_color2");

            this.lblOrderAmount.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "main_color");
            this.lblOrderCount.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "main_color");

            // These two labels stay black under every theme, unlike the themed amount and count
            // labels above.
            this.touchLabelX3.ForeColor = Color.Black;
            this.touchLabelX6.ForeColor = Color.Black;

            // The count panel mirrors the amount panel but uses the right-hand color pair.
            this.panelCount.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_right_color1");
            this.panelCount.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_right_color1");
            this.panelCount.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "bussiness_right_color2");

            // The print button and touchButtonX1 use identical text and accept-gradient colors.
            this.btnPrint.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "font_white_color");
            this.btnPrint.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "btn_accept_color");
            this.btnPrint.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "btn_accept_color2");

            this.touchButtonX1.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "font_white_color");

            this.touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "btn_accept_color");
            this.touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.BusinessCar, "btn_accept_color2");

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, when disposing is
            // true, not from a finalizer. It is skipped when it is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always gets the call, whichever way disposing is set.
            base.Dispose(disposing);
        }
    }
}
