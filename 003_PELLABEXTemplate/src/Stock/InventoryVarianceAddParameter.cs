/*
 * Shows the detail lines of one inventory count variance ticket in a checkbox grid, and submits
 * the ticked lines with their edited reasons for audit. RefreshUi stores the mode and ticket
 * header, then InitData resets the grid, labels and buttons and calls LoadTicketDetail.
 * LoadTicketDetail fetches every page of lines on a background task and adds the rows through
 * UIControlSafeInvoke. _loadVersion lets a late load for an earlier ticket be dropped.
 * OnSaveTouchClick posts the checked rows and, on success, returns to the variance list tab
 * through BackToTouchClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Threading.Tasks;
using PELLABEX.Common.Utils;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    public class InventoryVarianceAddParameter : AbstractTabItem
    {
        /// <summary>
        /// Audit button. It is hidden in QUERY mode and disabled while an audit request is running.
        /// </summary>
        private PELLABEX.Component.TouchButtonX ButtonCheck;
        private DevComponents.DotNetBar.LabelX lblCheckNo;
        private DevComponents.DotNetBar.LabelX lblSetMan;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        /// <summary>
        /// The detail grid, despite its name. Row checkboxes mark which lines OnSaveTouchClick
        /// sends, and its column order must match the value array built in LoadTicketDetail.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl btnAudit;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.LabelX lblWarehouse;
        private DevComponents.DotNetBar.LabelX lblRange;
        /// <summary>
        /// Select-all button, hidden in QUERY mode.
        /// </summary>
        private TouchButtonX btnChoose;
        /// <summary>
        /// Ticket number shown in the number label and the title. RefreshUi sets it from the ticket
        /// before InitData formats the label.
        /// </summary>
        private string _no;
        private string _setMan;
        /// <summary>
        /// Ticket header. RefreshUi must set it before InitData, which reads its fields without a
        /// null check.
        /// </summary>
        private InventoryApplyLists _ticket;
        /// <summary>
        /// Incremented by every InitData. A load keeps the value it started with and adds rows only
        /// if the value is still the same.
        /// </summary>
        private int _loadVersion;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn19;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn21;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.LabelX lblConfirm;
        private DevComponents.DotNetBar.LabelX lblSetDate;
        /// <summary>
        /// Page mode. UPDATE and QUERY load details; any other value leaves the grid empty and both
        /// buttons visible.
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.QUERY;

        #region V3.2.11窗体重构
        private System.ComponentModel.IContainer components;
        private ReportTopControl reportTopControl1;
        private DoubleBufferPanelX panelMain;
        #endregion


        /// <summary>
        /// Sets the fixed title, which InitData later replaces with one holding the ticket number.
        /// It also wires the back button and applies the current theme.
        /// </summary>
        public InventoryVarianceAddParameter()
        {
            InitializeComponent();

            this.reportTopControl1.Title = "盘点差异";
            this.reportTopControl1.BackToClick += BackToTouchClick;
            RenderingBackColor();

            // Re-applies the theme colours whenever a THEME_CHANGE message arrives.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Reads the "back_color" and "module_back_color" skin entries for the current theme. Both
        /// gradient colours get the same value, so each panel is a flat fill.
        /// </summary>
        public void RenderingBackColor()
        {
            // The base helper also receives the grid, so the grid is themed along with the
            // control.
            this.RenderingBackColor(this, null, null, this.btnAudit);
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.EntryForm, "module_back_color");
        }

        /// <summary>
        /// Tints the reason column after the base load. Reason is the column users edit before
        /// auditing, so the tint makes it stand out.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GridPanel gridPanel = this.btnAudit.PrimaryGrid;
            Color color = ColorTranslator.FromHtml("193,255,192");
            gridPanel.Columns["reason"].CellStyles.Default.Background.Color1 = color;
        }

        /// <summary>
        /// Resets the page for the ticket in _ticket. Clearing rows and bumping _loadVersion first
        /// means rows from a load still running for an earlier ticket are never added.
        /// </summary>
        private void InitData()
        {
            var gridPanel = this.btnAudit.PrimaryGrid;
            gridPanel.Rows.Clear();
            this._loadVersion++;

            // The cost-derived columns are shown only when the worker holds the costprice select
            // authority, and are hidden otherwise.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                gridPanel.Columns["costPrice"].Visible = true;
                gridPanel.Columns["costAmount"].Visible = true;
                gridPanel.Columns["checkAmount"].Visible = true;
                gridPanel.Columns["varianceAmount"].Visible = true;
                gridPanel.Columns["varianceSalesAmount"].Visible = true;
            }
            else
            {
                gridPanel.Columns["costPrice"].Visible = false;
                gridPanel.Columns["costAmount"].Visible = false;
                gridPanel.Columns["checkAmount"].Visible = false;
                gridPanel.Columns["varianceAmount"].Visible = false;
                gridPanel.Columns["varianceSalesAmount"].Visible = false;
            }

            // Each label's Tag holds a format template such as "盘点单号：{0}", so the label text is
            // rebuilt from the Tag instead of appending to the previous text.
            this.lblCheckNo.Text = string.Format(this.lblCheckNo.Tag.ToString(), _no);
            this.lblRange.Text = string.Format(this.lblRange.Tag.ToString(), this._ticket.TypeStr);
            this.lblSetMan.Text = string.Format(this.lblSetMan.Tag.ToString(), this._ticket.SetMan);
            this.lblSetDate.Text = string.Format(this.lblSetDate.Tag.ToString(), this._ticket.SetDate);
            this.lblWarehouse.Text = string.Format(this.lblWarehouse.Tag.ToString(), this._ticket.WarehouseNo + "-" + this._ticket.WarehouseName);
            // Only Status 2 is shown as audited; every other value shows as pending.
            this.lblConfirm.Text = string.Format(this.lblConfirm.Tag.ToString(), this._ticket.Status == 2 ? "已审核" : "待审核");


            // Both buttons are made visible first, so that switching from QUERY back to UPDATE
            // restores them; the QUERY case then hides them again.
            this.ButtonCheck.Visible = true;
            this.btnChoose.Visible = true;

            switch (this._aduq)
            {
                case ADUQEnum.UPDATE:
                    this._no = _ticket.No;
                    this.reportTopControl1.Title = string.Format("审核盘点差异单[{0}]", _no);
                    this.LoadTicketDetail(this._ticket.Id);
                    break;
                case ADUQEnum.QUERY:
                    this.ButtonCheck.Visible = false;
                    this.btnChoose.Visible = false;
                    this._no = _ticket.No;
                    this.reportTopControl1.Title = string.Format("查看盘点差异单[{0}]", _no);
                    this.LoadTicketDetail(this._ticket.Id);
                    break;
            }
        }

        /// <summary>
        /// Runs the fetch on a background task. The continuation does not run on the UI thread, so
        /// every control change goes through UIControlSafeInvoke. The catch only sees errors raised
        /// while starting the task; errors inside the task arrive as IsFaulted.
        /// </summary>
        private void LoadTicketDetail(string ticketId)
        {
            int version = this._loadVersion;
            try
            {
                Task.Factory.StartNew(() =>
                {
                    base.ShowToastNotify(this, "查询中...");
                    // The detail lines come 500 a page: the later pages are added to the first
                    // page's lines, so a count with more lines shows them all, and a page that
                    // fails is reported as the whole load failing.
                    var detail = StockUtils.Instance.InventoryVarianceDetail(ticketId, 1, 500);
                    // For example, with PageCount 3 the loop requests pages 2 and 3 after page 1.
                    // With PageCount 0 or 1, or when page 1 failed, it makes no further request.
                    for (int page = 2; detail.Item1 && detail.Item4 != null && page <= detail.Item4.PageCount; page++)
                    {
                        var next = StockUtils.Instance.InventoryVarianceDetail(ticketId, page, 500);
                        if (!next.Item1)
                        {
                            // Returns the failing page's own result, so the alert shows that
                            // page's code and message. Lines already gathered are discarded.
                            return next;
                        }
                        detail.Item4.ListData.AddRange(next.Item4.ListData);
                    }
                    return detail;
                }).ContinueWith(result =>
                {
                    base.CloseToastNotify(this);
                    // An exception thrown by the task is logged and shown as a generic alert. No
                    // rows are added.
                    if (result.IsFaulted)
                    {
                        base.LOGGER.Error(result.Exception, "加载审核盘点差异单<{0}>明细异常", ticketId);
                        // A page closed while loading has no handle to invoke on, so the
                        // continuation stops quietly.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作失败", "加载盘点差异单明细异常");
                        });
                        return;
                    }

                    var res = result.Result;
                    if (res.Item1)
                    {
                        var _ListData = res.Item4;
                        if (_ListData != null)
                        {
                            var list = _ListData.ListData;
                            // An empty or null line list adds nothing and shows no message.
                            if (list != null && list.Count > 0)
                            {
                                // The product cache supplies the sale price, the sub number and
                                // the brand, none of which the detail lines carry.
                                List<ProductExt> productExts = DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT);

                                List<GridRow> rows = new List<GridRow>();
                                foreach (var item in list)
                                {
                                    decimal price = 0;
                                    string subNo = null;
                                    var specId = item.SpecId;
                                    var productId = item.ProductId;
                                    string brandName = null;
                                    if (productExts != null)
                                    {
                                        // Linear search per line. A product missing from the cache
                                        // leaves price 0 and subNo and brandName null. A spec
                                        // missing from the product still fills subNo and brand but
                                        // leaves price 0.
                                        var product = productExts.FirstOrDefault(x => x.Id.Equals(productId));
                                        if (product != null)
                                        {
                                            var spec = product.SpecList.FirstOrDefault(x => x.Id.Equals(specId));
                                            if (spec != null)
                                            {
                                                price = spec.SalePrice;
                                            }
                                            subNo = product.SubNo;
                                            brandName = product.BrandName;
                                        }
                                    }
                                    // Each amount is a quantity times a unit price, rounded to 2
                                    // places. For example, CostPrice 3.5 and VarianceQuantity -4
                                    // give varianceAmount -14.00; with sale price 5,
                                    // varianceSalesAmount is -20.00.
                                    var stockAmount = OrderUtils.ToRound(item.CostPrice * item.StockQuantity, 2);
                                    var checkAmount = OrderUtils.ToRound(item.CostPrice * item.CheckQuantity, 2);
                                    var varianceAmount = OrderUtils.ToRound(item.CostPrice * item.VarianceQuantity, 2);
                                    var varianceSalesAmount = OrderUtils.ToRound(price * item.VarianceQuantity, 2);

                                    // The values are positional and follow the grid's column
                                    // order: productNo, subNo, productName, specName, unitName,
                                    // reason, stockQuantity, checkQuantity, varianceQuantity,
                                    // costPrice, costAmount, checkAmount, varianceAmount,
                                    // varianceSalesAmount, brandName, salePrice, productId,
                                    // specId, unitId, id. Adding or moving a column requires
                                    // changing this array to match.
                                    var gridRow = new GridRow(new object[] {
                                    item.ProductNo,
                                    subNo,
                                    item.ProductName,
                                    item.SpecName,
                                    item.UnitName,
                                    item.Reason,
                                    item.StockQuantity,
                                    item.CheckQuantity,
                                    item.VarianceQuantity,
                                    item.CostPrice,
                                    stockAmount,
                                    checkAmount,
                                    varianceAmount,
                                    varianceSalesAmount,
                                    brandName,
                                    price,
                                    item.ProductId,
                                    item.SpecId,
                                    item.UnitId,
                                    item.Id});

                                    rows.Add(gridRow);
                                }

                                // All rows are built off the UI thread and added in one AddRange
                                // call, so the grid is updated once rather than once per line.
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    // A later InitData has reset the page for another ticket.
                                    if (version != this._loadVersion)
                                    {
                                        return;
                                    }
                                    // Appends rather than replaces, because InitData already
                                    // cleared the rows for this version.
                                    this.btnAudit.PrimaryGrid.Rows.AddRange(rows);
                                });
                            }
                        }
                    }
                    else
                    {
                        // The server reported failure. Item2 and Item3 are shown as <code>message.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作失败",
                                $"<{res.Item2}>{res.Item3}");
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, PELLABEX.Entity.Inventory.InventoryApplyLists entity)
        {
            this._aduq = aduq;
            _ticket = entity;
            this._no = entity.No;
            InitData();
        }

        /// <summary>
        /// After the base handling, shows the variance list tab and refreshes it, so the list
        /// reflects an audit that has just completed.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            var test = CacheManager.ShowOtherItem<InventoryVarianceListParameter>(this, MainMenuItem.INVENTORY_VARIANCE_QUERY);
            test.RefreshUi();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                this.ButtonCheck.Focus();
                var ticketId = _ticket.Id;
                // A ticket without an id is rejected with a toast before anything is sent.
                if (string.IsNullOrEmpty(ticketId))
                {
                    base.ShowToastNotify(this, "没有盘点单");
                    return;
                }
                // Disabled to block repeat submissions. The continuation, or the catch below,
                // turns it back on.
                this.ButtonCheck.Enabled = false;
                // The payload carries storeId, workerNo, checkId and detailList. Only checked rows
                // contribute an {id, reason} entry, so with nothing checked an empty detailList is
                // still sent.
                var ticket = new Dictionary<string, object>();
                ticket["storeId"] = Global.Instance.Store.Id;
                ticket["workerNo"] = Global.Instance.Worker.No;
                ticket["checkId"] = ticketId;
                var detailList = new List<Dictionary<string, object>>();
                ticket["detailList"] = detailList;
                foreach (GridRow item in this.btnAudit.PrimaryGrid.Rows)
                {
                    if (item.Checked)
                    {
                        var dic = new Dictionary<string, object>();
                        var cells = item.Cells;
                        dic["id"] = cells["id"].Value;
                        dic["reason"] = cells["reason"].Value;
                        detailList.Add(dic);
                    }
                }

                Task.Factory.StartNew(() =>
                {
                    // The toast is raised with a 10000 argument, and the continuation closes it
                    // whatever the outcome.
                    base.ShowToastNotify(this, "审核中...", 10000);
                    return StockUtils.Instance.InventoryVarianceAudit(ticket);
                }).ContinueWith(res =>
                {
                    base.CloseToastNotify(this);
                    // If the page is gone, the continuation returns before re-enabling the button,
                    // because there is no control left to update.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        this.ButtonCheck.Enabled = true;
                    });
                    // A faulted request is logged and shown as a generic failure. The button has
                    // already been re-enabled above.
                    if (res.IsFaulted)
                    {
                        base.LOGGER.Error(res.Exception, "审核盘点差异单异常");
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作失败", "审核盘点差异单异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        // On success Item4 is a dictionary. ticketNo is optional and falls back to
                        // an empty string in the message.
                        var result = response.Item4;
                        if (result != null)
                        {
                            string ticketNo = String.Empty;
                            if (result.ContainsKey("ticketNo"))
                                ticketNo = StringUtils.GetString(result["ticketNo"]);
                            //盘点成功
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                StringBuilder stringBuilder = new StringBuilder();
                                stringBuilder.AppendLine("审核盘点差异单成功！");
                                stringBuilder.AppendLine("单号：" + ticketNo);
                                PELLABEX.Component.NewDialogForm.ShowAlert(this, "操作成功", stringBuilder.ToString());
                                // The success alert is shown first, then the page returns to the
                                // refreshed list.
                                BackToTouchClick(sender, EventArgs.Empty);
                            });
                        }
                        else
                        {
                            // Success with a null result dictionary is treated as a failure and
                            // shown to the user.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                PELLABEX.Component.NewFailDialogForm.ShowAlert(this, "操作失败",
                                string.Format("审核盘点差异单返回结果为空，请反馈管理员"));
                            });
                        }
                    }
                    else
                    {
                        // A server-side refusal shows its code and message as <Item2>Item3.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作失败",
                                string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Reached only when building the payload or starting the task throws. No
                // continuation will run then, so the button is re-enabled here.
                this.ButtonCheck.Enabled = true;
                base.LOGGER.Info(ex, "保存盘点单发生异常");
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void OnSelectAllTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Checks every row currently in the grid. There is no matching unselect; rows are
            // cleared one by one.
            foreach (GridRow item in this.btnAudit.PrimaryGrid.Rows)
            {
                item.Checked = true;
            }
        }

        #region V3.2.11窗体重构
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose. The base
            // class then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.ButtonCheck = new PELLABEX.Component.TouchButtonX();
            this.lblCheckNo = new DevComponents.DotNetBar.LabelX();
            this.lblSetMan = new DevComponents.DotNetBar.LabelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblConfirm = new DevComponents.DotNetBar.LabelX();
            this.lblSetDate = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblRange = new DevComponents.DotNetBar.LabelX();
            this.lblWarehouse = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnAudit = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn18 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn19 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn20 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn21 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportTopControl1 = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCheck
            // 
            this.ButtonCheck.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ButtonCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonCheck.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonCheck.KeyCode = "";
            this.ButtonCheck.Location = new System.Drawing.Point(402, 124);
            this.ButtonCheck.Lock = false;
            this.ButtonCheck.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonCheck.Name = "ButtonCheck";
            this.ButtonCheck.Notify = false;
            this.ButtonCheck.NotifyColor = System.Drawing.Color.Red;
            this.ButtonCheck.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonCheck.NotifyText = "99+";
            this.ButtonCheck.Size = new System.Drawing.Size(100, 40);
            this.ButtonCheck.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonCheck.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonCheck.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.ButtonCheck.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ButtonCheck.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonCheck.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonCheck.Style.GradientAngle = 90;
            this.ButtonCheck.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonCheck.SymbolSize = 0F;
            this.ButtonCheck.TabIndex = 0;
            this.ButtonCheck.Text = "审核";
            this.ButtonCheck.TouchClick += this.OnSaveTouchClick;
            // 
            // lblCheckNo
            // 
            // 
            // 
            // 
            this.lblCheckNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCheckNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckNo.Location = new System.Drawing.Point(2, 1);
            this.lblCheckNo.Name = "lblCheckNo";
            this.lblCheckNo.Size = new System.Drawing.Size(310, 23);
            this.lblCheckNo.TabIndex = 7;
            this.lblCheckNo.Tag = "盘点单号：{0}";
            this.lblCheckNo.Text = "盘点单号：";
            // 
            // lblSetMan
            // 
            // 
            // 
            // 
            this.lblSetMan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetMan.Location = new System.Drawing.Point(3, 40);
            this.lblSetMan.Name = "lblSetMan";
            this.lblSetMan.Size = new System.Drawing.Size(246, 23);
            this.lblSetMan.TabIndex = 10;
            this.lblSetMan.Tag = "制单人：{0}";
            this.lblSetMan.Text = "制单人：";
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelFilter.Controls.Add(this.lblConfirm);
            this.panelFilter.Controls.Add(this.lblSetDate);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.Controls.Add(this.lblRange);
            this.panelFilter.Controls.Add(this.lblWarehouse);
            this.panelFilter.Controls.Add(this.btnChoose);
            this.panelFilter.Controls.Add(this.txtDescription);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.lblCheckNo);
            this.panelFilter.Controls.Add(this.ButtonCheck);
            this.panelFilter.Controls.Add(this.lblSetMan);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(942, 180);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 14;
            // 
            // lblConfirm
            // 
            // 
            // 
            // 
            this.lblConfirm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConfirm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirm.Location = new System.Drawing.Point(706, 40);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(217, 23);
            this.lblConfirm.TabIndex = 148;
            this.lblConfirm.Tag = "审核状态：{0}";
            this.lblConfirm.Text = "审核状态：";
            // 
            // lblSetDate
            // 
            // 
            // 
            // 
            this.lblSetDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetDate.Location = new System.Drawing.Point(321, 40);
            this.lblSetDate.Name = "lblSetDate";
            this.lblSetDate.Size = new System.Drawing.Size(310, 23);
            this.lblSetDate.TabIndex = 147;
            this.lblSetDate.Tag = "制单时间：{0}";
            this.lblSetDate.Text = "制单时间：";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX1.Location = new System.Drawing.Point(3, 130);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(350, 23);
            this.labelX1.TabIndex = 140;
            this.labelX1.Text = "说明:  复选框选中的商品库存数量将被修改为盘点数量。";
            // 
            // lblRange
            // 
            // 
            // 
            // 
            this.lblRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRange.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRange.Location = new System.Drawing.Point(707, 2);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(216, 23);
            this.lblRange.TabIndex = 110;
            this.lblRange.Tag = "盘点范围：{0}";
            this.lblRange.Text = "盘点范围：";
            // 
            // lblWarehouse
            // 
            // 
            // 
            // 
            this.lblWarehouse.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWarehouse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWarehouse.Location = new System.Drawing.Point(321, 2);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(310, 23);
            this.lblWarehouse.TabIndex = 95;
            this.lblWarehouse.Tag = "盘点仓库：{0}";
            this.lblWarehouse.Text = "盘点仓库：";
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(594, 124);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(100, 40);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnChoose.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(163)))), ((int)(((byte)(239)))));
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 37;
            this.btnChoose.Text = "全选";
            this.btnChoose.TouchClick += this.OnSelectAllTouchClick;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDescription.DisabledBackColor = System.Drawing.Color.White;
            this.txtDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.Location = new System.Drawing.Point(78, 80);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PreventEnterBeep = true;
            this.txtDescription.Size = new System.Drawing.Size(440, 29);
            this.txtDescription.TabIndex = 27;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(3, 80);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 23);
            this.labelX4.TabIndex = 26;
            this.labelX4.Tag = "";
            this.labelX4.Text = "备注：";
            // 
            // btnAudit
            // 
            this.btnAudit.BackColor = System.Drawing.Color.White;
            this.btnAudit.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.btnAudit.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.btnAudit.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudit.ForeColor = System.Drawing.Color.Black;
            this.btnAudit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.btnAudit.Location = new System.Drawing.Point(10, 190);
            this.btnAudit.Name = "btnAudit";
            // 
            // 
            // 
            this.btnAudit.PrimaryGrid.AutoGenerateColumns = false;
            this.btnAudit.PrimaryGrid.CheckBoxes = true;
            this.btnAudit.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(18, 18);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn18);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn19);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn20);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn10);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn21);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn12);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn13);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.btnAudit.PrimaryGrid.Columns.Add(this.gridColumn9);
            background1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background1;
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            background2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background2.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background2;
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background3;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.btnAudit.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background4;
            this.btnAudit.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.btnAudit.PrimaryGrid.MultiSelect = false;
            this.btnAudit.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.btnAudit.PrimaryGrid.ShowRowGridIndex = true;
            this.btnAudit.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.btnAudit.Size = new System.Drawing.Size(942, 485);
            this.btnAudit.TabIndex = 18;
            this.btnAudit.Text = "superGridControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn1.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn1.DataPropertyName = "BarCode";
            this.gridColumn1.HeaderText = "条码";
            this.gridColumn1.Name = "productNo";
            this.gridColumn1.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn2.DataPropertyName = "SubNo";
            this.gridColumn2.HeaderText = "自编码";
            this.gridColumn2.Name = "subNo";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn3.DataPropertyName = "ProductName";
            this.gridColumn3.HeaderText = "名称";
            this.gridColumn3.Name = "productName";
            this.gridColumn3.Width = 240;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn4.DataPropertyName = "SpecName";
            this.gridColumn4.HeaderText = "规格";
            this.gridColumn4.Name = "specName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AllowEdit = false;
            this.gridColumn5.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn5.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn5.DataPropertyName = "ProductUnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "unitName";
            // 
            // gridColumn11
            // 
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn11.DataPropertyName = "Reason";
            this.gridColumn11.HeaderText = "原因";
            this.gridColumn11.Name = "reason";
            this.gridColumn11.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AllowEdit = false;
            this.gridColumn6.DataPropertyName = "StockQuantity";
            this.gridColumn6.HeaderText = "系统库存";
            this.gridColumn6.Name = "stockQuantity";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AllowEdit = false;
            this.gridColumn7.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn7.DataPropertyName = "CheckQuantity";
            this.gridColumn7.HeaderText = "盘点数量";
            this.gridColumn7.Name = "checkQuantity";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AllowEdit = false;
            this.gridColumn8.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn8.DataPropertyName = "VarianceQuantity";
            this.gridColumn8.HeaderText = "盈亏数量";
            this.gridColumn8.Name = "varianceQuantity";
            // 
            // gridColumn15
            // 
            this.gridColumn15.AllowEdit = false;
            this.gridColumn15.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn15.DataPropertyName = "CostPrice";
            this.gridColumn15.HeaderText = "原库存成本价";
            this.gridColumn15.Name = "costPrice";
            // 
            // gridColumn16
            // 
            this.gridColumn16.AllowEdit = false;
            this.gridColumn16.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn16.HeaderText = "原库存金额(成本)";
            this.gridColumn16.Name = "costAmount";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AllowEdit = false;
            this.gridColumn18.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn18.HeaderText = "盘点金额(成本价)";
            this.gridColumn18.Name = "checkAmount";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AllowEdit = false;
            this.gridColumn19.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn19.HeaderText = "盈亏金额(成本价)";
            this.gridColumn19.Name = "varianceAmount";
            // 
            // gridColumn20
            // 
            this.gridColumn20.AllowEdit = false;
            this.gridColumn20.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn20.HeaderText = "盈亏金额(售价)";
            this.gridColumn20.Name = "varianceSalesAmount";
            // 
            // gridColumn10
            // 
            this.gridColumn10.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn10.CellStyles.Default.AllowMultiLine = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn10.CellStyles.Default.AllowWrap = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            this.gridColumn10.HeaderText = "品牌";
            this.gridColumn10.Name = "brandName";
            // 
            // gridColumn21
            // 
            this.gridColumn21.AllowEdit = false;
            this.gridColumn21.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            this.gridColumn21.HeaderText = "销售价";
            this.gridColumn21.Name = "salePrice";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "productId";
            this.gridColumn12.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "specId";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "unitId";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "Id";
            this.gridColumn9.HeaderText = "ID";
            this.gridColumn9.Name = "id";
            this.gridColumn9.Visible = false;
            // 
            // reportTopControl1
            // 
            this.reportTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl1.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl1.Name = "reportTopControl1";
            this.reportTopControl1.ShowBtnReferesh = false;
            this.reportTopControl1.ShowFunction = false;
            this.reportTopControl1.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl1.TabIndex = 44;
            this.reportTopControl1.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMain.Controls.Add(this.btnAudit);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 40);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(962, 685);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 0;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // InventoryVarianceAddParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryVarianceAddParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
    }
}
