/*
 * Builds the business menu tab: a SuperTabControl whose pages hold clickable DoubleBufferPanelX
 * tiles, each carrying a module key code in its Tag. The constructor subscribes to the
 * theme-change message, applies the theme, and for one store code disables the tiles in two
 * containers. SetTheme walks the four tab pages recursively to colour the tiles and attach
 * PanelX_Click, then recolours the tab strip from SkinConfig. A click parses the Tag into a
 * ModuleKeyCode, fetches that code's permission, and hands CheckAuthz an action that offers the
 * code to each report dispatcher. Each dispatcher's switch opens the matching screen through
 * CacheManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rendering = DevComponents.DotNetBar.Rendering;
using PELLABEX.Template.Stock;
using System.Drawing;
using PELLABEX.Core;
using PELLABEX.Template.Report;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs.BrowserTab;
using PELLABEX.Core.Order;
using PELLABEX.Component;
namespace PELLABEX.Template.Tabs
{
    public partial class BusinessMenuItem : AbstractTabItem
    {
         /// <summary>
         /// Order matters here: InitializeComponent must create the controls before SetTheme and
         /// the store check read them. The THEME_CHANGE subscription makes SetTheme run again on
         /// every later theme message, so everything SetTheme does has to be safe to repeat.
         /// </summary>
         public BusinessMenuItem()
            : base()
         {
            InitializeComponent();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            SetTheme();
            // When the current store's code equals "0000", the DoubleBufferPanelX children of
            // doubleBufferPanelX4 and doubleBufferPanelX10 are disabled. Only the containers'
            // immediate children are visited. Labels and other control types are left alone. These
            // tiles still get PanelX_Click from SetTheme, but a disabled WinForms control does not
            // raise Click from the mouse.
            if (Global.Instance.Store.Code == "0000")
            {
                List<DoubleBufferPanelX> lstPanel = new List<DoubleBufferPanelX>(){doubleBufferPanelX4, doubleBufferPanelX10};
                foreach (var panel in lstPanel)
                {
                    foreach (var Control in panel.Controls)
                    {
                        if (Control is DoubleBufferPanelX)
                        {
                            (Control as DoubleBufferPanelX).Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs at construction and again on each theme change. RegisterBtnEvent unhooks before it
        /// hooks, and SetTabBackground overwrites colours, so repeating this is harmless.
        /// Global.Instance.Theme is read anew on each call, so the newly chosen theme is picked up
        /// without any caching here.
        /// </summary>
        private void SetTheme()
        {
            // The four SuperTabControlPanel pages are the roots of the tile search. A tile placed
            // in any other container gets neither the theme colour nor a click handler.
            new List<Control>() { stcpChuxiao, stcpPurchase, stcpSales, stcpStock }.ForEach(item => RegisterBtnEvent(item));
            SetTabBackground(new List<DevComponents.DotNetBar.SuperTabControl>() { superTabControl1 });
        }
        /// <summary>
        /// 主题变化事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            SetTheme();
        }

        /// <summary>
        /// 设置SuperTab风格
        /// </summary>
        /// <param name="tabControl"></param>
        private void SetTabBackground(List<SuperTabControl> tabControl)
        {
            // main_color fills the control background, both selected tab states and the page
            // borders. main_select_color is used only for the unselected tab states.
            Color color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Common, "main_color");
            foreach (var item in tabControl)
            {
                item.BackColor = color;
                // Tabs is enumerated as a general collection and each entry is cast with as, so
                // the loop expects every entry to be a SuperTabItem.
                foreach (var tabItem in item.Tabs)
                {
                    SuperTabItem temp = tabItem as SuperTabItem;
                    Rendering.SuperTabLinearGradientColorTable mouse = temp.TabColor.Default.Normal.Background;
                    Rendering.SuperTabLinearGradientColorTable mouseOver = temp.TabColor.Default.MouseOver.Background;
                    // The chained assignment gives Normal and MouseOver the same one-element
                    // array. With a single colour the linear gradient is flat, and because both
                    // states share it, hovering over an unselected tab shows no change.
                    mouse.Colors = mouseOver.Colors = new Color[] { SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Common, "main_select_color") };

                    Rendering.SuperTabLinearGradientColorTable select = temp.TabColor.Default.Selected.Background; ;
                    Rendering.SuperTabLinearGradientColorTable selectOver = temp.TabColor.Default.SelectedMouseOver.Background;

                    // Selected and SelectedMouseOver likewise share one flat main_color array.
                    // That is the same colour as the BackColor set above, so the selected tab
                    // blends into the control's background.
                    select.Colors = selectOver.Colors = new Color[] { color };
                }
                // Only SuperTabControlPanel children get border colours; the type test skips the
                // tab strip and any other child control.
                foreach (var panel in item.Controls)
                {
                    if (panel is SuperTabControlPanel)
                    {
                        SuperTabControlPanel control = panel as SuperTabControlPanel;
                        control.PanelColor.Default.OuterBorder = control.PanelColor.Default.InnerBorder = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Common, "main_color");
                    }
                }
            }
        }

        /// <summary>
        /// Recursive tile search. A DoubleBufferPanelX with a null Tag counts as a grouping
        /// container and is searched. One with a non-blank Tag counts as a tile: it is coloured and
        /// hooked. A panel whose Tag is empty or whitespace is neither searched nor hooked.
        /// Children of other types, such as labels, are not descended into. Example: stcpStock,
        /// then a group panel with a null Tag, then a tile whose Tag parses to Key291, which gets
        /// hooked.
        /// </summary>
        private void RegisterBtnEvent(Control control)
        {
            foreach (var Control in control.Controls)
            {
                if (Control is DoubleBufferPanelX)
                {
                    DoubleBufferPanelX panel = Control as DoubleBufferPanelX;
                    if (panel.Tag == null)
                    {
                        RegisterBtnEvent(panel);
                    }
                    else if (!string.IsNullOrWhiteSpace(panel.Tag.ToString()))
                    {
                        //设置边框颜色
                        panel.Style.ForeColor.Color = panel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.Common, "main_color");
                        // Removing the handler before adding it keeps exactly one PanelX_Click
                        // subscription per tile, because SetTheme repeats this walk on every theme
                        // change. Without the -= line, one click would open its screen once for
                        // each theme switch made so far.
                        panel.Click -= PanelX_Click;
                        panel.Click += PanelX_Click;
                    }
                }
            }
        }

        /// <summary>
        /// Only tiles hooked by RegisterBtnEvent reach this handler, so Tag is non-null and
        /// non-blank here. A sender that is not a DoubleBufferPanelX is ignored.
        /// </summary>
        private void PanelX_Click(object sender, EventArgs e)
        {
            DoubleBufferPanelX Control = sender as DoubleBufferPanelX;
            if (Control != null)
            {
                string keyString = Control.Tag.ToString();
                // The caption is used only by SalesReport, which is also the one dispatcher that
                // receives the raw Tag string.
                string moduleName = Control.Text.ToString();
                ModuleKeyCode keyCode = 0;
                // TryParse accepts either an enum member name or a numeric string. When parsing
                // fails it sets keyCode to the enum's zero value instead of throwing. Its result
                // is not checked, so an unknown Tag still goes on to the permission lookup with
                // that zero code.
                Enum.TryParse<ModuleKeyCode>(keyString, out keyCode);
                // The tuple argument supplied by the caller is never read. The code is offered to
                // all four dispatchers in turn. The shown stock and promotion switches use
                // distinct codes: for example Key291 opens StockRecordInfoParameter in StockReport
                // and then matches no case in PromoteReport.
                Action<Tuple<decimal, decimal, List<string>, PELLABEX.Entity.Worker>> action = args =>
                {
                    StockReport(keyCode);
                    SalesReport(keyCode, keyString, moduleName);
                    PurchaseReport(keyCode);
                    PromoteReport(keyCode);
                };
                // The permission is looked up for the same key code and passed to CheckAuthz
                // together with the action. That call is the only place the action is handed off,
                // so this handler opens no report any other way. FindForm supplies the hosting
                // form for both form arguments.
                var permission = PermissionUtils.GetModulePermission(keyCode);
                Component.Forms.AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), keyCode, permission, null, action, null);
            }
        }


        /// <summary>
        /// 促销报表
        /// </summary>
        /// <param name="keyCode"></param>
        private void PromoteReport(ModuleKeyCode keyCode)
        {
            // Three promotion codes are handled; any other code does nothing here. All three pass
            // MainMenuItem.Business. The first two also pass an extra true that the third omits.
            switch (keyCode)
            {
                case ModuleKeyCode.Key522://促销执行过程查询
                    CacheManager.ShowOtherItem<PromotionScheduleItem>(this, MainMenuItem.Business, true);
                    break;
                case ModuleKeyCode.Key523://促销活动止损单查询
                    CacheManager.ShowOtherItem<PromotionSchemeItem>(this, MainMenuItem.Business, true);
                    break;
                case ModuleKeyCode.Key524://促销活动执行情况
                    CacheManager.ShowOtherItem<ReportPromotionQueryControl>(this, MainMenuItem.Business);
                    break;
            }
        }

        /// <summary>
        /// 库存打开菜单
        /// </summary>
        /// <param name="keyCode"></param>
        private void StockReport(ModuleKeyCode keyCode)
        {
            // The cases fall into two groups. The first group opens a parameter screen given only
            // this. The rest also pass a menu item and a type selector. Several codes share one
            // parameter class and differ only in that selector. For example, Key205 and Key208
            // both open DispatchTicketListParameter, with DispatchTicket.Name() and
            // DispatchRecede.Name() respectively. Codes not listed fall through with no action.
            switch (keyCode)
            {
                case ModuleKeyCode.Key291:
                    CacheManager.ShowOtherItem<StockRecordInfoParameter>(this);
                    break;
                case ModuleKeyCode.Key292:
                    CacheManager.ShowOtherItem<StockRecordSummaryParameter>(this);
                    break;
                case ModuleKeyCode.Key290:
                    CacheManager.ShowOtherItem<StockSummaryParameter>(this);
                    break;
                case ModuleKeyCode.Key263:
                    CacheManager.ShowOtherItem<InventoryCheckInfoParameter>(this);
                    break;
                case ModuleKeyCode.Key264:
                    CacheManager.ShowOtherItem<InventoryCheckMissParameter>(this);
                    break;
                case ModuleKeyCode.Key265:
                    CacheManager.ShowOtherItem<InventoryVarianceReportParameter>(this);
                    break;
                case ModuleKeyCode.Key211:
                    CacheManager.ShowOtherItem<AskGoodsSummaryParameter>(this);
                    break;
                case ModuleKeyCode.Key212:
                    CacheManager.ShowOtherItem<DispatchTicketInfoParameter>(this);
                    break;
                case ModuleKeyCode.Key213:
                    CacheManager.ShowOtherItem<DispatchSummaryParameter>(this);
                    break;
                case ModuleKeyCode.Key260:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.InventoryApplyListParameter>(this);
                    break;
                case ModuleKeyCode.Key261:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.InventoryCheckListParameter>(this);
                    break;
                case ModuleKeyCode.Key262:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.InventoryVarianceListParameter>(this);
                    break;
                case ModuleKeyCode.Key204:
                    // From here on, the selector is the Name() string of a type enum and the menu
                    // item is MainMenuItem.Inventory. Key200 to Key203 and Key214 use the Purchase
                    // variants of the same enums that Key204 to Key207 and Key215 use.
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.AskGoodsListParameter>(this, MainMenuItem.Inventory, AskGoodsTypeEnum.AskGoods.Name());
                    break;
                case ModuleKeyCode.Key206:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchReceiveListParameter>(this, MainMenuItem.Inventory, DispatchReceiveTypeEnum.DispatchReceive.Name());
                    break;
                case ModuleKeyCode.Key207:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchVarianceListParameter>(this, MainMenuItem.Inventory, DispatchVarianceTypeEnum.DispatchVariance.Name());
                    break;
                case ModuleKeyCode.Key205:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchTicketListParameter>(this, MainMenuItem.Inventory, DispatchTicketTypeEnum.DispatchTicket.Name());
                    break;
                case ModuleKeyCode.Key215:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchReturnTicketListParameter>(this, MainMenuItem.Inventory, DispatchTicketTypeEnum.DispatchReturned.Name());
                    break;
                case ModuleKeyCode.Key208:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchTicketListParameter>(this, MainMenuItem.Inventory, DispatchTicketTypeEnum.DispatchRecede.Name());
                    break;
                case ModuleKeyCode.Key200:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.AskGoodsListParameter>(this, MainMenuItem.Inventory, AskGoodsTypeEnum.PurchaseAskGoods.Name());
                    break;
                case ModuleKeyCode.Key201:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchReceiveListParameter>(this, MainMenuItem.Inventory, DispatchReceiveTypeEnum.PurchaseDispatchReceive.Name());
                    break;
                case ModuleKeyCode.Key202:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchVarianceListParameter>(this, MainMenuItem.Inventory, DispatchVarianceTypeEnum.PurchaseDispatchVariance.Name());
                    break;
                case ModuleKeyCode.Key214:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchReturnTicketListParameter>(this, MainMenuItem.Inventory, DispatchTicketTypeEnum.PurchaseDispatchReturned.Name());
                    break;
                case ModuleKeyCode.Key203:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.DispatchTicketListParameter>(this, MainMenuItem.Inventory, DispatchTicketTypeEnum.PurchaseDispatchTicket.Name());
                    break;
                case ModuleKeyCode.Key209:
                    // Assembly and dismount tickets both open OtherStorageListParameter under
                    // MainMenuItem.Stock_InventoryProcess. They pass the OtherStorageTypeEnum
                    // value itself rather than its Name() string.
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.OtherStorageListParameter>(this, MainMenuItem.Stock_InventoryProcess, OtherStorageTypeEnum.AssemblyTicket);
                    break;
                case ModuleKeyCode.Key210:
                    CacheManager.ShowOtherItem<PELLABEX.Template.Stock.OtherStorageListParameter>(this, MainMenuItem.Stock_InventoryProcess, OtherStorageTypeEnum.DismountTicket);
                    break;
            }
        }

        /// <summary>
        /// These controls are used by the methods above. The constructor calls InitializeComponent
        /// before it touches any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the only tab control that SetTabBackground recolours.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabStock;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabPurchase;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DoubleBufferPanelX doubleBufferPanelX39;
        private DoubleBufferPanelX doubleBufferPanelX40;
        private DoubleBufferPanelX doubleBufferPanelX41;
        private DoubleBufferPanelX doubleBufferPanelX42;
        private DoubleBufferPanelX doubleBufferPanelX43;
        private DoubleBufferPanelX doubleBufferPanelX44;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DoubleBufferPanelX doubleBufferPanelX45;
        private DoubleBufferPanelX doubleBufferPanelX47;
        private DoubleBufferPanelX doubleBufferPanelX46;
        private DoubleBufferPanelX doubleBufferPanelX48;
        private DoubleBufferPanelX doubleBufferPanelX49;
        private DoubleBufferPanelX doubleBufferPanelX51;
        private DoubleBufferPanelX doubleBufferPanelX52;
        private DoubleBufferPanelX doubleBufferPanelX53;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DoubleBufferPanelX doubleBufferPanelX50;
        private DoubleBufferPanelX doubleBufferPanelX55;
        private DoubleBufferPanelX doubleBufferPanelX56;
        private DoubleBufferPanelX doubleBufferPanelX57;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DoubleBufferPanelX doubleBufferPanelX54;
        private DoubleBufferPanelX doubleBufferPanelX58;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DoubleBufferPanelX doubleBufferPanelX59;
        private DoubleBufferPanelX doubleBufferPanelX60;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DoubleBufferPanelX doubleBufferPanelX61;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DoubleBufferPanelX doubleBufferPanelX62;
        private DoubleBufferPanelX doubleBufferPanelX63;
        private DoubleBufferPanelX doubleBufferPanelX64;
        private DoubleBufferPanelX doubleBufferPanelX65;
        private DoubleBufferPanelX doubleBufferPanelX66;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DoubleBufferPanelX doubleBufferPanelX69;
        private DoubleBufferPanelX doubleBufferPanelX70;
        private DoubleBufferPanelX doubleBufferPanelX67;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DoubleBufferPanelX doubleBufferPanelX68;
        private DoubleBufferPanelX doubleBufferPanelX71;
        private DoubleBufferPanelX doubleBufferPanelX72;
        private DoubleBufferPanelX doubleBufferPanelX73;
        private DoubleBufferPanelX doubleBufferPanelX74;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DoubleBufferPanelX doubleBufferPanelX75;
        private DoubleBufferPanelX doubleBufferPanelX76;
        private DoubleBufferPanelX doubleBufferPanelX77;
        private DoubleBufferPanelX doubleBufferPanelX79;
        private DoubleBufferPanelX doubleBufferPanelX78;
        private DoubleBufferPanelX doubleBufferPanelX80;
        private DoubleBufferPanelX doubleBufferPanelX81;
        private DoubleBufferPanelX doubleBufferPanelX82;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DoubleBufferPanelX doubleBufferPanelX84;
        private DoubleBufferPanelX doubleBufferPanelX85;
        private DoubleBufferPanelX doubleBufferPanelX86;
        private DevComponents.DotNetBar.ItemPanel itemPanel2;
        private DoubleBufferPanelX doubleBufferPanelX15;
        private DoubleBufferPanelX doubleBufferPanelX23;
        private DoubleBufferPanelX doubleBufferPanelX83;
        private DoubleBufferPanelX doubleBufferPanelX87;
        private DoubleBufferPanelX doubleBufferPanelX88;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// stcpStock, stcpChuxiao, stcpSales and stcpPurchase are the four roots that SetTheme
        /// searches for tiles.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel stcpStock;
        private DoubleBufferPanelX doubleBufferPanelX35;
        private DoubleBufferPanelX doubleBufferPanelX36;
        private DoubleBufferPanelX doubleBufferPanelX37;
        private DoubleBufferPanelX doubleBufferPanelX38;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DoubleBufferPanelX doubleBufferPanelX31;
        private DoubleBufferPanelX doubleBufferPanelX34;
        private DoubleBufferPanelX doubleBufferPanelX32;
        private DoubleBufferPanelX doubleBufferPanelX33;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DoubleBufferPanelX doubleBufferPanelX28;
        private DoubleBufferPanelX doubleBufferPanelX29;
        private DoubleBufferPanelX doubleBufferPanelX30;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DoubleBufferPanelX doubleBufferPanelX25;
        private DoubleBufferPanelX doubleBufferPanelX26;
        private DoubleBufferPanelX doubleBufferPanelX27;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DoubleBufferPanelX doubleBufferPanelX16;
        private DoubleBufferPanelX doubleBufferPanelX24;
        private DoubleBufferPanelX doubleBufferPanelX17;
        private DoubleBufferPanelX doubleBufferPanelX18;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// doubleBufferPanelX10 and doubleBufferPanelX4 are the two containers whose immediate tile
        /// children the constructor disables for store code "0000".
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX10;
        private DoubleBufferPanelX doubleBufferPanelX22;
        private DoubleBufferPanelX doubleBufferPanelX11;
        private DoubleBufferPanelX doubleBufferPanelX12;
        private DoubleBufferPanelX doubleBufferPanelX19;
        private DoubleBufferPanelX doubleBufferPanelX20;
        private DoubleBufferPanelX doubleBufferPanelX21;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DoubleBufferPanelX doubleBufferPanelX9;
        private DoubleBufferPanelX doubleBufferPanelX8;
        private DoubleBufferPanelX doubleBufferPanelX7;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private DoubleBufferPanelX doubleBufferPanelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.SuperTabItem 库存;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpChuxiao;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpSales;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpPurchase;
        private DoubleBufferPanelX doubleBufferPanelX96;
        private DoubleBufferPanelX doubleBufferPanelX100;
        private DoubleBufferPanelX doubleBufferPanelX101;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DoubleBufferPanelX doubleBufferPanelX90;
        private DoubleBufferPanelX doubleBufferPanelX92;
        private DoubleBufferPanelX doubleBufferPanelX93;
        private DoubleBufferPanelX doubleBufferPanelX94;
        private DoubleBufferPanelX doubleBufferPanelX95;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX doubleBufferPanelX13;
        private DoubleBufferPanelX doubleBufferPanelX14;
        private DoubleBufferPanelX doubleBufferPanelX89;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX91;
        private DoubleBufferPanelX doubleBufferPanelX98;
        private DoubleBufferPanelX doubleBufferPanelX99;
        private DoubleBufferPanelX doubleBufferPanelX102;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DoubleBufferPanelX doubleBufferPanelX97;
        private DoubleBufferPanelX doubleBufferPanelX103;
        private DoubleBufferPanelX doubleBufferPanelX104;
        private DoubleBufferPanelX doubleBufferPanelX105;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DoubleBufferPanelX doubleBufferPanelX106;
        private DoubleBufferPanelX doubleBufferPanelX107;
        private DoubleBufferPanelX doubleBufferPanelX110;
        private DoubleBufferPanelX doubleBufferPanelX109;
        private DoubleBufferPanelX doubleBufferPanelX108;
        private DoubleBufferPanelX doubleBufferPanelX111;
        private DoubleBufferPanelX doubleBufferPanelX112;
        private DoubleBufferPanelX doubleBufferPanelX113;
        private DoubleBufferPanelX doubleBufferPanelX114;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DoubleBufferPanelX doubleBufferPanelX115;
        /// <summary>
        /// Named tiles are treated exactly like the numbered ones. RegisterBtnEvent and
        /// PanelX_Click find and route them by Tag, not by field name, so renaming a field does not
        /// change which screen opens.
        /// </summary>
        private DoubleBufferPanelX btnJiaobanHistory;
        private DoubleBufferPanelX btnSalesDay;
        private DoubleBufferPanelX btnProductSaleFlow;
        private DoubleBufferPanelX btnSaleFlow;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DoubleBufferPanelX doubleBufferPanelX120;
        private DoubleBufferPanelX btnSaleSupplyCount;
        private DoubleBufferPanelX btnSaleBranch;
        private DoubleBufferPanelX btnSaleTypeCount;
        private DoubleBufferPanelX btnSaleProductCount;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DoubleBufferPanelX btnSaleStoreCount;
        private DoubleBufferPanelX doubleBufferPanelX126;
        private DoubleBufferPanelX doubleBufferPanelX128;
        private DoubleBufferPanelX doubleBufferPanelX129;
        private DoubleBufferPanelX doubleBufferPanelX130;
        private DoubleBufferPanelX doubleBufferPanelX131;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DoubleBufferPanelX doubleBufferPanelX127;
        private DoubleBufferPanelX doubleBufferPanelX135;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DoubleBufferPanelX doubleBufferPanelX132;
        private DoubleBufferPanelX doubleBufferPanelX136;
        private DoubleBufferPanelX doubleBufferPanelX134;
        private DoubleBufferPanelX doubleBufferPanelX133;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DoubleBufferPanelX doubleBufferPanelX116;
        private DoubleBufferPanelX doubleBufferPanelX117;
        private DoubleBufferPanelX btnMentOrder;
    }
}
