/*
 * Provides the base page that derived tab pages extend. It supplies empty or default virtual hooks
 * (reload, save, change check, refresh, sub-menu step) for subclasses to override, and a
 * training-mode guard that warns and tells the caller to stop. It lazily builds one embedded
 * Chromium browser per page, wiring popup blocking, navigation logging, a redirect back to the
 * login page and a `$desktop` script object. The remaining helpers read theme colors from
 * `SkinConfig.Instance` for `Global.Instance.Theme` and push them onto panels, report grids, super
 * grids, filter controls, touch buttons and check boxes. Every painter looks the colors up again
 * on each call, so calling it again after the theme changes repaints the controls it is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Chromium.Event;
using Chromium.WebBrowser;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System.Collections.Generic;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The attribute keeps this base page out of the designer toolbox, so it is only used through
    /// derived pages that inherit its hooks and painters.
    /// </summary>
    [ToolboxItem(false)]
    public class AbstractTabItem : BaseTabItem
    {
        /// <summary>
        /// Container created in `InitializeComponent` and released in `Dispose(bool)`; it holds any
        /// components added to the page through the designer pattern.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// String-keyed settings bag that starts empty on every instance. It is a public field, so
        /// derived pages and callers can read, fill or replace it.
        /// </summary>
        public Dictionary<string, object> SettingConfigs = new Dictionary<string, object>();

        /// <summary>
        /// The constructor only runs `InitializeComponent`, which sets `AutoScaleMode` to `Font`;
        /// `OnLoad` changes that to `None` later.
        /// </summary>
        public AbstractTabItem()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after `base.OnLoad`, so any `Load` handlers still see `Font` scaling. From then
            // on the page stops scaling its children by font metrics, which keeps the fixed sizes
            // set by the painters below, such as the 80x30 buttons.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        #region 界面初始化
        /// <summary>
        /// 训练模式
        /// </summary>
        public bool TrainingModeEnable()
        {
            // The guard result is inverted relative to its name. It returns true when the cashier
            // menu is in training mode, meaning "block this action", so callers use it as `if
            // (TrainingModeEnable()) return;`. Outside training mode it returns false with no side
            // effect.
            if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.TrainMode)
            {
                // The toast is anchored to this page, so the warning appears over the page that
                // refused the action.
                ShowToastNotify(this, "练习模式不能使用此功能！");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 返回
        /// </summary>
        public virtual void BackToTouchClick(object sender, EventArgs e)
        {
            // Drops this page's `MainMenu` entry from the cache history. A derived page that
            // overrides this to add more navigation should call the base version to keep the entry
            // removed.
            CacheManager.RemoveHistory(this.MainMenu);
        }

        /// <summary>
        /// 初始化页面组件: empty by default; a page that lays out its own parts overrides it.
        /// </summary>
        public virtual void InitializeComponents(PELLABEX.Service.Service.PositionContainer positaion)
        {
        }

        /// <summary>
        /// 是否需要撤销: false by default; a page whose edits can be undone overrides it.
        /// </summary>
        protected virtual bool NeedUndo
        {
            get { return false; }
        }

        /// <summary>
        /// Empty key-down hook for derived pages. Nothing in this class attaches it to an event, so
        /// it only runs once a subclass or caller wires it to a key source.
        /// </summary>
        protected virtual void AppHookKeyDown(object sender, KeyEventArgs e)
        { }

        /// <summary>
        /// 重载界面
        /// </summary>
        public virtual void Reload(object args = null) { }

        /// <summary>
        /// 卸载释放
        /// </summary>
        public virtual void Unload(object args = null) { }

        /// <summary>
        /// 保存
        /// </summary>
        public virtual Tuple<bool, string> Save() { return new Tuple<bool, string>(false, string.Empty); }

        /// <summary>
        /// 刷新UI界面
        /// </summary>
        public virtual void RefreshUi() { }

        /// <summary>
        /// 进入子菜单
        /// </summary>
        /// <param name="menu"></param>
        public virtual void StepToSubMenu(ModuleKeyCode menu) { }

        /// <summary>
        /// 按系统参数刷新界面显示 
        /// </summary>
        public virtual void RefreshBySetting()
        { }

        /// <summary>
        /// 方便UI模式数据绑定
        /// </summary>
        public virtual void BindUi()
        { }

        /// <summary>
        /// 新增\编辑界面中，是否有数据变更，用于界面关闭时提示确认
        /// </summary>
        public virtual Tuple<bool, string, object> NewChanged()
        {
            // The default is "nothing changed": `Item1` false, an empty message and a null
            // payload. An edit page overrides this and returns true with a message, and optionally
            // an object, when the user has unsaved input.
            return new Tuple<bool, string, object>(false, "", null);
        }

        /// <summary>
        /// This is the menu entry the page was opened from. `BackToTouchClick` passes it to the
        /// history cache, so it needs to be set before that handler runs.
        /// </summary>
        public MainMenuItem MainMenu { get; set; }
        #endregion

        /// <summary>
        /// Holds the single browser instance per page. It stays null until the first
        /// `GetWebBrowserControl` call and is reused by every later call.
        /// </summary>
        private WebBrowserControl webBrowserControl;

        /// <summary>
        /// Public flag that starts true; this class only declares it, so derived pages and callers
        /// decide what it controls.
        /// </summary>
        public bool IsCheck = true;       

        /// <summary>
        /// Only the first call creates the control, so `name`, `dock`, `module` and both callbacks
        /// are captured from that first call only. Only `navigateUrl` is applied on every call.
        /// Example: call one with name "a" and callback A, then call two with name "b", callback B
        /// and URL X. The result is the same control, still named "a", still invoking A, now
        /// navigating to X.
        /// </summary>
        public WebBrowserControl GetWebBrowserControl(string name, ModuleKeyCode module,
            Action<CfxOnLoadStartEventArgs> loadStart = null,
            Action<CfxOnLoadEndEventArgs> loadEnd = null,
            string navigateUrl = "about:blank",
            DockStyle dock = DockStyle.Fill)
        {
            // Lazy creation: every handler below is attached exactly once, so repeated calls never
            // stack duplicate subscriptions.
            if (webBrowserControl == null)
            {
                webBrowserControl = new WebBrowserControl()
                {
                    Dock = dock,
                    Name = name
                };
                // Setting the return value to true cancels the popup in CEF, so links that would
                // open a new window do nothing apart from the console line.
                webBrowserControl.LifeSpanHandler.OnBeforePopup += (s, e) =>
                {
                    e.SetReturnValue(true);
                    Console.WriteLine("阻止弹窗");
                };
                webBrowserControl.RequestHandler.OnBeforeBrowse += (s, e) =>
                {
                    // Logs every navigation with browser and frame identifiers, the HTTP method
                    // joined to the URL, and whether it is a redirect, for tracing page flow at
                    // debug level.
                    this.LOGGER.Debug("RequestHandler.OnBeforeBrowse( browser: {0}, frame: {1}, request: {2}, isRedirect: {3} )", e.Browser.Identifier, e.Frame.Identifier, e.Request.Method + " " + e.Request.Url, e.IsRedirect);
                };
                webBrowserControl.RequestHandler.OnResourceResponse += (s, e) =>
                {
                    // Runs for every resource response, not only the main document, so a
                    // sub-request whose URL contains the login path also triggers the check below.
                    var url = e.Request.Url;

                    // Only successful (200) responses are inspected; a 302 toward the login page
                    // is not matched here, only the login page's own 200 response.
                    if (e.Response.Status == 200)
                    {
                        // 登录失效
                        if (url.LastIndexOf("/admin/account/login") >= 0)
                        {
                            //当前已经是在登录页面了
                            var loginUrl = WebBrowUtils.GetLoginUrl(PermissionUtils.GetWebModuleUrl(module));
                            // Loads the login URL built from the web address of the `module`
                            // captured on the first call. The request is sent from within the
                            // response handler, on the same control.
                            webBrowserControl.LoadUrl(loginUrl);
                        }
                    }
                };
                webBrowserControl.LoadHandler.OnLoadStart += (s, e) =>
                {
                    // Forwards the start event to the caller's callback when one was given on the
                    // first call; with a null callback the event is ignored.
                    loadStart?.Invoke(e);
                };
                webBrowserControl.LoadHandler.OnLoadEnd += (s, e) =>
                {
                    // Only main-frame loads register the script object, so iframes finishing their
                    // loads do not touch `GlobalObject`.
                    if (e.Frame.IsMain)
                    {
                        // The key check means a second main-frame load, such as navigating again
                        // or reloading, keeps the existing `$desktop` object instead of adding the
                        // key a second time.
                        if (!webBrowserControl.GlobalObject.ContainsKey("$desktop")) webBrowserControl.GlobalObject.Add("$desktop", new JavascriptObject());
                    }
                    // Unlike the registration above, the caller's end callback fires for every
                    // frame, so a callback that should run once per page must test
                    // `e.Frame.IsMain` itself.
                    loadEnd?.Invoke(e);
                };
                webBrowserControl.LoadHandler.OnLoadError += (s, e) =>
                {
                };
            }
            // Runs on every call, including reuse. Calling without a URL therefore sends the
            // control back to `about:blank`.
            webBrowserControl.NavigateUrl = navigateUrl;
            return webBrowserControl;
        }

        /// <summary>
        /// Win32 import that reports a virtual key's state at call time; the high bit of the
        /// returned short is set while the key is held down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetAsyncKeyState", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern short GetAsyncKeyState(int nVirtKey);

        #region 公共方法

        /// <summary>
        /// Paints a report's side layout. Top and bottom panels get `module_back_color`, the middle
        /// panel gets `back_color`, and its panel children and the detail control get
        /// `module_back_color`. Each argument is handled independently and skipped when null, so
        /// callers can pass only the parts they have.
        /// </summary>
        public void RenderingReportLeft(
            DoubleBufferPanelX main,
            DoubleBufferPanelX topPanel, 
            Control detailControl,
            DoubleBufferPanelX middlePanel,
            DoubleBufferPanelX bottomPanel)
        {
            if (topPanel != null)
            {
                // `BackColor` and both style gradient stops receive the same key, so the panel
                // style draws a flat fill rather than a gradient.
                topPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                topPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                topPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
            }

            if (bottomPanel != null)
            {
                bottomPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                bottomPanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                bottomPanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
            }

            if (middlePanel != null)
            {
                middlePanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                middlePanel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                middlePanel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                // Only direct children that are `DoubleBufferPanelX` are repainted. Other control
                // types, and panels nested deeper, keep their colors.
                Control.ControlCollection controls = middlePanel.Controls;
                if (controls.Count > 0)
                {
                    foreach (var c in controls)
                    {
                        var panel = c as DoubleBufferPanelX;
                        if (panel != null)
                        {
                            panel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                            panel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                            panel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                        }
                    }
                }
            }

            if (detailControl != null)
            {
                // A panel detail gets the module color. Any other detail control is only restyled
                // if it is a `SuperGridControl`, and anything else is left unchanged.
                var panel = detailControl as DoubleBufferPanelX;
                if (panel != null)
                {
                    panel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                    panel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                    panel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                }
                else
                {
                    var grid = detailControl as SuperGridControl;
                    if (grid != null)
                    {
                        // The grid is restyled through `RenderingSuperGird` with its default of no
                        // border, which also applies the theme's header and cell text colors.
                        RenderingSuperGird(grid);// 换界面的时候需要重绘背景色
                    }
                }
            }
        }
        /// <summary>
        /// Restyles a `ReportGrid`. Unlike `RenderingSuperGird`, it always removes the border,
        /// fixes header text to white instead of a theme key, sets no cell text color, and leaves
        /// the alternate-row setting as it was.
        /// </summary>
        public void RenderingReportGird(ReportGrid reportGrid1)
        {
            if (reportGrid1 != null)
            {
                reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                // Hiding the header line and the panel border, and zeroing `RowHeaderWidth`,
                // removes the row-selector column and all grid framing so the grid blends into its
                // panel.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
                reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
                //ColumnHeaderVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);

                // The default, mouse-over, selected and selected-mouse-over header states all get
                // the same title color, white text and 12-point font, so column headers do not
                // change look on hover or click.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);



                // `WhiteSpaceBackground` fills the header row beyond the last column. Giving it
                // the title color in all four states makes the header band run across the full
                // grid width.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");


                //CellVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                // Cells rest on the module color; the next three states switch to
                // `grid_select_color`.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);

                // Mouse-over, selected and selected-mouse-over share `grid_select_color`, so a
                // hovered cell and a selected cell look identical.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);



                //RowVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                // Row styles repeat the cell scheme, so a whole row and its cells highlight with
                // the same color.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
            }
        }


        /// <summary>
        /// General grid styling used for details and extra grids. With `showBorder` false (the
        /// default) the grid has no frame. With true it gets a solid border in `title_color` on all
        /// four sides.
        /// </summary>
        public void RenderingSuperGird(SuperGridControl reportGrid1, bool showBorder = false)
        {
            if (reportGrid1 != null)
            {
                reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");

                // Turning off alternate rows means every row uses the `Default` row color set
                // below, rather than alternating with a second shade.
                reportGrid1.PrimaryGrid.UseAlternateRowStyle = false;//显示成不同颜色
                //GridPanelVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
                reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
                // The border pattern is written on both branches, so calling again with the other
                // flag value switches an existing grid between framed and unframed.
                if (showBorder)
                {
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Bottom = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                }
                else
                {
                    reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
                }
                // A zero row-header width hides the row-selector column in both border modes.
                reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
                //ColumnHeaderVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                // Header text uses the theme's `title_font_color` in all four states, instead of
                // the fixed white used by `RenderingReportGird`, so light themes can use dark
                // header text.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_font_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_font_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_font_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);

                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_font_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);


                // Header-row whitespace gets the title color in each state, so the band beyond the
                // last column matches the headers.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "title_color");


                //CellVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F);
                // Cell text takes `font_color` in every state. This keeps text readable when the
                // hover and selection background switches to `grid_select_color`.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "font_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "font_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "font_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 12F);
                reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "font_color");



                //RowVisualStyle
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
                // Rows mirror the cell colors: module color at rest and `grid_select_color` on
                // hover or selection.
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");

                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
                reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "grid_select_color");
            }
        }

        /// <summary>
        /// 报表过滤界面
        /// </summary>
        /// <param name="main">最外层PANLE</param>
        /// <param name="panelFilter">报表过滤界面</param>
        /// <param name="reportGrid1">表格</param>
        public void RenderingBackColor(AbstractTabItem main, DoubleBufferPanelX panelFilter, ReportGrid reportGrid1, SuperGridControl superGrid = null, bool showBorder = false)
        {
            //背景色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
            //设置过滤框背景色
            RenderingReportFilter(main, panelFilter, showBorder);
            // Before this point the page and `main` are painted `back_color` and the filter is
            // styled. `main` must not be null, because `RenderingReportFilter` sets its color
            // before any null check. `showBorder` reaches only the filter.
            if (reportGrid1 != null)
            {
                RenderingReportGird(reportGrid1);
                if (reportGrid1.Parent != null)
                {
                    // Only the grid's direct parent is repainted, and only when it is a
                    // `DoubleBufferPanelX`; its style gradient is set to `back_color` so the
                    // margin around the grid matches the page.
                    var panel = reportGrid1.Parent as DoubleBufferPanelX;
                    if (panel != null)
                    {
                        panel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                        panel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                    }
                }
            }

            if (superGrid != null)
            {
                // The optional second grid always gets the borderless style, whatever `showBorder`
                // was passed to this method.
                RenderingSuperGird(superGrid);
            }
        }
        public void RenderingReportFilter(AbstractTabItem main, DoubleBufferPanelX panelFilter, bool showBorder = false)
        {
            // `main` is painted before the null check on `panelFilter`, so it changes even when
            // there is no filter, and a null `main` fails here.
            main.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");

            if (panelFilter == null)
                return;

            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
            // The filter's own parent is flattened too: canvas and gradient set to `back_color`
            // and its border removed. This is skipped when the parent is not a
            // `DoubleBufferPanelX`.
            var panel = panelFilter.Parent as DoubleBufferPanelX;
            if (panel != null)
            {
                panel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                panel.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                panel.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
                panel.Style.Border = eBorderType.None;
            }
            // Without a border, the first gradient stop is set to `back_color` again, matching the
            // assignment above. With a border, only the canvas switches to `module_back_color` and
            // the gradient stays `back_color`.
            if (!showBorder)
            {
                panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "back_color");
            }
            else
            {
                panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "module_back_color");
            }

            Control.ControlCollection controls = panelFilter.Controls;
            if (controls.Count > 0)
            {
                foreach (var c in controls)
                {
                    // Dispatch is on the exact runtime class name of each direct child. A subclass
                    // with its own name falls through every case and keeps its colors. Example: a
                    // control of a class `MyBox` deriving from `TextBoxX` is not restyled.
                    switch (c.GetType().Name)
                    {
                        // All three `TextBoxXEx` colors use `text_back_color`, so the border
                        // blends into the field.
                        case "TextBoxXEx"://营业员
                            (c as TextBoxXEx).BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            (c as TextBoxXEx).BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            (c as TextBoxXEx).BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            break;
                        case "TextBoxX":
                            // For `TextBoxX`, `showBorder` picks between no border and a 1-pixel
                            // solid border whose fill uses `border_color`. The second fill, the
                            // gray border colors and the 4-pixel rounded corners are applied in
                            // both modes.
                            var tbx = c as TextBoxX;
                            tbx.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            if (!showBorder)
                            {
                                tbx.Border.Border = eStyleBorderType.None;
                                tbx.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            }
                            else
                            {
                                tbx.Border.Border = eStyleBorderType.Solid;
                                tbx.Border.BorderWidth = 1;
                                tbx.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "border_color");
                            }

                            tbx.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            tbx.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color_gray");
                            tbx.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color_gray");
                            tbx.Border.CornerType = eCornerType.Rounded;
                            tbx.Border.CornerDiameter = 4;
                            break;
                        case "ComboBoxEx":
                            (c as ComboBoxEx).BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            break;
                        case "ComboTree":
                            (c as ComboTree).BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_back_color");
                            (c as ComboTree).ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "text_font_color2");
                            break;
                        case "TouchButtonX"://按钮
                            // The button's color comes from substrings of its `Name`, tested in
                            // order: Accept or Save, then Cancel, then Query, then anything else.
                            // `Contains` is case-sensitive, so "btnSaveQuery" gets the accept
                            // colors and "btnsave" gets the other colors. The cancel colors set up
                            // front are overwritten on every branch.
                            var tbtn = c as TouchButtonX;
                            var name = tbtn.Name;
                            var backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_cancel_color");
                            var backColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_cancel_color2");
                            if (name.Contains("Accept") || name.Contains("Save"))
                            {
                                backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                                backColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color2");
                            }
                            else if (name.Contains("Cancel"))
                            {
                                backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_cancel_color");
                                backColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_cancel_color2");
                            }
                            else if (name.Contains("Query"))
                            {
                                backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_query_color");
                                backColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_query_color2");
                            }
                            else
                            {
                                backColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_other_color");
                                backColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_other_color2");
                            }
                            // Every button in the filter is forced to 80x30 regardless of its
                            // designed size.
                            tbtn.Size = new Size(80, 30);
                            tbtn.BackColor1 = backColor;
                            tbtn.BackColor2 = backColor2;
                            tbtn.Style.BackColor1.Color = backColor;
                            tbtn.Style.BackColor2.Color = backColor2;
                            tbtn.Style.BorderColor.Color = backColor;
                            break;
                        // Date pickers are listed but left unchanged, as is any control whose
                        // class name matches none of the cases.
                        case "DatePickerEx"://日期
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Repaints direct `TouchButtonX` children by `Tag`: a tag whose text is exactly "other"
        /// gets the other colors, with a separate second gradient stop. Any other tag, or no tag,
        /// gets `btn_accept_color` on both stops and the border. Example: a tag of "Other" gets the
        /// accept colors because the comparison is case-sensitive.
        /// </summary>
        public void RenderingBtnBackColor(Control control)
        {
            foreach (var c in control.Controls)
            {
                var tbtn = c as TouchButtonX;
                if (tbtn != null)
                {
                    if (tbtn.Tag != null)
                    {
                        if (tbtn.Tag.ToString() == "other")
                        {
                            tbtn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_other_color");
                            tbtn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_other_color2");
                            tbtn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_other_color");
                        }
                        else
                        {
                            tbtn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                            tbtn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                            tbtn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                        }
                    }
                    else
                    {
                        tbtn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                        tbtn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                        tbtn.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS, "btn_accept_color");
                    }

                }
            }
        }
        /// <summary>
        /// Swaps the images of direct `CheckBoxX` children to the 复选 resources. The checked image
        /// has one variant for `WhiteTheme` and another for every other theme; calling again after
        /// a theme change swaps them back.
        /// </summary>
        public void RenderingCbxBackColor(Control control)
        {
            if (control.Controls != null)
            {
                foreach (var c in control.Controls)
                {
                    var checkBox = c as CheckBoxX;
                    if (checkBox != null)
                    {

                        checkBox.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.WhiteTheme ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
                        checkBox.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.WhiteTheme ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
                    }
                }
            }
        }
        /// <summary>
        /// Same loop and theme test as `RenderingCbxBackColor`, but it assigns the 单选 image
        /// resources. Callers pick one of the two methods by the look the boxes should have.
        /// </summary>
        public void RenderingCbxBackColor1(Control control)
        {
            if (control.Controls != null)
            {
                foreach (var c in control.Controls)
                {
                    var checkBox = c as CheckBoxX;
                    if (checkBox != null)
                    {

                        checkBox.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.WhiteTheme ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                        checkBox.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.WhiteTheme ? Properties.Resources.单选_未选中 : Properties.Resources.单选_未选中;
                    }
                }
            }
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, not during
            // finalization. `base.Dispose` runs in both cases so the underlying tab item releases
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container used by `Dispose` and sets font-based auto scaling,
        /// which applies until `OnLoad` switches scaling off.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
