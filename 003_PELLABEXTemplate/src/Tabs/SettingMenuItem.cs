/*
 * Shows a settings page of clickable tiles and sends each click to a settings page, a dialog or an
 * external program. The constructor builds the layout, applies the theme back color, subscribes to
 * theme changes and starts a version check. It then hooks one shared click handler to every
 * top-level tile panel and to the LabelX inside it. A click turns the label text or the panel Tag
 * into a ModuleKeyCode. ShowMenuBefore runs a permission check for most codes, and ShowMenu then
 * opens the matching page. CheckVersion resets the upgrade tile icon and, when online, swaps it on
 * the UI thread if the server reports a newer version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using Newtonsoft.Json;
using PELLABEX.Template.Forms;
using PELLABEX.Printer;
using PELLABEX.Core.Order;
using System.Drawing.Drawing2D;
using PELLABEX.Core.Bean;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using DevComponents.Editors;
using Cursors = System.Windows.Forms.Cursors;
using Cursor = System.Windows.Forms.Cursor;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// Tab page built on AbstractTabItem; its Reload override is the refresh hook and only repeats
    /// the version check.
    /// </summary>
    public class SettingMenuItem : AbstractTabItem
    {
        #region 属性
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupMenuElement groupMenuElement22;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Each DoubleBufferPanelX is a 150x48 tile holding one LabelX, placed in columns 162
        /// pixels apart (x = 12, 174, 336, ...). The panel's Tag and the label's Text are the
        /// strings the click handler tries to parse.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DoubleBufferPanelX doubleBufferPanelX7;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DoubleBufferPanelX doubleBufferPanelX8;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DoubleBufferPanelX doubleBufferPanelX22;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DoubleBufferPanelX doubleBufferPanelX23;
        private DevComponents.DotNetBar.LabelX labelX23;
        private System.Windows.Forms.Label label2;
        private DoubleBufferPanelX doubleBufferPanelX9;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DoubleBufferPanelX doubleBufferPanelX10;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DoubleBufferPanelX doubleBufferPanelX11;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DoubleBufferPanelX doubleBufferPanelX12;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.Label label3;
        private DoubleBufferPanelX doubleBufferPanelX13;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DoubleBufferPanelX doubleBufferPanelX14;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DoubleBufferPanelX doubleBufferPanelX15;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DoubleBufferPanelX doubleBufferPanelX16;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.Label label4;
        private DoubleBufferPanelX doubleBufferPanelX18;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DoubleBufferPanelX doubleBufferPanelX19;
        /// <summary>
        /// Label on the upgrade tile whose Image CheckVersion switches between the plain and the
        /// new-version icon.
        /// </summary>
        private DevComponents.DotNetBar.LabelX gmeUpdate;
        private DoubleBufferPanelX doubleBufferPanelX20;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.Label label5;
        private DoubleBufferPanelX doubleBufferPanelX21;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DoubleBufferPanelX doubleBufferPanelX6;
        private DevComponents.DotNetBar.LabelX labelX6;

        #endregion
        #region  WinForm置顶方法

        /// <summary>
        /// Win32 window functions; ShowMenu uses SetForegroundWindow to bring an already running
        /// label-printing program to the front.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
        private static extern int SetWindowPos(IntPtr hWnd, int hwndInsertAfter, int X, int Y, int cx, int cy, int flags);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// SetWindowPos arguments: -1 asks for the topmost z-order, NOMOVE and NOSIZE keep the
        /// current position and size, SHOWWINDOW shows the window.
        /// </summary>
        const int HWND_TOPMOST = -1;
        const int SWP_NOMOVE = 0x0002;
        const int SWP_NOSIZE = 0x0001;
        const int SWP_SHOWWINDOW = 0x0040;
        #endregion

        public SettingMenuItem()
        {
            // Must run first, because RenderingBackColor, CheckVersion and the wiring loop below
            // all touch controls that InitializeComponent creates.
            InitializeComponent();
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // CheckVersion returns at once if the control has no window handle yet; Reload runs
            // the check again later.
            CheckVersion();

            // Only direct children of this control are scanned and only the DoubleBufferPanelX
            // ones, so the section heading Labels never get the handler; inside each tile only
            // LabelX children are wired.
            foreach (Control c in Controls)
            {
                if (c as DoubleBufferPanelX != null)
                {
                    // Removing the same handler before adding it leaves each control with exactly
                    // one subscription, so one click never opens a page twice.
                    c.Click -= new EventHandler(SettingMenu_Click);
                    c.Click += new EventHandler(SettingMenu_Click);
                    c.Cursor = Cursors.Hand;
                    foreach (Control op in c.Controls)
                    {
                        if (op as DevComponents.DotNetBar.LabelX != null)
                        {
                            op.Click -= new EventHandler(SettingMenu_Click);
                            op.Click += new EventHandler(SettingMenu_Click);
                            op.Cursor = Cursors.Hand;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A label click uses its trimmed Text, a panel click uses its Tag; the upgrade tile's
        /// panel and label also have gmeUpdate_TouchClick attached, so both handlers run for them.
        /// </summary>
        private void SettingMenu_Click(object sender, EventArgs e)
        {
            string tag = string.Empty;
            if (sender as DevComponents.DotNetBar.LabelX != null)
            {
                DevComponents.DotNetBar.LabelX lbl = (DevComponents.DotNetBar.LabelX)sender;
                tag = lbl.Text.Trim();
            }
            else
            {
                if (sender as DoubleBufferPanelX != null)
                {
                    DoubleBufferPanelX pnl = (DoubleBufferPanelX)sender;
                    // A panel with no Tag yields null, which the whitespace check below treats
                    // like an empty string.
                    tag = pnl.Tag?.ToString();
                }
            }
            if (!String.IsNullOrWhiteSpace(tag))
            {
                ModuleKeyCode keyCode;
                // Enum.TryParse accepts a ModuleKeyCode member name or a numeric string; any other
                // text ends the click without any effect.
                if (Enum.TryParse(tag, out keyCode))
                {
                    ShowMenuBefore(keyCode);
                }
            }
        }
        public override void Reload(object args = null)
        {
            // Called when the tab is shown again, so the upgrade badge reflects the latest server
            // answer.
            CheckVersion();
        }
        private void CheckVersion()
        {
            // Touching gmeUpdate or invoking onto the UI thread needs a live handle, so a disposed
            // or not-yet-created control skips the whole check.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // The default icon is set first, so a new-version badge from an earlier check is
            // cleared even when the check below stops early or finds nothing.
            gmeUpdate.Image = Properties.Resources.升级;
            if (!Common.Global.Instance.Online)
            { //离线
                return;
            }
            //获取是否有新版本
            Task.Factory.StartNew(() =>
            {
                // The server query runs off the UI thread so the page does not freeze while
                // waiting.
                return MqttMsgDealUtils.GetVersionObject();
            }).ContinueWith(res =>
            {
                // A faulted query is ignored and leaves the default icon; reading Result on a
                // faulted task would throw again.
                if (!res.IsFaulted)
                {
                    VersionObject obj = res.Result;
                    // A null answer or HasNew false also leaves the default icon set above.
                    if (obj != null && obj.HasNew)
                    {
                        // The continuation is not on the UI thread, so the image change is
                        // marshalled back through UIControlSafeInvoke.
                        this.UIControlSafeInvoke(() =>
                        {
                            gmeUpdate.Image = Properties.Resources.Settings_upgrade_new;
                        }, false, true);
                    }
                }
            });
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Re-reads the back color whenever a THEME_CHANGE message arrives.
            RenderingBackColor();
        }

        private void OnSimpleItemClick(object sender, MenuElementEventArgs e)
        {
            // If the title does not parse, TryParse leaves keyCode as 0 and that value is still
            // passed to ShowMenuBefore.
            ModuleKeyCode keyCode = 0;
            Enum.TryParse(e.Element.Title.Trim(), out keyCode);
            ShowMenuBefore(keyCode);
        }

        /// <summary>
        /// The about page and SETTING_BAK_RESTORE open without a permission check. Every other
        /// action goes through CheckAuthz, with the module's permission attached.
        /// </summary>
        private void ShowMenuBefore(ModuleKeyCode action)
        {
            // Checked before the SETTING_BAK_RESTORE branch, so the about page never reaches
            // ShowMenu.
            if (action == ModuleKeyCode.SETTING_ABOUTUS)
            {
                CacheManager.ShowOtherItem<AboutUsParameter>(this);
                return;
            }

            if (action != ModuleKeyCode.SETTING_BAK_RESTORE)
            {
                // The tuple that CheckAuthz passes back is ignored; ShowMenu runs only if
                // CheckAuthz invokes this callback.
                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> okCallback = delegate (Tuple<decimal, decimal, List<string>, Entity.Worker> args)
                {
                    ShowMenu(action);
                };

                AuthzUtils.Instance.CheckAuthz(
                    this,
                    this.FindForm(),
                    this.FindForm(),
                    action,
                    PermissionUtils.GetModulePermission(action),
                    null,
                    okCallback);
            }
            else
            {
                ShowMenu(action);
            }
        }

        private void ShowMenu(ModuleKeyCode action)
        {
            // A code with no case here falls through and nothing opens.
            switch (action)
            {
                case ModuleKeyCode.SETTING_STORE_PRODUCT: //商品档案
                    // RefreshUi is called on the returned page every time the tile is opened, so
                    // it shows current data rather than what it held on the last visit.
                    StoreProductParameter storeProduct = CacheManager.ShowOtherItem<StoreProductParameter>(this, MainMenuItem.Setting, null);
                    storeProduct.RefreshUi();
                    break;
                case ModuleKeyCode.SETTING_NEW_PRODUCT://新品申请
                    NewProductItem tab = CacheManager.ShowOtherItem<NewProductItem>(this, MainMenuItem.Setting, true, null) as NewProductItem;
                    break;
                case ModuleKeyCode.SETTING_ADJUST_PRICE_APPLICATION: //调价申请
                    AdjustPriceTab tab2 = CacheManager.ShowOtherItem<AdjustPriceTab>(this, MainMenuItem.Setting, true, null) as AdjustPriceTab;
                    break;
                case ModuleKeyCode.SETTING_INIT_DATA: //初始化数据
                    InitDataForm form = new InitDataForm();
                    // This dialog uses TransparentFormExt with 0.30, while the password and
                    // download dialogs use TransparentForm with 0.8f.
                    TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), form, 0.30, null);
                    break;
                case ModuleKeyCode.SETTING_PRINT:
                    PrinterListParameter parameter = CacheManager.ShowOtherItem<PrinterListParameter>(this, MainMenuItem.Setting, null);
                    parameter.RefreshUi();
                    break;

                case ModuleKeyCode.SETTING_ORDER_PARAM_SHORT_CUT:
                    CacheManager.ShowOtherItem<ShortcutParameter>(this);
                    break;
                case ModuleKeyCode.SETTING_PERIPHERAL:
                    PeripheralParameter p = CacheManager.ShowOtherItem<PeripheralParameter>(this);
                    p.RefreshUi();
                    break;
                case ModuleKeyCode.SETTING_ORDER_PARAM_SHORT_CUT_STYLE:
                    StyleParameter sp = CacheManager.ShowOtherItem<StyleParameter>(this);
                    break;

                case ModuleKeyCode.SETTING_MALING:
                    MalingParameter ml = CacheManager.ShowOtherItem<MalingParameter>(this);
                    break;
                case ModuleKeyCode.SETTING_CASHIER_PARAM:
                    CashierParameter cp = CacheManager.ShowOtherItem<CashierParameter>(this);
                    break;
                case ModuleKeyCode.SETTING_HOTKEY:
                    HotKeyParameter hp = CacheManager.ShowOtherItem<HotKeyParameter>(this);
                    break;

                case ModuleKeyCode.SETTING_PAGENT_PRINT_TEMPLATE:
                    // The toast is shown before the template page is created, so the user gets
                    // feedback while it loads.
                    ShowToastNotify(this, "加载打印模板中");
                    Ticket4SalesDesignExtend ticket4Sales = CacheManager.ShowOtherItem<Ticket4SalesDesignExtend>(this);
                    break;
                case ModuleKeyCode.SETTING_LABEL_PRINTER_MANAGER:
                    Ticket4LabelDesignParameter ticket4Label = CacheManager.ShowOtherItem<Ticket4LabelDesignParameter>(this);
                    break;
                case ModuleKeyCode.LABEL_PRINT:
                    // GetProcessesByName takes the process name without the .exe extension.
                    string programName = "LabelPrinterV3";
                    Process[] pros = Process.GetProcessesByName(programName);
                    // An instance that is already running is brought to the front instead of
                    // starting a second copy.
                    if (pros.Length > 0)
                    {
                        ShowToastNotify(this, "已打开条码价签程序，无需重复打开");
                        LOGGER.Error("已打开条码价签程序，无需重复打开");
                        // Only the first matching process is activated when several are found.
                        SetForegroundWindow(pros[0].MainWindowHandle);
                        // Disposing a Process object frees the handle this program holds; the
                        // other program keeps running.
                        foreach (Process pro in pros) pro.Dispose();
                        break;
                    }
                    // The program is looked up only in this application's base directory.
                    string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programName + ".exe");
                    if (File.Exists(filepath))
                    {
                        Process po = new Process();
                        po.StartInfo = new ProcessStartInfo()
                        {
                            FileName = filepath,
                            UseShellExecute = false,
                            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                            CreateNoWindow = false,
                            WindowStyle = ProcessWindowStyle.Normal
                        };
                        po.Start();
                        // Disposing right after Start frees only the Process handle; the started
                        // program keeps running.
                        po.Dispose();
                        break;
                    }
                    
                    // Reached only when the program is neither running nor present in the base
                    // directory.
                    DialogForm.ShowAlert(this, "操作提示", "未安装条码价签打印程序，请联系管理人员", MessageBoxButtons.OK);
                    break;
                case ModuleKeyCode.SETTING_MODIFY_PWD:
                    EditPwdForm epf = new EditPwdForm();
                    TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), epf, 0.8f);
                    break;
                case ModuleKeyCode.SETTING_PAYMENT:
                    PaymentParamParameter pp = CacheManager.ShowOtherItem<PaymentParamParameter>(this);
                    break;

                case ModuleKeyCode.SETTING_BARCODE_SCALE: //条码称
                    // Opened under MainMenuItem.SettingBarcodeScale rather than
                    // MainMenuItem.Setting, unlike the other list pages.
                    BarcodeScaleListParameter barcodeScale = CacheManager.ShowOtherItem<BarcodeScaleListParameter>(this, MainMenuItem.SettingBarcodeScale, null);
                    barcodeScale.RefreshUi();
                    break;

                case ModuleKeyCode.SETTING_HOT_SELLING_PRODUCT://热卖商品
                    HotSellingProductParameter temp = CacheManager.ShowOtherItem<HotSellingProductParameter>(this);
                    break;
                case ModuleKeyCode.SETTING_DOWNLOAD: //数据下载
                    DownloadForm df = new DownloadForm();
                    TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), df, 0.8f);
                    break;
                
                case ModuleKeyCode.SETTING_BAK_RESTORE://参数备份
                    ConfigBakAndRestore cbar = CacheManager.ShowOtherItem<ConfigBakAndRestore>(this);
                    break;
            }
        }

        public void RenderingBackColor()
        {
            // Color comes from SkinConfig for the current Global theme, group Other, key
            // "back_color"; called at construction and on every theme change.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Other, "back_color");
        }

        /// <summary>
        /// Wired in InitializeComponent to both the upgrade panel and its label, so a click
        /// anywhere on that tile starts the update check.
        /// </summary>
        private void gmeUpdate_TouchClick(object sender, EventArgs e)
        {
            MqttMsgDealUtils.CheckNewVersion();
        }
        #region dispose
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only for an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupMenuElement22 = new PELLABEX.Component.GroupMenuElement();
            this.doubleBufferPanelX5 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX6 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX21 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX18 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX19 = new PELLABEX.Component.DoubleBufferPanelX();
            this.gmeUpdate = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX20 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.label5 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX13 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX14 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX15 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX16 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.label4 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX9 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX10 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX11 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX12 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX7 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX8 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX22 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX23 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.label2 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX4 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.doubleBufferPanelX5.SuspendLayout();
            this.doubleBufferPanelX6.SuspendLayout();
            this.doubleBufferPanelX21.SuspendLayout();
            this.doubleBufferPanelX18.SuspendLayout();
            this.doubleBufferPanelX19.SuspendLayout();
            this.doubleBufferPanelX20.SuspendLayout();
            this.doubleBufferPanelX13.SuspendLayout();
            this.doubleBufferPanelX14.SuspendLayout();
            this.doubleBufferPanelX15.SuspendLayout();
            this.doubleBufferPanelX16.SuspendLayout();
            this.doubleBufferPanelX9.SuspendLayout();
            this.doubleBufferPanelX10.SuspendLayout();
            this.doubleBufferPanelX11.SuspendLayout();
            this.doubleBufferPanelX12.SuspendLayout();
            this.doubleBufferPanelX7.SuspendLayout();
            this.doubleBufferPanelX8.SuspendLayout();
            this.doubleBufferPanelX22.SuspendLayout();
            this.doubleBufferPanelX23.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMenuElement22
            // 
            this.groupMenuElement22.BackColor = System.Drawing.Color.Transparent;
            this.groupMenuElement22.BackImg = global::PELLABEX.Template.Properties.Resources.接口;
            this.groupMenuElement22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.groupMenuElement22.Icon = "";
            this.groupMenuElement22.IconBackColor = System.Drawing.Color.Transparent;
            this.groupMenuElement22.IconBackImg = global::PELLABEX.Template.Properties.Resources.接口;
            this.groupMenuElement22.IconColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.groupMenuElement22.IconSize = 20F;
            this.groupMenuElement22.Location = new System.Drawing.Point(100, 5);
            this.groupMenuElement22.Name = "groupMenuElement22";
            this.groupMenuElement22.Size = new System.Drawing.Size(90, 65);
            this.groupMenuElement22.TabIndex = 0;
            this.groupMenuElement22.Title = "商场接口";
            this.groupMenuElement22.TitleFontSize = 13F;
            this.groupMenuElement22.Visible = false;
            // 
            // doubleBufferPanelX5
            // 
            this.doubleBufferPanelX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX5.Controls.Add(this.labelX5);
            this.doubleBufferPanelX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX5.Location = new System.Drawing.Point(822, 287);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX5.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX5.Style.CornerDiameter = 4;
            this.doubleBufferPanelX5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 87;
            this.doubleBufferPanelX5.Tag = "数据下载";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX5.Image = global::PELLABEX.Template.Properties.Resources.数据下载;
            this.labelX5.Location = new System.Drawing.Point(10, 7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(108, 34);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "数据下载";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX6
            // 
            this.doubleBufferPanelX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX6.Controls.Add(this.labelX6);
            this.doubleBufferPanelX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX6.Location = new System.Drawing.Point(660, 287);
            this.doubleBufferPanelX6.Name = "doubleBufferPanelX6";
            this.doubleBufferPanelX6.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX6.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX6.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX6.Style.CornerDiameter = 4;
            this.doubleBufferPanelX6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX6.Style.GradientAngle = 90;
            this.doubleBufferPanelX6.TabIndex = 88;
            this.doubleBufferPanelX6.Tag = "热卖商品";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX6.Image = global::PELLABEX.Template.Properties.Resources.热卖商品;
            this.labelX6.Location = new System.Drawing.Point(10, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(111, 34);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "热卖商品";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX21
            // 
            this.doubleBufferPanelX21.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX21.Controls.Add(this.labelX21);
            this.doubleBufferPanelX21.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX21.Location = new System.Drawing.Point(660, 56);
            this.doubleBufferPanelX21.Name = "doubleBufferPanelX21";
            this.doubleBufferPanelX21.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX21.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX21.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX21.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX21.Style.CornerDiameter = 4;
            this.doubleBufferPanelX21.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX21.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX21.Style.GradientAngle = 90;
            this.doubleBufferPanelX21.TabIndex = 80;
            this.doubleBufferPanelX21.Tag = "界面设置";
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX21.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX21.Image = global::PELLABEX.Template.Properties.Resources.界面设置;
            this.labelX21.Location = new System.Drawing.Point(10, 7);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(110, 34);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "界面设置";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX18
            // 
            this.doubleBufferPanelX18.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX18.Controls.Add(this.labelX18);
            this.doubleBufferPanelX18.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX18.Location = new System.Drawing.Point(336, 523);
            this.doubleBufferPanelX18.Name = "doubleBufferPanelX18";
            this.doubleBufferPanelX18.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX18.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX18.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX18.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX18.Style.CornerDiameter = 4;
            this.doubleBufferPanelX18.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX18.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX18.Style.GradientAngle = 90;
            this.doubleBufferPanelX18.TabIndex = 75;
            this.doubleBufferPanelX18.Tag = "设置备份还原";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX18.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX18.Image = global::PELLABEX.Template.Properties.Resources.设置备份;
            this.labelX18.Location = new System.Drawing.Point(10, 7);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(110, 34);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = "参数备份";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX19
            // 
            this.doubleBufferPanelX19.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX19.Controls.Add(this.gmeUpdate);
            this.doubleBufferPanelX19.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX19.Location = new System.Drawing.Point(174, 523);
            this.doubleBufferPanelX19.Name = "doubleBufferPanelX19";
            this.doubleBufferPanelX19.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX19.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX19.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX19.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX19.Style.CornerDiameter = 4;
            this.doubleBufferPanelX19.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX19.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX19.Style.GradientAngle = 90;
            this.doubleBufferPanelX19.TabIndex = 76;
            this.doubleBufferPanelX19.Tag = "升级";
            this.doubleBufferPanelX19.Click += new System.EventHandler(this.gmeUpdate_TouchClick);
            // 
            // gmeUpdate
            // 
            // 
            // 
            // 
            this.gmeUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gmeUpdate.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.gmeUpdate.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.gmeUpdate.Image = global::PELLABEX.Template.Properties.Resources.升级;
            this.gmeUpdate.Location = new System.Drawing.Point(10, 7);
            this.gmeUpdate.Name = "gmeUpdate";
            this.gmeUpdate.Size = new System.Drawing.Size(78, 34);
            this.gmeUpdate.TabIndex = 0;
            this.gmeUpdate.Text = "升级";
            this.gmeUpdate.TextAlignment = System.Drawing.StringAlignment.Center;
            this.gmeUpdate.Click += new System.EventHandler(this.gmeUpdate_TouchClick);
            // 
            // doubleBufferPanelX20
            // 
            this.doubleBufferPanelX20.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX20.Controls.Add(this.labelX20);
            this.doubleBufferPanelX20.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX20.Location = new System.Drawing.Point(12, 523);
            this.doubleBufferPanelX20.Name = "doubleBufferPanelX20";
            this.doubleBufferPanelX20.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX20.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX20.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX20.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX20.Style.CornerDiameter = 4;
            this.doubleBufferPanelX20.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX20.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX20.Style.GradientAngle = 90;
            this.doubleBufferPanelX20.TabIndex = 73;
            this.doubleBufferPanelX20.Tag = "关于我们";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX20.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX20.Image = global::PELLABEX.Template.Properties.Resources.关于我们;
            this.labelX20.Location = new System.Drawing.Point(10, 7);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(110, 34);
            this.labelX20.TabIndex = 0;
            this.labelX20.Text = "关于我们";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.label5.Location = new System.Drawing.Point(12, 486);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 25);
            this.label5.TabIndex = 72;
            this.label5.Text = "高级设置";
            // 
            // doubleBufferPanelX13
            // 
            this.doubleBufferPanelX13.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX13.Controls.Add(this.labelX13);
            this.doubleBufferPanelX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX13.Location = new System.Drawing.Point(498, 401);
            this.doubleBufferPanelX13.Name = "doubleBufferPanelX13";
            this.doubleBufferPanelX13.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX13.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX13.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX13.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX13.Style.CornerDiameter = 4;
            this.doubleBufferPanelX13.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX13.Style.GradientAngle = 90;
            this.doubleBufferPanelX13.TabIndex = 57;
            this.doubleBufferPanelX13.Tag = "条码价签";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX13.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX13.Image = global::PELLABEX.Template.Properties.Resources.条码标签;
            this.labelX13.Location = new System.Drawing.Point(10, 7);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(111, 34);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "条码价签";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX14
            // 
            this.doubleBufferPanelX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX14.Controls.Add(this.labelX14);
            this.doubleBufferPanelX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX14.Location = new System.Drawing.Point(336, 401);
            this.doubleBufferPanelX14.Name = "doubleBufferPanelX14";
            this.doubleBufferPanelX14.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX14.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX14.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX14.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX14.Style.CornerDiameter = 4;
            this.doubleBufferPanelX14.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX14.Style.GradientAngle = 90;
            this.doubleBufferPanelX14.TabIndex = 58;
            this.doubleBufferPanelX14.Tag = "包装签模板";
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX14.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX14.Image = global::PELLABEX.Template.Properties.Resources.包装签模版;
            this.labelX14.Location = new System.Drawing.Point(10, 7);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(124, 34);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "包装签模板";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX15
            // 
            this.doubleBufferPanelX15.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX15.Controls.Add(this.labelX15);
            this.doubleBufferPanelX15.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX15.Location = new System.Drawing.Point(174, 401);
            this.doubleBufferPanelX15.Name = "doubleBufferPanelX15";
            this.doubleBufferPanelX15.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX15.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX15.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX15.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX15.Style.CornerDiameter = 4;
            this.doubleBufferPanelX15.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX15.Style.GradientAngle = 90;
            this.doubleBufferPanelX15.TabIndex = 59;
            this.doubleBufferPanelX15.Tag = "收银模板";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX15.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX15.Image = global::PELLABEX.Template.Properties.Resources.收银模版;
            this.labelX15.Location = new System.Drawing.Point(10, 7);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(107, 34);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "收银模板";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX16
            // 
            this.doubleBufferPanelX16.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX16.Controls.Add(this.labelX16);
            this.doubleBufferPanelX16.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX16.Location = new System.Drawing.Point(12, 401);
            this.doubleBufferPanelX16.Name = "doubleBufferPanelX16";
            this.doubleBufferPanelX16.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX16.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX16.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX16.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX16.Style.CornerDiameter = 4;
            this.doubleBufferPanelX16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX16.Style.GradientAngle = 90;
            this.doubleBufferPanelX16.TabIndex = 56;
            this.doubleBufferPanelX16.Tag = "打印机管理";
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX16.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX16.Image = global::PELLABEX.Template.Properties.Resources.打印机管理;
            this.labelX16.Location = new System.Drawing.Point(10, 7);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(126, 34);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "打印机管理";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.label4.Location = new System.Drawing.Point(12, 369);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 25);
            this.label4.TabIndex = 55;
            this.label4.Text = "打印设置";
            // 
            // doubleBufferPanelX9
            // 
            this.doubleBufferPanelX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX9.Controls.Add(this.labelX9);
            this.doubleBufferPanelX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX9.Location = new System.Drawing.Point(498, 287);
            this.doubleBufferPanelX9.Name = "doubleBufferPanelX9";
            this.doubleBufferPanelX9.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX9.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX9.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX9.Style.CornerDiameter = 4;
            this.doubleBufferPanelX9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX9.Style.GradientAngle = 90;
            this.doubleBufferPanelX9.TabIndex = 40;
            this.doubleBufferPanelX9.Tag = "商品调价";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX9.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX9.Image = global::PELLABEX.Template.Properties.Resources.商品调价;
            this.labelX9.Location = new System.Drawing.Point(10, 7);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(108, 34);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "商品调价";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX10
            // 
            this.doubleBufferPanelX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX10.Controls.Add(this.labelX10);
            this.doubleBufferPanelX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX10.Location = new System.Drawing.Point(336, 287);
            this.doubleBufferPanelX10.Name = "doubleBufferPanelX10";
            this.doubleBufferPanelX10.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX10.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX10.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX10.Style.CornerDiameter = 4;
            this.doubleBufferPanelX10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX10.Style.GradientAngle = 90;
            this.doubleBufferPanelX10.TabIndex = 41;
            this.doubleBufferPanelX10.Tag = "修改密码";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX10.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX10.Image = global::PELLABEX.Template.Properties.Resources.修改密码2;
            this.labelX10.Location = new System.Drawing.Point(10, 7);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(111, 34);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "修改密码";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX11
            // 
            this.doubleBufferPanelX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX11.Controls.Add(this.labelX11);
            this.doubleBufferPanelX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX11.Location = new System.Drawing.Point(174, 287);
            this.doubleBufferPanelX11.Name = "doubleBufferPanelX11";
            this.doubleBufferPanelX11.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX11.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX11.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX11.Style.CornerDiameter = 4;
            this.doubleBufferPanelX11.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX11.Style.GradientAngle = 90;
            this.doubleBufferPanelX11.TabIndex = 42;
            this.doubleBufferPanelX11.Tag = "新品申请";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX11.Image = global::PELLABEX.Template.Properties.Resources.新品申请;
            this.labelX11.Location = new System.Drawing.Point(10, 7);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(107, 34);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "新品申请";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX12
            // 
            this.doubleBufferPanelX12.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX12.Controls.Add(this.labelX12);
            this.doubleBufferPanelX12.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX12.Location = new System.Drawing.Point(12, 287);
            this.doubleBufferPanelX12.Name = "doubleBufferPanelX12";
            this.doubleBufferPanelX12.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX12.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX12.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX12.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX12.Style.CornerDiameter = 4;
            this.doubleBufferPanelX12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX12.Style.GradientAngle = 90;
            this.doubleBufferPanelX12.TabIndex = 39;
            this.doubleBufferPanelX12.Tag = "商品档案";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX12.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX12.Image = global::PELLABEX.Template.Properties.Resources.商品档案;
            this.labelX12.Location = new System.Drawing.Point(10, 7);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(110, 34);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "商品档案";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.label3.Location = new System.Drawing.Point(12, 252);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 25);
            this.label3.TabIndex = 38;
            this.label3.Text = "基础数据";
            // 
            // doubleBufferPanelX7
            // 
            this.doubleBufferPanelX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX7.Controls.Add(this.labelX7);
            this.doubleBufferPanelX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX7.Location = new System.Drawing.Point(174, 169);
            this.doubleBufferPanelX7.Name = "doubleBufferPanelX7";
            this.doubleBufferPanelX7.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX7.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX7.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX7.Style.CornerDiameter = 4;
            this.doubleBufferPanelX7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX7.Style.GradientAngle = 90;
            this.doubleBufferPanelX7.TabIndex = 25;
            this.doubleBufferPanelX7.Tag = "收银参数";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX7.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX7.Image = global::PELLABEX.Template.Properties.Resources.收银参数;
            this.labelX7.Location = new System.Drawing.Point(10, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(107, 34);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "收银参数";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX8
            // 
            this.doubleBufferPanelX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX8.Controls.Add(this.labelX8);
            this.doubleBufferPanelX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX8.Location = new System.Drawing.Point(12, 169);
            this.doubleBufferPanelX8.Name = "doubleBufferPanelX8";
            this.doubleBufferPanelX8.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX8.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX8.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX8.Style.CornerDiameter = 4;
            this.doubleBufferPanelX8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX8.Style.GradientAngle = 90;
            this.doubleBufferPanelX8.TabIndex = 22;
            this.doubleBufferPanelX8.Tag = "抹零";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX8.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX8.Image = global::PELLABEX.Template.Properties.Resources.抹零1;
            this.labelX8.Location = new System.Drawing.Point(10, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(78, 34);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "抹零";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX22
            // 
            this.doubleBufferPanelX22.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX22.Controls.Add(this.labelX22);
            this.doubleBufferPanelX22.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX22.Location = new System.Drawing.Point(336, 169);
            this.doubleBufferPanelX22.Name = "doubleBufferPanelX22";
            this.doubleBufferPanelX22.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX22.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX22.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX22.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX22.Style.CornerDiameter = 4;
            this.doubleBufferPanelX22.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX22.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX22.Style.GradientAngle = 90;
            this.doubleBufferPanelX22.TabIndex = 23;
            this.doubleBufferPanelX22.Tag = "移动支付";
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX22.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX22.Image = global::PELLABEX.Template.Properties.Resources.移动支付;
            this.labelX22.Location = new System.Drawing.Point(10, 7);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(110, 34);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "移动支付";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX23
            // 
            this.doubleBufferPanelX23.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX23.Controls.Add(this.labelX23);
            this.doubleBufferPanelX23.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX23.Location = new System.Drawing.Point(498, 523);
            this.doubleBufferPanelX23.Name = "doubleBufferPanelX23";
            this.doubleBufferPanelX23.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX23.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX23.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX23.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX23.Style.CornerDiameter = 4;
            this.doubleBufferPanelX23.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX23.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX23.Style.GradientAngle = 90;
            this.doubleBufferPanelX23.TabIndex = 76;
            this.doubleBufferPanelX23.Tag = "清除数据";
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX23.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX23.Image = global::PELLABEX.Template.Properties.Resources.资料;
            this.labelX23.Location = new System.Drawing.Point(10, 7);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(110, 34);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "清除数据";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.label2.Location = new System.Drawing.Point(12, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 21;
            this.label2.Text = "收银设置";
            // 
            // doubleBufferPanelX4
            // 
            this.doubleBufferPanelX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX4.Controls.Add(this.labelX4);
            this.doubleBufferPanelX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX4.Location = new System.Drawing.Point(498, 56);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX4.Style.CornerDiameter = 4;
            this.doubleBufferPanelX4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 5;
            this.doubleBufferPanelX4.Tag = "条码秤";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX4.Image = global::PELLABEX.Template.Properties.Resources.条码秤;
            this.labelX4.Location = new System.Drawing.Point(10, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 34);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "条码秤";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX3.Controls.Add(this.labelX3);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(336, 56);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.CornerDiameter = 4;
            this.doubleBufferPanelX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 5;
            this.doubleBufferPanelX3.Tag = "热键";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX3.Image = global::PELLABEX.Template.Properties.Resources.热键2;
            this.labelX3.Location = new System.Drawing.Point(10, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(78, 34);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "热键";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX2.Controls.Add(this.labelX2);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(174, 56);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.CornerDiameter = 4;
            this.doubleBufferPanelX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 8;
            this.doubleBufferPanelX2.Tag = "外设";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX2.Image = global::PELLABEX.Template.Properties.Resources.外设1;
            this.labelX2.Location = new System.Drawing.Point(10, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 34);
            this.labelX2.TabIndex = 0;
            this.labelX2.Tag = "外设";
            this.labelX2.Text = "外设";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(12, 56);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(150, 48);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.doubleBufferPanelX1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 1;
            this.doubleBufferPanelX1.Tag = "菜单";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(40, 45, 60);
            this.labelX1.Image = global::PELLABEX.Template.Properties.Resources.菜单2;
            this.labelX1.Location = new System.Drawing.Point(10, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(78, 34);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "菜单";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(125, 129, 134);
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "基础设置";
            // 
            // SettingMenuItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(246, 247, 249);
            this.Controls.Add(this.doubleBufferPanelX5);
            this.Controls.Add(this.doubleBufferPanelX6);
            this.Controls.Add(this.doubleBufferPanelX21);
            this.Controls.Add(this.doubleBufferPanelX18);
            this.Controls.Add(this.doubleBufferPanelX19);
            this.Controls.Add(this.doubleBufferPanelX20);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.doubleBufferPanelX13);
            this.Controls.Add(this.doubleBufferPanelX14);
            this.Controls.Add(this.doubleBufferPanelX15);
            this.Controls.Add(this.doubleBufferPanelX16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.doubleBufferPanelX9);
            this.Controls.Add(this.doubleBufferPanelX10);
            this.Controls.Add(this.doubleBufferPanelX11);
            this.Controls.Add(this.doubleBufferPanelX12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.doubleBufferPanelX7);
            this.Controls.Add(this.doubleBufferPanelX8);
            this.Controls.Add(this.doubleBufferPanelX22);
            this.Controls.Add(this.doubleBufferPanelX23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.doubleBufferPanelX4);
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SettingMenuItem";
            this.Size = new System.Drawing.Size(1000, 725);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.doubleBufferPanelX6.ResumeLayout(false);
            this.doubleBufferPanelX21.ResumeLayout(false);
            this.doubleBufferPanelX18.ResumeLayout(false);
            this.doubleBufferPanelX19.ResumeLayout(false);
            this.doubleBufferPanelX20.ResumeLayout(false);
            this.doubleBufferPanelX13.ResumeLayout(false);
            this.doubleBufferPanelX14.ResumeLayout(false);
            this.doubleBufferPanelX15.ResumeLayout(false);
            this.doubleBufferPanelX16.ResumeLayout(false);
            this.doubleBufferPanelX9.ResumeLayout(false);
            this.doubleBufferPanelX10.ResumeLayout(false);
            this.doubleBufferPanelX11.ResumeLayout(false);
            this.doubleBufferPanelX12.ResumeLayout(false);
            this.doubleBufferPanelX7.ResumeLayout(false);
            this.doubleBufferPanelX8.ResumeLayout(false);
            this.doubleBufferPanelX22.ResumeLayout(false);
            this.doubleBufferPanelX23.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
