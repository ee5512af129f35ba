/*
 * Turns the report menu into a clickable tile board and themes it. Each tile's Tag is parsed into
 * a ModuleKeyCode, and for grouped sub-tiles its Text is parsed into a sub-enum. A click runs in
 * order: OnBeforeClick paints the tile in the accent colour, OnSimpleItemClick sends the key
 * through AuthzUtils.CheckAuthz, and RecoverUi restores the resting colours. The permission
 * callback calls ShowMenu, which opens the matching report control through CacheManager.
 * RenderingBack repaints every panel and tile from SkinConfig on load and again on each
 * THEME_CHANGE message.
 */
using DevComponents.DotNetBar;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Template.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs.BrowserTab;
using PELLABEX.Core.Order;

namespace PELLABEX.Template.Tabs
{
    public partial class ReportMenuItem2 : AbstractTabItem
    {
        public ReportMenuItem2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Skinning and event wiring happen here rather than in the constructor, so the
        /// designer-built controls already exist when colours are applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, this returns before any SkinConfig lookups or EventsManager
            // subscriptions.
            if (DesignMode) return;
            RenderingBack();
            // Subscribed only after load, so mainPanel keeps its designer position until the first
            // Resize event.
            this.Resize += OnResize;
            // Each theme change re-runs RenderingBack, so tile colours follow the new theme
            // without reloading the tab.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Ignores the message payload and only reapplies the current theme's colours.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBack();
        }

        private void OnResize(object sender, EventArgs e)
        {
            // Centres mainPanel inside panelContetn using integer division, e.g. (942-670)/2 = 136
            // and (705-672)/2 = 16. If panelContetn is smaller than mainPanel, the coordinates go
            // negative and mainPanel is clipped on both sides.
            mainPanel.Location = new Point((panelContetn.Width - mainPanel.Width) / 2 ,(panelContetn.Height - mainPanel.Height) / 2);
            // After re-centring, RefreshUi is called through UIControlSafeInvoke with true as the
            // second argument.
            this.UIControlSafeInvoke(() =>
            {
                RefreshUi();
            }, true);
        }

        /// <summary>
        /// Reload accepts only a string argument; any other type, null or an empty string leaves
        /// the board unchanged after the base reload.
        /// </summary>
        public override void Reload(object args = null)
        {
       base.Reload(args);

           var menuKey = args as string;
            if (menuKey !=null && !string.IsNullOrEmpty(menuKey))
            {
                ModuleKeyCode key = ModuleKeyCode.NONE;
                // On a failed parse, TryParse overwrites key with ModuleKeyCode's zero value
                // rather than keeping the NONE it was given.
                Enum.TryParse(menuKey, out key);
                RefreshUi(key);
            }
        }

        /// <summary>
        /// key is not read; every call simulates a click on touchLow, so the tile tagged 销售流水 goes
        /// through the same permission check and ShowMenu path as a real tap.
        /// </summary>
        public void RefreshUi(ModuleKeyCode key)
        {
            this.OnSimpleItemClick(touchLow, null);
        }


