/*
 * Applies configured layout and theme colours to the cashier ordering tab, and wires the tab up
 * when it loads. RefreshControlBySettings reads global config values to decide three things:
 * whether a second shortcut menu column sits beside shortcutControl, which font the sale-detail
 * grid cells use, and where the main and sub category bars go. Horizontal bars go in
 * rightContainer and vertical ones in panelRightMainCategory, and each category control is created
 * lazily and moved between the two. ApplyTheme pulls named colours through GetThemeColor, pushes
 * them onto panels, labels, the shopping cart view and the grid, then asks child controls to
 * re-theme themselves. OnLoad subscribes click handlers and message-bus listeners, applies the
 * theme, calls CashierLoadChangeMode, and starts a background task that polls the AI scale until
 * it becomes active or the task gives up.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Component.Category.Vertical;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Interface;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Web;

using PELLABEX.Printer;


namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 收银点菜收银页面
    /// </summary>
    public partial class CashierMenuItem : CashierMenuBase
    {
        /// <summary>
        /// Rebuilds the layout from config and can run repeatedly: controls are created once and
        /// kept in fields, and container membership is checked before each add, so repeated calls
        /// reposition controls rather than duplicate them.
        /// </summary>
        protected override void RefreshControlBySettings()
        {
            //加载主页面分类 类型_Sort2_0=横排 1=竖排 2=不显示
            ProductSettingStyle();
            // Only the value "2" adds a second shortcut column (default "1"); any other value
            // takes the else branch, which removes that column if present.
            if (Global.Instance.GlobalConfigStringValue("ShortSettingType", "1") == "2")
            {
                // The second column is created once and reused on later calls, so its settings and
                // handler are set up a single time.
                if (shortcutMenuControl3 == null)
                {
                    shortcutMenuControl3 = new ShortcutMenuControl3();
                    shortcutMenuControl3.Width = shortcutControl.Width;
                    // Removing before adding leaves exactly one OnMenuMouseDown subscription even
                    // if this line is reached again.
                    shortcutMenuControl3.MenuMouseDown -= OnMenuMouseDown;
                    shortcutMenuControl3.MenuMouseDown += OnMenuMouseDown;
                    shortcutMenuControl3.DefaultTileSize = shortcutControl.DefaultTileSize;
                }
                // The callback is reassigned on every call; whenever shortcutControl invokes it
                // with a new size, the second column's tiles take the same size.
                shortcutControl.SetRightShortControlBtnSize = (size) =>
                {
                    shortcutMenuControl3.DefaultTileSize = size;
                };
                // A count of 1 is taken to mean only shortcutControl is present; the container
                // then becomes two columns plus 17 px, e.g. a 200 px shortcutControl gives 417 px.
                if (middleContainer.Controls.Count == 1)
                {
                    shortcutMenuControl3.Dock = DockStyle.Right;
                    middleContainer.Width = shortcutControl.Width * 2 + 17;
                    middleContainer.Controls.Add(shortcutMenuControl3);
                }
            }
            else
            {
                // A count of 2 means the second column is present; RemoveAt(1) drops the control
                // added last, and the width goes back to one column plus 9 px, e.g. 200 gives 209.
                if (middleContainer.Controls.Count == 2)
                { 
                    middleContainer.Controls.RemoveAt(1);
                    middleContainer.Width = shortcutControl.Width + 9;
                }
            }
            //改变单元格字体大小
            var font = Constant.SMALL_FONT;
            // Falls back to SMALL_FONT unless style parameters exist and product styling is
            // enabled.
            if (productStyleParam != null && enableProductStyle)
            {
                font = Global.Instance.GetSystemFont(productStyleParam.SaleDetailFont);
            }
            // Only rows currently in the grid are restyled here; every cell of each row gets the
            // chosen font.
            for (var i = 0; i < gridControl.PrimaryGrid.Rows.Count; i++)
            {
                var gx = gridControl.PrimaryGrid.Rows[i] as GridRow;
                for (var x = 0; x < gx.Cells.Count; x++)
                {
                    gx.Cells[x].CellStyles.Default.Font = font;
                }
            }
            //显示菜类
            rightContainer.AutoSize = false;
            panelRightMainCategory.AutoSize = false;
            panelRightMainCategory.Width = 0;
            rightContainer.Height = 0;
            //大类放置位置
            var mainDir = Global.Instance.GlobalConfigStringValue("CategoryMainDirectory", "0");
            //子类放置位置
            var subDir = Global.Instance.GlobalConfigStringValue("CategorySubDirectory", "0");
            //大类-显示行数
            var mainRow = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("CategoryMainShowRows", "0")) + 1;
            //小类-显示行数
            var subRow = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("CategorySubShowRows", "1"));
            // The vertical main bar is removed first so the categories are not shown in both
            // containers at once.
            if (mainDir == "0")
            {
                if (mainCategoryV != null)
                {
                    panelRightMainCategory.Controls.Remove(mainCategoryV);
                }
                if (mainCategoryX == null)
                {
                    mainCategoryX = new CategoryControlX();
                    mainCategoryX.CategoryCheckedChanged -= OnCategoryCheckedChanged;
                    mainCategoryX.CategoryCheckedChanged += OnCategoryCheckedChanged;
                    mainCategoryX.Dock = DockStyle.Top;
                }
                // Checked by Name so repeated calls do not add the same control twice.
                if (!rightContainer.Controls.ContainsKey(mainCategoryX.Name))
                {
                    rightContainer.Controls.Add(mainCategoryX);
                }
                mainCategoryX.ReSize();
                rightContainer.AutoSize = true;
                rightContainer.Padding = new Padding(0, 0, 0, 5);
            }
            // The horizontal sub bar docks to the bottom of rightContainer, under the main bar
            // docked to the top.
            if (subDir == "0")
            {
                if (subCategoryV != null)
                {
                    panelRightMainCategory.Controls.Remove(subCategoryV);
                }
                if (subCategoryX == null)
                {
                    subCategoryX = new CategorySubControX();
                    subCategoryX.CategoryCheckedChanged -= OnCategoryCheckedChanged;
                    subCategoryX.CategoryCheckedChanged += OnCategoryCheckedChanged;
                    subCategoryX.Dock = DockStyle.Bottom;
                }
                if (!rightContainer.Controls.ContainsKey(subCategoryX.Name))
                {
                    rightContainer.Controls.Add(subCategoryX);
                }
                subCategoryX.ReSize();
                // rightContainer grows only if the sub bar has rows or the main bar shares the
                // container; e.g. subRow 0 with mainDir "1" leaves it at height 0.
                rightContainer.AutoSize = subRow > 0 || mainDir == "0";
                rightContainer.Padding = new Padding(0, 0, 0, 5);
            }
            // The horizontal main bar is taken out of rightContainer before the vertical one is
            // docked left in panelRightMainCategory.
            if (mainDir == "1")
            {
                if (mainCategoryX != null)
                {
                    rightContainer.Controls.Remove(mainCategoryX);
                }
                if (mainCategoryV == null)
                {
                    mainCategoryV = new CategoryControV();
                    mainCategoryV.CategoryCheckedChanged -= OnCategoryCheckedChanged;
                    mainCategoryV.CategoryCheckedChanged += OnCategoryCheckedChanged;
                    mainCategoryV.Dock = DockStyle.Left;
                }
                if (!panelRightMainCategory.Controls.ContainsKey(mainCategoryV.Name))
                {
                    panelRightMainCategory.Controls.Add(mainCategoryV);
                }
                // With the +1 offset above, this is true for any non-negative configured row
                // count.
                panelRightMainCategory.AutoSize = mainRow > 0;
                mainCategoryV.ReSize();
            }
            if (subDir == "1")
            {
                if (subCategoryX != null)
                {
                    rightContainer.Controls.Remove(subCategoryX);
                }
                if (subCategoryV == null)
                {
                    subCategoryV = new CategorySubControV();
                    subCategoryV.CategoryCheckedChanged -= OnCategoryCheckedChanged;
                    subCategoryV.CategoryCheckedChanged += OnCategoryCheckedChanged;
                    subCategoryV.Dock = DockStyle.Right;
                }
                if (!panelRightMainCategory.Controls.ContainsKey(subCategoryV.Name))
                {
                    panelRightMainCategory.Controls.Add(subCategoryV);
                }
                // Only ever switches AutoSize on, so a value already set true by the vertical main
                // bar is kept even when subRow is 0.
                if (!panelRightMainCategory.AutoSize)
                {
                    panelRightMainCategory.AutoSize = subRow > 0;
                }
                subCategoryV.ReSize();
            }
            // The main bars are resized again after the sub bars have been placed, so they measure
            // against the final layout.
            mainCategoryX?.ReSize();
            mainCategoryV?.ReSize();
        }
        /// <summary>
        /// Public hook that resizes only the main category bars; sub bars are left as they are.
        /// </summary>
        public void CategoryReSize()
        {
            mainCategoryX?.ReSize();
            mainCategoryV?.ReSize();
        }
        /// <summary>
        /// base.ApplyTheme runs first, so every assignment below replaces whatever the base class
        /// set on the same control.
        /// </summary>
        public override void ApplyTheme()
        {
            base.ApplyTheme();
            //采菜界面-左上角搜索栏
            panelSearch.Style.BorderColor.Color = GetThemeColor("left_search_border_color");
            txtSearchCode.ForeColor = txtSearchCode.TextForeColor = GetThemeColor("left_search_fore_color");
            txtSearchCode.BackgroundColor = GetThemeColor("left_search_back_color");
            txtSearchCode.BackColor = GetThemeColor("left_search_back_color");
            // Border colours are made transparent so only the themed search background shows
            // around the text box.
            txtSearchCode.Border.BorderColor = txtSearchCode.Border.BorderColor2 = Color.Transparent;
            txtSearchCode.Border.BackColor = txtSearchCode.Border.BackColor2 = GetThemeColor("left_search_back_color");
            txtSearchCode.WatermarkColor = GetThemeColor("left_search_watermark_fore_color");
            topPanel.Style.BackColor1.Color = topPanel.Style.BackColor2.Color = GetThemeColor("left_grid_back_color");
            panelSearch.Style.BackColor1.Color = panelSearch.Style.BackColor2.Color =
                panelSearch.CanvasColor = lblSearchKeyboard.BackgroundStyle.BackColor =
                lblSearchKeyboard.BackgroundStyle.BackColor2 = this.lblSearchKeyboard.BackColor =
                GetThemeColor("left_search_back_color");

            //采菜界面-键盘样式
            this.lblSearchKeyboard.Image = Global.Instance.Theme != ThemeEnum.Apple
                ? Properties.Resources.keyboard
                : Properties.Resources.keyboard2;

            //采菜界面-左侧页面
            panelLeftTop.Style.BackColor1.Color = panelLeftTop.Style.BackColor2.Color =
                panelLeftTop.CanvasColor = GetThemeColor("BackColor");

            //采菜界面-左侧表格显示样式
            shoppingCart.TitleColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_title_back_color"));
            shoppingCart.TitleForeColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_title_font_color"));
            shoppingCart.TextColorDefault = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_default"));
            shoppingCart.TextColorSelect = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_font_color_select"));
            shoppingCart.BackColor = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_back_color"));
            shoppingCart.BgSelect = System.Drawing.ColorTranslator.ToHtml(GetThemeColor("left_grid_row_color_select"));
            RefreshShoppingCart(shoppingCart, gridControl);

            //采菜界面-左侧表格显示样式
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top =
                gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left =
                gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right =
                GetThemeColor("BackColor");
            gridControl.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color1 =
                GetThemeColor("BackColor");
            gridControl.BackColor = GetThemeColor("left_grid_back_color");


            //采菜界面-左侧容器
            leftContainer.Style.BackColor1.Color = leftContainer.Style.BackColor2.Color =
                leftContainer.CanvasColor = BackColor = rightContainer.Style.BackColor1.Color =
                rightContainer.Style.BackColor2.Color = GetThemeColor("BackColor");
            panel_left_pageBtn.Style.BackColor1.Color = panel_left_pageBtn.Style.BackColor2.Color =
                GetThemeColor("left_grid_back_color");
            panel_left_pageBtn.Style.Border = eBorderType.None;
            panel_left_pageBtn.Style.BorderColor.Color = Color.Transparent;
            panel_left_pageBtn.Style.BorderWidth = 0;
            panelTotal.Style.BorderColor.Color = panelTotal.Style.BackColor1.Color =
                panelTotal.Style.BackColor2.Color = panelTotal.CanvasColor =
                GetThemeColor("left_bottom_total_back_color");
            lblPromotion.BackgroundStyle.BackColor = lblPromotion.BackgroundStyle.BackColor2 =
                GetThemeColor("left_bottom_total_back_color");
            lblPromotion.BackgroundStyle.BorderColor = lblPromotion.BackgroundStyle.BorderColor2 =
                GetThemeColor("left_bottom_promotion_border_color");
            lblPromotion.ForeColor = GetThemeColor("left_bottom_promotion_fore_color");

            //采菜界面-右侧容器
            //采菜界面-右侧顶部
            cashier_top_title_back.Style.BackColor1.Color = cashier_top_title_back.Style.BackColor2.Color =
                GetThemeColor("cashier_top_title_back");
            // The content area stays white whatever theme is active.
            cashier_top_content_back.Style.BackColor1.Color = cashier_top_content_back.Style.BackColor2.Color = Color
                .White;
            lblName.ForeColor = lblHYNO.ForeColor = lblCardNo.ForeColor = lblSalesMan.ForeColor = lblCashier.ForeColor =
                GetThemeColor("left_top_fore_color2");
            lblSmallChangeTitle.ForeColor = lblSalesManTitle.ForeColor = lblPointsTitle.ForeColor =
                lblCashierTitle.ForeColor = lblAmountTitle.ForeColor = GetThemeColor("left_top_fore_title_color");

            lblPoints.ForeColor = lblAmount.ForeColor = lblSmallChangeAmount.ForeColor =
                GetThemeColor("left_top_fore_color");
            pnlAiItems.BackColor = GetThemeColor("BackColor");
            pnlAiItems.BackgroundStyle.BackColor = GetThemeColor("BackColor");
            pnlAiItems.BackgroundStyle.BackColor2 = GetThemeColor("BackColor");

            doubleBufferPanelX2.Style.BackColor1.Color = doubleBufferPanelX2.Style.BackColor2.Color = GetThemeColor("BackColor");
            //最近收银条
            lblTotalQuantity.ForeColor = lblNumberCount.ForeColor = GetThemeColor("left_total_quantity_font_color");
            lblReceivableAmount.ForeColor = GetThemeColor("left_receivable_amount_font_color");
            lblQuantityTitle.ForeColor = lblTotalTitle.ForeColor = GetThemeColor("left_total_quantity_font_color");
            //采菜界面-右侧分页按钮
            btnPageUp.ForeColor = btnPageUp.Style.ForeColor.Color = GetThemeColor("left_last_page_font_color");
            btnPageDown.ForeColor = btnPageDown.Style.ForeColor.Color = GetThemeColor("left_next_page_font_color");
            btnPageUp.BackColor1 = btnPageUp.BackColor2 = GetThemeColor("left_last_page_back_color");
            btnPageDown.BackColor1 = btnPageDown.Style.BorderColor.Color = btnPageDown.BackColor2 =
                GetThemeColor("left_next_page_back_color");

            btnPageUp.Style.BorderWidth = btnPageDown.Style.BorderWidth = 0;
            btnPageUp.Style.Border = btnPageDown.Style.Border = eBorderType.None;

            panel_left_promotion.Style.BorderColor.Color = GetThemeColor("left_promotion_border_color");
            //右侧菜单
            panelRightMainCategory.CanvasColor = panelRightMainCategory.Style.BackColor1.Color =
                panelRightMainCategory.Style.BackColor2.Color = rightContainer.Style.BackColor1.Color =
                rightContainer.Style.BackColor2.Color = panelRightMainCategory.Style.BackColor1.Color =
                panelRightMainCategory.Style.BackColor2.Color = GetThemeColor("right_right_container_back_color");
            // Child controls apply their own theme; shortcutMenuControl3 exists only after
            // RefreshControlBySettings has created the second column, hence the null check.
            shortcutControl.ApplyTheme();
            if (shortcutMenuControl3 != null)
            {
                shortcutMenuControl3.ApplyTheme();
            }
            // Both branches make the same call, so the picture setting does not change the outcome
            // here.
            if (ShowPicture)
            {
                productControl1.ApplyTheme();
            }
            else
            {
                productControl1.ApplyTheme();
            }
            otherMenuControl.ApplyTheme();
            // The keyboard is repainted only while it is visible.
            if (keyboard.Visible)
            {
                keyboard.Refresh();
            }
            // The product panel gets a transparent, rounded 10 px border. The other-menu panel and
            // control then copy panelProduct.BackColor, so they follow whatever colour that panel
            // currently has, which this method does not set.
            panelProduct.Style.BorderWidth = 1;//边框宽度度
            panelProduct.Style.BorderDashStyle = DashStyle.Solid;
            panelProduct.Style.BorderSide = eBorderSide.Top | eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            panelProduct.Style.BorderColor.Color = Color.Transparent;
            panelProduct.Style.CornerDiameter = 10;
            panelProduct.Style.CornerType = eCornerType.Rounded;
            panelOtherMenuControl.Style.BackColor1.Color = panelOtherMenuControl.Style.BackColor2.Color =
                panelProduct.BackColor;
            panelOtherMenuControl.CanvasColor = panelProduct.BackColor;
            otherMenuControl.BackColor = panelProduct.BackColor;
            btnRecharge.BackColor1 = GetThemeColor("left_grid_title_back_color");
            btnRecharge.BackColor2 = GetThemeColor("left_grid_title_back_color");
        }

        /// <summary>
        /// Message-bus listener that re-runs the full ApplyTheme on each notification.
        /// </summary>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            // 刷新界面
            ApplyTheme();
        }

        /// <summary>
        /// The sender carries the module key; senders of any other type are ignored.
        /// </summary>
        private void ChangeSurfTypeRefreshNotify(object sender, MsgEventArgs e)
        {
            if (sender is ModuleKeyCode)
            {
                ModuleKeyCode key = (ModuleKeyCode)sender;
                switch (key)
                {
                    // VIP, recharge and multi-payment keys all go to MenuAction with an empty
                    // string and true.
                    case ModuleKeyCode.C_VIP:
                    case ModuleKeyCode.C_Recharge:
                    case ModuleKeyCode.C_ManyPay:
                        MenuAction(key, "", true);
                        break;
                    // A non-order refund starts only when e.Data is a TransparentEventArgs;
                    // otherwise nothing happens. Keys not listed are ignored.
                    case ModuleKeyCode.C_NotOrderRefund:
                        TransparentEventArgs taArgs = e.Data as TransparentEventArgs;
                        if (taArgs != null)
                        {
                            StartNotOrderRefund(taArgs);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Calls base.OnLoad first, then wires events, applies the theme and starts the AI scale
        /// poll.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            #region 加载菜单菜单事件
            //加载菜单菜单事件
            shortcutControl.MenuMouseDown -= OnMenuMouseDown;
            shortcutControl.MenuMouseDown += OnMenuMouseDown;

            otherMenuControl.MenuMouseDown -= OnMenuMouseDown;
            otherMenuControl.MenuMouseDown += OnMenuMouseDown;
            #endregion
            #region 产品
            // Both branches attach the same handler, so ShowPicture does not affect the wiring.
            if (!ShowPicture)
            {
                productControl1.ProductClick -= OnProductClick;
                productControl1.ProductClick += OnProductClick;
            }
            else
            {
                productControl1.ProductClick -= OnProductClick;
                productControl1.ProductClick += OnProductClick;
            }
            #endregion
            // The other-menu panel starts hidden.
            panelOtherMenuControl.Visible = false;
            //获取会员购买产品详情
            MemberBuyInfoClick(memberBuyInfoPanel);
            //注册点菜界面菜单改变,公用的
            MsgEvent.RemoveListener("product:change", ProductDataSourceChange);
            MsgEvent.Receive("product:change", ProductDataSourceChange);
            MsgEvent.Receive("productStyle:change", ProductDataSourceChange);

            //注册点菜界面菜单改变
            MsgEvent.RemoveListener("menu:changed", MenuChangedEventNotify);
            MsgEvent.Receive("menu:changed", MenuChangedEventNotify);

            MsgEvent.RemoveListener("changeSurfaceType:change", ChangeSurfTypeRefreshNotify);
            MsgEvent.Receive("changeSurfaceType:change", ChangeSurfTypeRefreshNotify);

            // The theme is applied before CashierLoadChangeMode runs.
            ApplyTheme();
            CashierLoadChangeMode();

           
            #region AI智能称


            // Runs on a thread-pool thread, so the UI thread is not blocked while waiting for the
            // scale; the first check happens after a 100 ms delay.
            Task.Run(() =>
            {
                Thread.Sleep(100);
                if (!weightPanel.Visible)
                {
                    LOGGER.Warn("未启用称重");
                }
                else
                {
                    // Trace: the limit check runs before the increment, so failing passes with
                    // nowTimes 0 to 650 continue and the pass at 651 logs and stops. That makes
                    // 652 passes of 100 ms each, about 65 seconds.
                    var nowTimes = 0;
                    var timeSleep = 100; 
                    while (true)
                    {
                        try
                        {
                            // With the AliyunIot API type the loop stops without starting the
                            // monitor here.
                            if (AISteelyardUtil.CurrentApiType == AIApiType.AliyunIot)
                                break;
                            // Once the scale reports active, weight monitoring starts and
                            // LoadAiProducts is registered as the product-match callback, then
                            // polling ends.
                            if (AISteelyardUtil.IsActived())
                            {
                                AISteelyardUtil.StartWeihtMonitor(); // 启动重量监听
                                AISteelyardUtil.SetProductMatchAction(LoadAiProducts);  
                                break;
                            }
                        }
                        catch (Exception exception)
                        {
                            LOGGER.Error(exception, "启用AI算法错误！");
                        }
                        finally
                        {
                            // The finally block runs even on break, so every exit from the loop,
                            // successful or not, comes after one more 100 ms sleep.
                            Thread.Sleep(timeSleep);
                        }
                        // A pass that neither started the monitor nor found AliyunIot counts
                        // towards the limit, whether or not it threw.
                        if (nowTimes > 650)
                        {
                            LOGGER.Warn("多次尝试无法检测到AI算法！");
                            break;
                        }
                        nowTimes++;
                    }
                }
            });


            #endregion
        }

        /// <summary>
        /// Passes through shortcutControl's effective height unchanged.
        /// </summary>
        public int EffectiveHeight => shortcutControl.EffectiveHeight;
    }
}
