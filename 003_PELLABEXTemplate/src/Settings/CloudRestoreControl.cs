/*
 * Lists cloud backups of POS local settings and restores selected parts of one into the running
 * program. On load it fills the store combo box from the store cache, then queries the backup list
 * for the selected store on a background task. It drops entries whose name contains "ANDROID|" and
 * binds the rest into the grid, each row's Tag holding its response object. Picking a row, ticking
 * at least one of four category check boxes and confirming fetches that backup by id, converts its
 * setting data to a view model and applies the ticked categories. A successful restore then clears
 * cached settings tabs and report controls and broadcasts change messages.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Core.CloudBakup;
using PELLABEX.Component;

namespace PELLABEX.Template.Settings
{
    public class CloudRestoreControl : AbstractTabItem
    {

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchButtonX btnReStore;
        private ComboBoxEx cmbStore;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Last backup list fetched for the grid. LoadData replaces it wholesale, with an empty
        /// list on failure, and BindData reads it when rebuilding rows.
        /// </summary>
        private List<BakPosLocalSettingResponse> _list = new List<BakPosLocalSettingResponse>();
        private CheckBoxX chkPrintSetting;
        private CheckBoxX chkHotSellingSetting;
        private CheckBoxX chkCashSetting;
        private CheckBoxX chkBaseSetting;
        private SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// Colours are rendered once here and again on every theme-change message. Removing the
        /// TouchClick handler before adding it leaves a single subscription even if one was already
        /// attached.
        /// </summary>
        public CloudRestoreControl()
        {
            InitializeComponent();
            RenderingBackColor();
            MsgEvent.Receive(Common.Constant.THEME_CHANGE, ThemeChangeEventNotify);
            superGridControl1.PrimaryGrid.AllowRowHeaderResize = true;
            btnReStore.TouchClick -= OnRestoreBakTouchClick;
            btnReStore.TouchClick += OnRestoreBakTouchClick;
        }

        private void OnRestoreBakTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A restore needs a selected row. The designer sets MultiSelect to false, so index 0
            // is the only selection.
            if (superGridControl1.GetSelectedRows().Count == 0)
            {
                ShowToastNotify(this, "请选择要还原的设置！");
                return;
            }

            // BindData stored the response object in each row's Tag, so this cast recovers the
            // backup behind the chosen row.
            GridRow gridRow = superGridControl1.GetSelectedRows()[0] as GridRow;
            BakPosLocalSettingResponse selectedData = gridRow.Tag as BakPosLocalSettingResponse;

            // The check-box states are read on the UI thread at click time and captured in locals.
            // The background continuation then uses these values instead of touching the controls.
            bool baseRestore = chkBaseSetting.Checked;
            bool cashRestore = chkCashSetting.Checked;
            bool printRestore = chkPrintSetting.Checked;
            bool hotSellingRestore = chkHotSellingSetting.Checked;

            // With no category ticked there would be nothing to restore, so the same prompt as for
            // a missing row is shown.
            if (!baseRestore && !cashRestore && !printRestore && !hotSellingRestore)
            {
                ShowToastNotify(this, "请选择要还原的设置！");
                return;
            }

            if (DialogForm.ShowConfirm(this, "操作提醒", $"确定要原还[{selectedData.storeName}-{selectedData.posNo}-{selectedData.name}]的备份吗?", dialogResult: true))
            {
                // The fetch by backup id runs on a pool thread, with a long-lived toast covering
                // the wait. The continuation then handles three outcomes: a thrown exception, a
                // reported failure, or data to restore.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "正在还原备份...", 10000);
                    return CloudBackupUtil.Instance.QuerySettingData(selectedData.id);
                }).ContinueWith((res) =>
                {
                    // On an exception the toast is closed and the error is logged. The alert is
                    // skipped when the control is disposed or has no window handle, since nothing
                    // can be invoked on it.
                    if (res.IsFaulted)
                    {
                        CloseToastNotify(this);
                        LOGGER.Error(res.Exception, "还原备份错误！");
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this.FindForm(), "提示", "还原备份错误" + res.Exception.GetBaseException().Message, MessageBoxButtons.OK);
                        }, false, true);
                        return;
                    }
                    var result = res.Result;
                    // Item1 is the success flag, Item2 the message shown when it is false, and
                    // Item3 the payload whose settingData is converted below.
                    if (result.Item1)
                    {
                        var bakData = result.Item3;
                        try
                        {
                            // Conversion and restore both run on the worker thread. An exception
                            // from either is logged and shown in an alert, and the finally closes
                            // the progress toast on every path through this block.
                            SettingCloudBakVModel model = SettingCloudBakVModel.ConvertToModel(bakData.settingData);
                            model.RestoreSetting(baseRestore, cashRestore, printRestore, hotSellingRestore);
                            
                            this.UIControlSafeInvoke(() =>
                            {
                                // The same set of cached tab and report-control types is removed
                                // whatever categories were ticked. The two messages then notify
                                // listeners of hot-selling products and of settings.
                                CacheManager.RemoveTabItemCache(
                                    typeof(ShortcutParameter),
                                    typeof(PeripheralParameter),
                                    typeof(MalingParameter),
                                    typeof(CashierParameter),
                                    typeof(HotKeyParameter),
                                    typeof(Ticket4SalesDesignExtend),
                                    typeof(Ticket4LabelDesignParameter),
                                    typeof(PrinterListParameter),
                                    typeof(StyleParameter),
                                    typeof(BarcodeScaleListParameter));
                                ReportCacheManager.RemoveCache(typeof(SteelyardControl));
                                ReportCacheManager.RemoveCache(typeof(TeminaControl));
                                ReportCacheManager.RemoveCache(typeof(RFIDControl));
                                ReportCacheManager.RemoveCache(typeof(GuestShowControl));
                                ReportCacheManager.RemoveCache(typeof(ViceScreenControl));
                                ReportCacheManager.RemoveCache(typeof(CashboxControl));
                                ReportCacheManager.RemoveCache(typeof(CardReadControl));
                                ReportCacheManager.RemoveCache(typeof(AIIndentifyControl));
                                ReportCacheManager.RemoveCache(typeof(HIDControl));
                                ReportCacheManager.RemoveCache(typeof(CashierCommonParameterControl));
                                ReportCacheManager.RemoveCache(typeof(CashierHighParameterControl));
                                ReportCacheManager.RemoveCache(typeof(PrintOptionParameterControl));
                                ReportCacheManager.RemoveCache(typeof(ProductStyleControl));
                                ReportCacheManager.RemoveCache(typeof(CategoryStyleControl));
                                MsgEvent.Send("hotSellingProduct:change", null, null);
                                MsgEvent.Send("setting:change", null, null);
                            }, true, true);
                            // The success alert is raised in a separate invoke after the cache
                            // clearing and messages have been queued.
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this.FindForm(), "提示", "还原备份成功", MessageBoxButtons.OK);
                            }, false, false);

                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, "还原备份错误！");
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this.FindForm(), "提示", "还原备份错误" + ex.Message, MessageBoxButtons.OK);
                            }, false, true);
                        }
                        finally
                        {
                            CloseToastNotify(this);
                        }
                        return;
                    }
                    else
                    {
                        // The query reported failure without throwing, so only its message is
                        // shown.
                        ShowToastNotify(this, result.Item2);
                    }
                });
            }
        }

        /// <summary>
        /// Subscribed in the constructor to THEME_CHANGE, so each theme switch re-applies colours.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Re-applies theme colours to the grid and to the controls inside the three panels. It is
        /// called at construction, on load and on each theme change.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingSuperGird(superGridControl1, true);
            RenderingBtnBackColor(doubleBufferPanelX1);
            RenderingCbxBackColor(doubleBufferPanelX1);
            RenderingCbxBackColor(doubleBufferPanelX2);
            RenderingCbxBackColor(doubleBufferPanelX3);
        }

        /// <summary>
        /// Colours are applied first, then the store list is bound, then the first backup query
        /// runs. All of this happens before base.OnLoad raises the Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            RenderingBackColor();
            BindStore();
            LoadData();
            base.OnLoad(e);
        }

        /// <summary>
        /// Binds the cached store list with an extra entry named "全部门店" (all stores). Every later
        /// selection change reloads the backup list.
        /// </summary>
        void BindStore()
        {
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>()
            {
                CacheEnum = DataCacheEnum.All_Store_Cache,
                CmbEx = cmbStore,
                SelectIndexChanged = OnSelectedIndexChanged,
                Entity = new StoreInfo() { Name = "全部门店" }
            }, false);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Stops with a toast when LoadNetwork reports no connection. Otherwise it queries backups
        /// for the selected store. A selected value that is null, empty, whitespace or not a string
        /// is sent as "0".
        /// </summary>
        void LoadData()
        {
            if (!LoadNetwork())
            {
                ShowToastNotify(this, "网终异常，无法获取备份");
                return;
            }
            string storeId = cmbStore.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(storeId))
            {
                storeId = "0";
            }
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "数据加载中...", 10000);
                return CloudBackupUtil.Instance.QuerySettingData(storeId, string.Empty);
            }).ContinueWith((res) =>
            {
                // The loading toast is closed before either the success path or the failure path
                // runs.
                CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "获取备份错误！");
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    // Emptying the list and rebuilding the grid removes rows from the previous
                    // query, so a stale backup can no longer be selected for restore.
                    this.UIControlSafeInvoke(() =>
                    {
                        _list = new List<BakPosLocalSettingResponse>();
                        BindData();
                        ShowToastNotify(this, "获取备份错误" + res.Exception.GetBaseException().Message);
                    }, true, true);
                    return;
                }
                var result = res.Result;
                if (result.Item1)
                {
                    // A null payload becomes an empty list. Any entry whose name contains
                    // "ANDROID|" is excluded before binding.
                    _list = result.Item3?.FindAll(x => { return !(x.name.Contains("ANDROID|")); }) ?? new List<BakPosLocalSettingResponse>();
                    this.UIControlSafeInvoke(() =>
                    {
                        BindData();
                    }, true, true);
                    return;
                }
                else
                {
                    ShowToastNotify(this, result.Item2);
                }
            });
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        void BindData()
        {
            // Rebuilds every row from _list. Cell values are passed by position in column order:
            // store, POS number, file name and creation time. For example, storeNo "01" with
            // storeName "Main" shows as "[01]Main", and the date is formatted to the second.
            var superGridControl = superGridControl1.PrimaryGrid;
            superGridControl.Rows.Clear();
            var list = _list;
            for (int i = 0; i < list.Count; i++)
            {
                var model = list[i];
                var gridRow = new GridRow("[" + model.storeNo + "]" + model.storeName, model.posNo, model.name, model.createDate.ToString("yyyy-MM-dd HH:mm:ss"));
                gridRow.Tag = model;
                superGridControl.Rows.Add(gridRow);
            }
        }
        /// <summary>
        /// Releases the designer component container, if one was created, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds three docked panels: a top one with the store combo box and the restore button, a
        /// filling middle one with the read-only grid, and a bottom one with the four category
        /// check boxes. The grid selects whole rows, one at a time, and has no row headers.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkPrintSetting = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkHotSellingSetting = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkCashSetting = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBaseSetting = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbStore = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnReStore = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferPanelX3
            // 
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX3.Controls.Add(this.chkPrintSetting);
            this.doubleBufferPanelX3.Controls.Add(this.chkHotSellingSetting);
            this.doubleBufferPanelX3.Controls.Add(this.labelX1);
            this.doubleBufferPanelX3.Controls.Add(this.chkCashSetting);
            this.doubleBufferPanelX3.Controls.Add(this.chkBaseSetting);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 530);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(844, 118);
            // 
            // 
            // 
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 16;
            // 
            // chkPrintSetting
            // 
            this.chkPrintSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintSetting.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPrintSetting.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPrintSetting.FocusCuesEnabled = false;
            this.chkPrintSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintSetting.Location = new System.Drawing.Point(400, 11);
            this.chkPrintSetting.Name = "chkPrintSetting";
            this.chkPrintSetting.Size = new System.Drawing.Size(117, 23);
            this.chkPrintSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkPrintSetting.TabIndex = 50;
            this.chkPrintSetting.Tag = "打印条形码";
            this.chkPrintSetting.Text = "打印设置";
            // 
            // chkHotSellingSetting
            // 
            this.chkHotSellingSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkHotSellingSetting.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkHotSellingSetting.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkHotSellingSetting.FocusCuesEnabled = false;
            this.chkHotSellingSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkHotSellingSetting.Location = new System.Drawing.Point(525, 11);
            this.chkHotSellingSetting.Name = "chkHotSellingSetting";
            this.chkHotSellingSetting.Size = new System.Drawing.Size(143, 23);
            this.chkHotSellingSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkHotSellingSetting.TabIndex = 51;
            this.chkHotSellingSetting.Text = "热卖商品设置";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(14, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(143, 23);
            this.labelX1.TabIndex = 235;
            this.labelX1.Text = "选择要还原的设置：";
            // 
            // chkCashSetting
            // 
            this.chkCashSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCashSetting.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkCashSetting.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkCashSetting.FocusCuesEnabled = false;
            this.chkCashSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCashSetting.Location = new System.Drawing.Point(282, 11);
            this.chkCashSetting.Name = "chkCashSetting";
            this.chkCashSetting.Size = new System.Drawing.Size(111, 23);
            this.chkCashSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkCashSetting.TabIndex = 50;
            this.chkCashSetting.Tag = "打印条形码";
            this.chkCashSetting.Text = "收银设置";
            // 
            // chkBaseSetting
            // 
            this.chkBaseSetting.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBaseSetting.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkBaseSetting.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkBaseSetting.FocusCuesEnabled = false;
            this.chkBaseSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBaseSetting.Location = new System.Drawing.Point(164, 11);
            this.chkBaseSetting.Name = "chkBaseSetting";
            this.chkBaseSetting.Size = new System.Drawing.Size(111, 23);
            this.chkBaseSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkBaseSetting.TabIndex = 50;
            this.chkBaseSetting.Tag = "打印条形码";
            this.chkBaseSetting.Text = "基础设置";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX2.Controls.Add(this.superGridControl1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 62);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(844, 586);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 17;
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            borderColor1.Left = System.Drawing.Color.Transparent;
            borderColor1.Right = System.Drawing.Color.Transparent;
            borderColor1.Top = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyle)(this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default)).BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            ((DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyle)(this.superGridControl1.DefaultVisualStyles.ColumnHeaderStyles.Default)).BorderPattern = borderPattern1;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.superGridControl1.Location = new System.Drawing.Point(5, 0);
            this.superGridControl1.Name = "superGridControl1";
            // 
            // 
            // 
            this.superGridControl1.PrimaryGrid.AllowEdit = false;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.superGridControl1.PrimaryGrid.DefaultRowHeight = 28;
            ((DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle)(this.superGridControl1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default)).Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            ((DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyle)(this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default)).BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            ((DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyle)(this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default)).BorderPattern = borderPattern2;
            ((DevComponents.DotNetBar.SuperGrid.Style.ColumnHeaderVisualStyle)(this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default)).Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superGridControl1.PrimaryGrid.EnterKeySelectsNextRow = false;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.SelectAll;
            this.superGridControl1.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.Single;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.SelectAll;
            this.superGridControl1.Size = new System.Drawing.Size(834, 586);
            this.superGridControl1.TabIndex = 13;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn3.HeaderText = "门店";
            this.gridColumn3.Name = "storeName";
            // 
            // gridColumn4
            // 
            this.gridColumn4.HeaderText = "pos编号";
            this.gridColumn4.Name = "posNo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.DataPropertyName = "AliasName";
            this.gridColumn1.HeaderText = "文件名";
            this.gridColumn1.Name = "fileName";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "KeyCode";
            this.gridColumn2.HeaderText = "创建时间";
            this.gridColumn2.Name = "createDate";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.cmbStore);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.btnReStore);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(844, 62);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 18;
            // 
            // cmbStore
            // 
            this.cmbStore.DisplayMember = "Text";
            this.cmbStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbStore.ForeColor = System.Drawing.Color.Black;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.ItemHeight = 21;
            this.cmbStore.Location = new System.Drawing.Point(79, 23);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(311, 27);
            this.cmbStore.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbStore.TabIndex = 234;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(23, 26);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(65, 23);
            this.labelX4.TabIndex = 235;
            this.labelX4.Text = "门店：";
            // 
            // btnReStore
            // 
            this.btnReStore.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReStore.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnReStore.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReStore.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnReStore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReStore.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReStore.KeyCode = "";
            this.btnReStore.Location = new System.Drawing.Point(418, 20);
            this.btnReStore.Lock = false;
            this.btnReStore.LockSize = new System.Drawing.Size(26, 26);
            this.btnReStore.Name = "btnReStore";
            this.btnReStore.Notify = false;
            this.btnReStore.NotifyColor = System.Drawing.Color.Red;
            this.btnReStore.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReStore.NotifyText = "99+";
            this.btnReStore.Size = new System.Drawing.Size(116, 33);
            // 
            // 
            // 
            this.btnReStore.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReStore.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReStore.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReStore.Style.Border = DevComponents.DotNetBar.eBorderType.RoundRectangle;
            this.btnReStore.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnReStore.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReStore.Style.GradientAngle = 90;
            this.btnReStore.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReStore.SymbolSize = 0F;
            this.btnReStore.TabIndex = 226;
            this.btnReStore.Text = "还原";
            // 
            // CloudRestoreControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX3);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Name = "CloudRestoreControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