         /// <summary>
         /// Shared TouchClick handler for every wired tile; also called directly by RefreshUi with
         /// a null EventArgs, which is never read.
         /// </summary>
         void OnSimpleItemClick(object sender, EventArgs e)
         {
             var sendObj = sender as TouchLabelX;
             if (sendObj != null)
             {
                 // Every tile wired to this handler needs a non-null Tag, since Tag.ToString() is
                 // called unguarded; the designer gives each wired tile a Tag string.
                 var tag = sendObj.Tag.ToString();
                 var tabText1 = sendObj.Text.ToString();
                 ModuleKeyCode key = ModuleKeyCode.NONE;
                 // Sub-tiles share their group header's Tag, e.g. touchLabelX12 has Tag 商品销售汇总 and
                 // Text 门店汇总. They therefore resolve to the same key, and only their Text, passed
                 // on as tabText, tells them apart.
                 Enum.TryParse(tag, out key);
                 this.ShowMenuBefore(key, tabText1);
                 // Runs right after the permission request is issued, undoing the pressed colours
                 // set by OnBeforeClick.
                 this.RecoverUi(sender);
             }
         }
         /// <summary>
         /// Wraps ShowMenu in a permission check, so a report opens only when AuthzUtils invokes
         /// the callback.
         /// </summary>
         private void ShowMenuBefore(ModuleKeyCode action, string tabText)//数据统计
         {
             // The callback ignores its tuple argument and uses the action and tabText captured
             // from this call.
             Action<Tuple<decimal, decimal, List<string>, Worker>> callback = (args) =>
             {
                 this.ShowMenu(action, tabText);
             };

             // The form is passed twice, and the required permission is looked up from the action
             // through PermissionUtils.GetModulePermission.
             AuthzUtils.Instance.CheckAuthz(this , this.FindForm(), this.FindForm(), action, PermissionUtils.GetModulePermission(action), null, callback);
         }
         private void ShowMenu(ModuleKeyCode action, string tabText)
         {

             // No default branch: a key that matches no case, including a failed Tag parse, opens
             // nothing.
             switch (action)
             {
                 case ModuleKeyCode.SALES_FLOW:
                     CacheManager.ShowOtherItem<SalesListControl>(this, MainMenuItem.REPORT);
                     break;
                 case ModuleKeyCode.SALES_FLOW_PRODUCT:
                     CacheManager.ShowOtherItem<SalesFlowProduct>(this, MainMenuItem.REPORT);
                     break;
                 // ShowOtherItem returns the report control, so the grouped cases can call
                 // RefreshUi on it right after it is shown.
                 case ModuleKeyCode.SALES_SUMMARY:
                     {
                         SalesSummaryEnum e = SalesSummaryEnum.NONE;
                         // tabText is the tile's Text, not its Tag; for the header tile it equals
                         // the Tag, and a failed parse leaves e at SalesSummaryEnum's zero value.
                         Enum.TryParse(tabText, out e);
                         CacheManager.ShowOtherItem<SalesSummaryControl>(this, MainMenuItem.REPORT).RefreshUi(e);
                     }
                     break;
                 case ModuleKeyCode.BUSINESS_DAY://营业日报
                     CacheManager.ShowOtherItem<BusinessDayControl>(this, MainMenuItem.REPORT);
                     break;
                 case ModuleKeyCode.PAY_FLOW_SUMMARY:
                     {
                         PayFlowSubMenuEnum e = PayFlowSubMenuEnum.NONE;
                         // Same Text-to-sub-enum pattern, applied to the payment-flow sub-tiles
                         // such as 交易收款流水 and 储值卡充值流水.
                         Enum.TryParse(tabText, out e);
                         CacheManager.ShowOtherItem<PayFlowControl>(this, MainMenuItem.REPORT).RefreshUi(e);
                     }
                     break;
                 case ModuleKeyCode.SHIFT_RECORD://交班记录
                     CacheManager.ShowOtherItem<ShiftRecordControl>(this, MainMenuItem.REPORT);
                     break;
                 case ModuleKeyCode.DEPOSIT_REPORT:// 寄存报表
                     CacheManager.ShowOtherItem<DepositTab>(this, MainMenuItem.REPORT, true);
                     break;
                 case ModuleKeyCode.CROSS_PICK_ORDER:
                     CacheManager.ShowOtherItem<CrossStorePickItem>(this, MainMenuItem.REPORT, true);
                     break;
                 case ModuleKeyCode.OPERATION_LOG:
                     {
                         OperationLogEnum e = OperationLogEnum.NONE;
                         // The operation-log tile's Text is parsed the same way before the log
                         // control is refreshed.
                         Enum.TryParse(tabText, out e);
                         CacheManager.ShowOtherItem<OperationLogControl>(this, MainMenuItem.REPORT).RefreshUi(e);
                     }
                     break;
                 case ModuleKeyCode.ERROR_PAY_FLOW:
                     CacheManager.ShowOtherItem<ErrorPayFlowControl>(this, MainMenuItem.REPORT);
                     break;
                 case ModuleKeyCode.GIFT_CARD_SALE_FLOW:
                     // Unlike the grouped cases, this RefreshUi call takes no argument, so the
                     // tile text does not select a sub-view.
                     CacheManager.ShowOtherItem<GiftCardSaleFlowControl>(this, MainMenuItem.REPORT).RefreshUi();
                     break;
             }
         }
         /// <summary>
         /// Restores a tile's resting colours after a press or when the pointer leaves it; does
         /// nothing for senders that are not TouchLabelX.
         /// </summary>
         private void RecoverUi(object sender)
         {
             var labelX = sender as TouchLabelX;
             if (labelX != null)
             {
                 labelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                 labelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                 labelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                 // Tag equal to Text marks a header or stand-alone tile, which gets accent text
                 // and symbol colours; a sub-tile such as Text 品牌汇总 with Tag 商品销售汇总 falls to the
                 // grey branch.
                 if (labelX.Tag.ToString().Equals(labelX.Text))
                 {
                     labelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
                     labelX.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "main_color");
                 }
                 else
                 {
                     labelX.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
                 }
                 // 跨店取货 has Tag equal to Text but sits as a sub-tile under 寄存报表, so it is forced
                 // back to grey after the branch above.
                 if (labelX.Tag.ToString() == "跨店取货")
                 {
                     labelX.ForeColor = ColorTranslator.FromHtml("#4D4D4D");
                 }

                 // Border colours are reset last because OnBeforeClick sets them to the accent
                 // colour.
                 labelX.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                 labelX.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
             }
         }

         /// <summary>
         /// TouchBeforeClick handler that shows the pressed state: background and border take
         /// btn_accept_color, and text and symbol take font_white_color.
         /// </summary>
         private void OnBeforeClick(object sender, EventArgs e)
         {
             TouchLabelX labelX = sender as TouchLabelX;
             if (labelX != null)
             {
                 labelX.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
                 labelX.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
                 labelX.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");

                 labelX.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "font_white_color");
                 labelX.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "font_white_color");

                 labelX.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
                 labelX.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
             }
         }

         /// <summary>
         /// Leaving a tile clears any pressed colours left if the click did not complete.
         /// </summary>
         private void OnMouseLeave(object sender, EventArgs e)
         {
             RecoverUi(sender);
         }
         /// <summary>
         /// Reads every colour fresh from SkinConfig for Global.Instance.Theme, so it is safe to
         /// call repeatedly; it runs on load and on each theme change.
         /// </summary>
         public void RenderingBack()
         {
             this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "back_color");
             panelContetn.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             panelContetn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             panelContetn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             mainPanel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             mainPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             mainPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             doubleBufferPanelX5.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX5.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX5.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX4.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX4.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX4.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             // Walks two levels only: tiles placed directly on mainPanel, and tiles inside
             // DoubleBufferPanelX children of mainPanel. A control nested any deeper would keep
             // its designer colours.
             foreach (Control c in mainPanel.Controls)
             {
                 TouchLabelX touchOverlay = c as TouchLabelX;
                 if (touchOverlay != null)
                 {
                     touchOverlay.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                     touchOverlay.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                     touchOverlay.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

                     touchOverlay.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
                     touchOverlay.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "main_color");

                     touchOverlay.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                     touchOverlay.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                 }
                 else
                 {
                     //第二层
                     var child = c as DoubleBufferPanelX;
                     // Every tile inside a group panel is first painted grey, including that
                     // panel's header; the header is recoloured after the loop.
                     if (child != null)
                     {
                         //第三层
                         foreach (var o in child.Controls)
                         {
                             TouchLabelX touchOverlay2 = ((Control)o) as TouchLabelX;
                             if (touchOverlay2 != null)
                             {
                                 touchOverlay2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                                 touchOverlay2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                                 touchOverlay2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
                                 touchOverlay2.ForeColor = ColorTranslator.FromHtml("#4D4D4D");

                                 touchOverlay2.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#D1D1D1");
                                 touchOverlay2.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#D1D1D1");
                             }
                         }
                     }
                 }

             }


             //第一层
             touchLabelX3.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             // The three group headers (touchLabelX3, touchLabelX4, touchLabelX21) are repainted
             // after the loop to override the grey it gave them. They keep the #D1D1D1 border set
             // inside the loop.
             touchLabelX3.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             touchLabelX3.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             touchLabelX3.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
             touchLabelX3.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "main_color");

             touchLabelX4.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             touchLabelX4.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             touchLabelX4.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             touchLabelX4.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
             touchLabelX4.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "main_color");

             touchLabelX21.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             touchLabelX21.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");
             touchLabelX21.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "module_back_color");

             touchLabelX21.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "btn_accept_color");
             touchLabelX21.SymbolColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MODULE_REPORT, "main_color");
                
         }
    }
}
