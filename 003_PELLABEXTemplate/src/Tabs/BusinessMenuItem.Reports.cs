/*
 * Routes menu selections on the business menu tab to report screens. SalesReport takes a module
 * key code plus key and text strings, and PurchaseReport takes only a key code. Each maps its
 * input to a control type and asks CacheManager.ShowOtherItem to show it under the Report or
 * Purchase main menu item. When a shown control needs a sub-type, a string is parsed into an enum
 * and passed to that control's RefreshUi. The partial class also releases its designer components
 * on dispose.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs.BrowserTab;
using PELLABEX.Template.Tabs.BrowserTab.PurchaseTab;
using PELLABEX.Template.Order.PayMent;

namespace PELLABEX.Template.Tabs
{
    public partial class BusinessMenuItem : AbstractTabItem
    {
        /// <summary>
        /// 销售报表
        /// </summary>
        private void SalesReport(ModuleKeyCode keyCode, string key, string text)
        {
            // Both locals start at NONE, but they are only read after the TryParse calls below.
            // Those calls overwrite them with the parsed member or, on failure, with the enum's
            // zero value.
            SalesSummaryEnum salesSummary = SalesSummaryEnum.NONE;
            PayFlowSubMenuEnum payFlowSubMenu = PayFlowSubMenuEnum.NONE;
            // The same key string is tried against two different enums. Enum.TryParse also accepts
            // numeric text, so a key such as "2" parses to that underlying value whether or not it
            // names a member.
            Enum.TryParse(key, out salesSummary);
            Enum.TryParse(key, out payFlowSubMenu);
            // Covers the direct report screens. Key codes with no case fall through without
            // showing anything, and the two switches after this one still run.
            switch (keyCode)
            {
                case ModuleKeyCode.REPORT_SALE_LIST_FORM:
                    CacheManager.ShowOtherItem<SalesListControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_BUSINESS_FORM:
                    CacheManager.ShowOtherItem<BusinessDayControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_PAYFLOW_FORM:
                    // ShowOtherItem returns the control it shows, so the sub-type can be applied
                    // to that same instance afterwards.
                    PayFlowControl payFlowControl = CacheManager.ShowOtherItem<PayFlowControl>(this, MainMenuItem.Report);
                    PayFlowSubMenuEnum type = PayFlowSubMenuEnum.NONE;
                    // Here the sub-type comes from the text argument rather than from key. If text
                    // does not parse, RefreshUi receives the zero value of PayFlowSubMenuEnum.
                    Enum.TryParse(text, out type);
                    payFlowControl.RefreshUi(type);
                    break;
                case ModuleKeyCode.REPORT_BUSINESS_PRODUCT_FORM:
                    CacheManager.ShowOtherItem<SalesFlowProduct>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_SUMMARY_FORM:
                    SalesSummaryControl control = CacheManager.ShowOtherItem<SalesSummaryControl>(this, MainMenuItem.Report);
                    SalesSummaryEnum summaryType = SalesSummaryEnum.NONE;
                    // Same pattern as the pay-flow case: text, not key, selects the summary view
                    // passed to RefreshUi, with the zero value on a failed parse.
                    Enum.TryParse(text, out summaryType);
                    control.RefreshUi(summaryType);
                    break;
                case ModuleKeyCode.REPORT_SHIFT_RECORD_FORM:
                    CacheManager.ShowOtherItem<ShiftRecordControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_ERROR_PAYFLOW_FORM:
                    CacheManager.ShowOtherItem<ErrorPayFlowControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.GIFTCARD_SALE_FLOW:
                    CacheManager.ShowOtherItem<GiftCardSaleFlowControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.OPERATION_LOG:
                    CacheManager.ShowOtherItem<OperationLogControl>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_QUERY_DEPOSIT:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Report.Sales.ReportDepositQuerySummary>(this, MainMenuItem.Report);
                    break;
                case ModuleKeyCode.REPORT_CROSSPICK:
                    {
                        // The cross-pick screen depends on the logged-in store. Store number
                        // "0000" gets ReportStoreCrossPickControl, and any other value gets
                        // ReportCrossPickSummaryItem.
                        if (PELLABEX.Common.Global.Instance.Authc.StoreNo == "0000")
                        {
                            CacheManager.ShowOtherItem<PELLABEX.Template.Report.ReportStoreCrossPickControl>(this, MainMenuItem.Report);
                        }
                        else
                        {
                            // The third argument is the name string of the 异店存本店取 member, passed
                            // through to ShowOtherItem for the summary item.
                            CacheManager.ShowOtherItem<PELLABEX.Template.Report.Sales.ReportCrossPickSummaryItem>(this, MainMenuItem.Report, Report.Sales.ReportCrossPickQueryType.异店存本店取.ToString());
                        }
                        break;
                    }
                case ModuleKeyCode.SALE_TAKEOF:
                    {
                        CacheManager.ShowOtherItem<PayMentListControl>(this, MainMenuItem.Report);
                        break;
                    }
            }

            // Runs after and independently of the key-code switch. A single call can therefore
            // open a key-code screen and also a summary screen if key parses to one of these
            // members. Any other value, including NONE, opens nothing here.
            switch (salesSummary)
            {
                case SalesSummaryEnum.商品汇总:
                    CacheManager.ShowOtherItem<SalesSummaryProduct>(this, MainMenuItem.Report);
                    break;
                case SalesSummaryEnum.类别汇总:
                    CacheManager.ShowOtherItem<SalesSummaryCategory>(this, MainMenuItem.Report);
                    break;
                case SalesSummaryEnum.品牌汇总:
                    CacheManager.ShowOtherItem<SalesSummaryBrand>(this, MainMenuItem.Report);
                    break;
                case SalesSummaryEnum.供应商汇总:
                    CacheManager.ShowOtherItem<SalesSummarySupplier>(this, MainMenuItem.Report);
                    break;
                case SalesSummaryEnum.门店汇总:
                    CacheManager.ShowOtherItem<SalesSummaryStore>(this, MainMenuItem.Report);
                    break;
            }

            // Also driven by key rather than text; only the four listed members open a screen. A
            // key that parsed into both enums, such as numeric text, would trigger this switch as
            // well as the summary one.
            switch (payFlowSubMenu)
            {
                case PayFlowSubMenuEnum.交易收款流水:
                    CacheManager.ShowOtherItem<PayFlowTradeControl>(this, MainMenuItem.Report);
                    break;
                case PayFlowSubMenuEnum.储值卡充值流水:
                    CacheManager.ShowOtherItem<PayFlowRechargeAmountControl>(this, MainMenuItem.Report);
                    break;
                case PayFlowSubMenuEnum.计次项目充值收款流水:
                    CacheManager.ShowOtherItem<PayFlowRechargeTimesControl>(this, MainMenuItem.Report);
                    break;
                case PayFlowSubMenuEnum.plus会员购买流水:
                    CacheManager.ShowOtherItem<PayFlowRechargePlusControl>(this, MainMenuItem.Report);
                    break;
            }

        }
        /// <summary>
        /// 采购报表
        /// </summary>
        private void PurchaseReport(ModuleKeyCode keyCode)
        {
            // Maps each purchase report key code to its control under the Purchase main menu item.
            // Unlisted codes are ignored, since there is no default case.
            switch (keyCode)
            {
                case ModuleKeyCode.PURCHASEREPORT_PURCHASEORDER:
                    // Most item-style entries here pass true as an extra argument to
                    // ShowOtherItem. The parameter and sale-report controls are called without it.
                    CacheManager.ShowOtherItem<PurchaseOrderItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PURCHASEREPORT_PURCHASEACCEPTANCE:
                    CacheManager.ShowOtherItem<PurchaseReceiptItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PURCHASEREPORT_PURCHASERETURN:
                    CacheManager.ShowOtherItem<PurchaseReturnItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PURCHASEREPORT_PURCHASEPROMOTION:
                    CacheManager.ShowOtherItem<PurchasePromotionItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.REPORT_PURCHASE_INFO_PARAMETER:
                    CacheManager.ShowOtherItem<ReportPurchaseInfoParameter>(this, MainMenuItem.Purchase);
                    break;
                case ModuleKeyCode.REPORT_PURCHASE_SUM_PARAMETER:
                    CacheManager.ShowOtherItem<ReportPurchaseSumParameter>(this, MainMenuItem.Purchase);
                    break;
                case ModuleKeyCode.PURCHASEORDERMANAGE_PURCHASEREPAIRMENT:
                    CacheManager.ShowOtherItem<PurchaseReparationItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PROFITANALYZE_BY_LY:
                    CacheManager.ShowOtherItem<PurchaseBillLYItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PROFITANALYZE_BY_DX:
                    CacheManager.ShowOtherItem<PurchaseBillDXItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.PROFITANALYZE_BY_KLDX:
                    CacheManager.ShowOtherItem<PurchaseBillKLDXItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.SUPPLIERREPORT_CONSUME:
                    CacheManager.ShowOtherItem<SupplierCostItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.SUPPLIERREPORT_SALEPREPARE:
                    CacheManager.ShowOtherItem<SupplierPrepaymentsItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.SUPPLIERREPORT_SALESUMMARY:
                    CacheManager.ShowOtherItem<SupplierSattleItem>(this, MainMenuItem.Purchase, true);
                    break;
                case ModuleKeyCode.SALEREPORT_REPORT_SUPPLIERSALE:
                    CacheManager.ShowOtherItem<ReportSupplierSumParameter>(this, MainMenuItem.Purchase);
                    break;
                case ModuleKeyCode.SALEREPORT_BY_LY:
                    // The LY and DX sale controls are named through Report.Purchase, while
                    // ReportSaleKLDXControl below is named bare and resolves through the imports
                    // or the enclosing namespace.
                    CacheManager.ShowOtherItem<Report.Purchase.ReportSaleLYControl>(this, MainMenuItem.Purchase);
                    break;
                case ModuleKeyCode.SALEREPORT_BY_DX:
                    CacheManager.ShowOtherItem<Report.Purchase.ReportSaleDXControl>(this, MainMenuItem.Purchase);
                    break;
                case ModuleKeyCode.SALEREPORT_BY_KLDX:
                    CacheManager.ShowOtherItem<ReportSaleKLDXControl>(this, MainMenuItem.Purchase);
                    break;
            }
        }

        /// <summary>
        /// Standard Windows Forms dispose override. Designer components are released only when
        /// disposing is true, that is, on an explicit Dispose call rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where the components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last and runs on both paths, so the base tab item's cleanup
            // happens after these components are released.
            base.Dispose(disposing);
        }
    }
}
