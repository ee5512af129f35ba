/*
 * Hosts one cashier payment ticket as a tab: a header with dates and a note, and a grid where each
 * row is one payment detail (worker, pay type, amount). A caller sets the mode and ticket through
 * RefreshUi, which runs InitData to reset the header, decide from the ticket status whether
 * anything may be edited, and, for Update or Check, fetch the detail rows in the background
 * through LoadTicketDetail. Rows are added and removed only in the grid; saving gathers every row
 * into a PayMentListInfo and sends it through SaleUtils.PayMentOrderUpdate, while auditing calls
 * PayMentOrderAudit for an already loaded ticket. A successful save or audit returns to the
 * payment list through BackToTouchClick.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Order.PayMent
{
    public partial class PayMentAddControl : AbstractTabItem
    {
        /// <summary>
        /// 单据的操作状态
        /// </summary>
        private ADUQEnum _aduq = ADUQEnum.Check;

        /// <summary>
        /// Set by InitData to the logged-in worker's number; OnSaveTouchClick uses it as SetMan
        /// only when no ticket was passed in, otherwise the loaded ticket's SetMan is kept.
        /// </summary>
        private string _setMan = null;//制单人

        /// <summary>
        /// 主件信息
        /// </summary>
        private PayMentListInfo _ticket = null;

        /// <summary>
        /// Wires the top bar's back button and the theme colors; the grid columns for worker number
        /// and pay type name are not added here but later in OnLoad.
        /// </summary>
        public PayMentAddControl()
        {
            InitializeComponent();
            this.reportTopControl1.BackToClick += new EventHandler(this.BackToTouchClick);
            this.RenderingBackColor();

            // Each theme change message reruns RenderingBackColor, so the panels follow the
            // current skin without reopening the tab.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify,
                    null, false);//添加主题消息改变消息接收者
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 渲染窗体的背景色
        /// </summary>
        public void RenderingBackColor()
        {
            //根据主题初始化渲染窗体的背景色
            this.RenderingBackColor(this, null, null, superGridControl1, false);
            //工作区的背景
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "back_color");
            // One skin key feeds the canvas and both gradient colors, which keeps the panel a flat
            // color; panelFilter below uses module_back_color the same way.
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "back_color");
            //panelFilter的背景
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Main, "module_back_color");
        }

        /// <summary>
        /// 窗体的加载的处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The two combo columns are added after base.OnLoad, so they exist only once the
            // control has loaded; InitData looks them up by the names workerNo and payTypeName and
            // needs this to have run first.
            base.OnLoad(e);
            //初始化GridPanel的收银员编号的下拉控件。
            GridColumn gridColumn1 = new GridColumn("workerNo");
            gridColumn1.HeaderText = "收银员编号";
            gridColumn1.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn1.EditorType = typeof(GridComboBox);
            gridColumn1.AllowEdit = true;
            gridColumn1.DisplayIndex = 0;
            // SuperGrid passes EditorParams to the editor's constructor when it builds the
            // GridComboBox, so the nested array is that constructor's argument list; the pay type
            // column below follows the same pattern.
            gridColumn1.EditorParams = new object[] {
                new object[]
                    {
                        "cashier"
                     }//初始化填写的params
            };

            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn1);
            //初始化GridPanel的收款方式的下拉控件。 
            GridColumn gridColumn4 = new GridColumn("payTypeName");
            gridColumn4.HeaderText = "收款方式";
            gridColumn4.AutoSizeMode = ColumnAutoSizeMode.Fill;
            gridColumn4.EditorType = typeof(GridComboBox);
            gridColumn4.EditorParams = new object[] {
                new object[]
                    {
                        "payType"
                     }//初始化填写的params
            };
            gridColumn4.AllowEdit = true;
            gridColumn4.DisplayIndex = 2;
            // DisplayIndex 0 and 2 place these columns first and third on screen, but in the
            // Columns collection they stay after the nine designer columns, and that collection
            // order is what GridRow values are matched against.
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn4);
            //绑定新增明细的事件处理
            this.btnAddDetail.TouchClick += BtnAddDetail_TouchClick;
            //绑定分页控件的事件
            this.pagerControl1.PageChangeWithObject += PagerControl1_PageChangeWithObject;
        }
        /// <summary>
        /// Reloads the current page of details using the pager's page size and page number; with no
        /// ticket loaded nothing happens, since a new ticket has no stored details to page through.
        /// </summary>
        private void PagerControl1_PageChangeWithObject(object obj)
        {
            var currentPage = this.pagerControl1.CurrentPage;
            var rowsPage = this.pagerControl1.RowsPerPage;
            if (this._ticket != null)
            {
                this.LoadTicketDetail(this._ticket.Id, rowsPage, currentPage);
            }
        }

        private void BtnAddDetail_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            //默认获取编号为01现金的信息
            var payTypeId = "";
            var payTypeName = "";
            // Defaults the new row's pay type to the cached pay mode numbered "01"; if none is
            // cached, the id and name stay empty strings.
            var payType = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode).Where(x => x.No == "01").FirstOrDefault();
            if (payType != null)
            {
                payTypeId = payType.Id;
                payTypeName = payType.Name;
            }
            //默认取登录的收银员信息
            var workerName = "";
            // The cache lookup only supplies a display name; the worker id and number placed in
            // the row come from Global.Instance.Worker directly.
            var worker = DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker).Where(x => x.Id == Global.Instance.Worker.Id).FirstOrDefault();
            if (worker != null)
            {
                workerName = worker.Name;
            }
            // Values fill columns by position in PrimaryGrid.Columns: id, workerName, amount,
            // description, workerId, payType, storeId, storeNo, ticketId from the designer, then
            // workerNo and payTypeName from OnLoad. A new row therefore has an empty id and
            // ticketId and an amount of 0, and any change to the column list must be matched here
            // and in LoadTicketDetail.
            GridRow row = new GridRow("", workerName, 0, "",
                Global.Instance.Worker.Id, payTypeId,
                 Global.Instance.Authc.StoreId,
                Global.Instance.Authc.StoreNo, "",
                Global.Instance.Worker.No, payTypeName);
            this.superGridControl1.PrimaryGrid.Rows.Add(row);
        }

        /// <summary>
        /// Resets the screen for the mode and ticket set by RefreshUi. Header fields start from the
        /// current worker and the current time, then are overwritten from _ticket when one is
        /// present.
        /// </summary>
        private void InitData()
        {
            //清空所有的数据
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            panel.Rows.Clear();
            this._setMan = Global.Instance.Worker.No;
            //默认会写日期
            this.dtSales.Value = this.dtPaymentDate.Value = DateTime.Now;
            this.lblNo.Text = string.Format(this.lblNo.Tag.ToString(), "");
            this.lblSetMan.Text = string.Format(this.lblSetMan.Tag.ToString(), Global.Instance.Worker.Name);
            this.txtDescription.Text = "";
            Color disableColor = System.Drawing.ColorTranslator.FromHtml("193,255,192");
            bool isEdit = true;
            if (_ticket != null)
            {
                // Only a ticket whose Status is exactly "未审核" stays editable; any other status
                // locks every input. With no ticket, as for a new one, isEdit stays true.
                isEdit = _ticket.Status == "未审核" ? true : false;
                this.lblSetMan.Text = string.Format(this.lblSetMan.Tag.ToString(), _ticket.SetMan);
                this.lblSotre.Text = string.Format(this.lblSotre.Tag.ToString(), _ticket.StoreName);
                this.txtDescription.Text = _ticket.Description;
                this.lblNo.Text = string.Format(this.lblNo.Tag.ToString(), _ticket.TradeNo);
                // When a ticket is loaded, this picker is filled from PaymentDate.
                this.dtPaymentDate.Text = _ticket.PaymentDate;
                this.dtSales.Text = _ticket.SaleDate;
            }
            // Save, audit, delete and add share this one flag, so a ticket in any other status can
            // only be viewed.
            this.btnSave.Enabled = this.btnAudit.Enabled = this.btnDelete.Enabled = this.dtSales.Enabled = this.btnAddDetail.Enabled =
                this.dtPaymentDate.Enabled = this.txtDescription.Enabled = isEdit;
            // This also overrides the designer's AllowEdit = false on the description column, so
            // that column becomes editable whenever isEdit is true.
            panel.Columns["workerNo"].AllowEdit = panel.Columns["payTypeName"].AllowEdit = panel.Columns["amount"].AllowEdit =
                panel.Columns["description"].AllowEdit = isEdit;
            // Editable cells get the light color parsed above and read-only cells white, so the
            // highlight marks where the user may type.
            panel.Columns["workerNo"].CellStyles.Default.Background.Color1 = panel.Columns["payTypeName"].CellStyles.Default.Background.Color1 =
            panel.Columns["amount"].CellStyles.Default.Background.Color1 = panel.Columns["description"].CellStyles.Default.Background.Color1
                            = isEdit ? disableColor : Color.White;
            // Add fills the store from the logged-in store; Update and Check read _ticket.TradeNo
            // and Status and so need a ticket, then load the first page of its details.
            switch (this._aduq)
            {
                case ADUQEnum.Add:
                    this.reportTopControl1.Title = "新建收银缴款单";
                    this.lblSotre.Text = string.Format(this.lblSotre.Tag.ToString(), Global.Instance.Store.Name);
                    break;
                case ADUQEnum.Update:
                    string billNoUpdate = _ticket.TradeNo;
                    this.reportTopControl1.Title = string.Format("修改收银缴款单[{0}][{1}]", billNoUpdate, _ticket.Status);
                    LoadTicketDetail(_ticket.Id);
                    break;
                case ADUQEnum.Check:
                    string billNo = _ticket.TradeNo;
                    this.reportTopControl1.Title = string.Format("查看收银缴款单[{0}][{1}]", billNo, _ticket.Status);
                    LoadTicketDetail(_ticket.Id);
                    break;
                default: break;
            }
        }
        /// <summary>
        /// 加载单据的明细
        /// </summary>
        /// <param name="ticketId"></param>
        private void LoadTicketDetail(string ticketId, int pageSize = 5, int pageNumber = 1)
        {
            // Defaults of page size 5 and page 1 match the pager's designer settings RowsPerPage 5
            // and CurrentPage 1, so the first load from InitData shows the page the pager reports.
            try
            {
                // The try/catch around this block only covers starting the task. Failures inside
                // the request show up as IsFaulted in the continuation, which logs them, clears
                // the grid and alerts the user.
                Task.Factory.StartNew(() =>
                {
                    // Runs off the UI thread; the returned tuple is read below as success flag,
                    // code, message and data.
                    var result = SaleUtils.Instance.PayMentOrderDetails(new PayMentParam
                    {
                        TradeId = ticketId,
                        PageSize = pageSize,
                        PageNumber = pageNumber
                    });
                    return result;
                }).ContinueWith(result =>
                {
                    // The continuation is not bound to the UI thread, so every grid or dialog
                    // access below goes through UIControlSafeInvoke, and only after checking the
                    // control still has a live handle.
                    if (result.IsFaulted)
                    {
                        LOGGER.Error(result.Exception, "加载收银缴款单<{0}>明细异常", ticketId);
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            this.superGridControl1.PrimaryGrid.Rows.Clear();
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("加载收银缴款单<{0}>明细异常", ticketId));
                        });
                        return;
                    }
                    var res = result.Result;
                    if (res.Item1)
                    {
                        // When the call succeeds but returns no data or no ticket, the grid keeps
                        // whatever rows it already had.
                        var data = res.Item4;
                        if (data != null)
                        {
                            var tickert = data.Ticket;
                            List<GridRow> rows = new List<GridRow>();
                            if (tickert != null)
                            {
                                if (this.IsDisposed || !this.IsHandleCreated)
                                {
                                    return;
                                }//判断主控件是否被释放了
                                //循环加入明细
                                this.UIControlSafeInvoke(() =>
                                {
                                    // Rows are cleared and rebuilt on the UI thread, so each page
                                    // load replaces the grid contents rather than appending to
                                    // them.
                                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                                    panel.Rows.Clear();
                                    if (tickert.TicketDetail != null)
                                    {
                                        tickert.TicketDetail.ForEach(x =>
                                        {

                                            // Same positional order as in BtnAddDetail_TouchClick;
                                            // loaded rows carry their server Id and TicketId,
                                            // which OnSaveTouchClick sends back.
                                            GridRow row = new GridRow(x.Id, x.WorkerName, x.Amount, x.Description,
                                                x.WorkerId, x.PayType,
                                                x.StoreId, x.StoreNo, x.TicketId,
                                                x.WorkerNo, x.PayTypeName);
                                            rows.Add(row);
                                        });
                                    }
                                    panel.Rows.AddRange(rows);
                                    this.RefreshAllRow();
                                });
                            }
                        }
                    }
                    else
                    {
                        // A failed response is shown as "<Item2>Item3"; for example Item2 "E1" and
                        // Item3 "failed" display as "<E1>failed".
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", res.Item2, res.Item3));
                        });
                    }

                });

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询单据明细异常");
            }
        }

        /// <summary>
        /// 重载界面，切换不同的状态
        /// </summary>
        /// <param name="aduq"></param>
        /// <param name="askType"></param>
        /// <param name="entity"></param>
        public void RefreshUi(ADUQEnum aduq, AskGoodsTypeEnum askType, PayMentListInfo entity = null)
        {
            // Mode and ticket must be set before InitData, which reads both; a null entity only
            // works with ADUQEnum.Add, since Update and Check read the ticket's fields.
            this._aduq = aduq;
            this._ticket = entity;
            this.InitData();
        }

        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            if (e.GridCell.GridColumn.Name == "quantity")
            {
                decimal quantity = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue.ToString()), 3);
                e.GridCell.Value = quantity;
            }
        }
        /// <summary>
        /// After the base handling, shows the payment list tab and refreshes it, so a ticket just
        /// saved or audited appears in the list.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            PayMentListControl targetControl = CacheManager.ShowOtherItem<PayMentListControl>(this, MainMenuItem.PayMentOrder);
            targetControl.RefreshUi();
        }

        /// <summary>
        /// 刷新所有行
        /// </summary>
        private void RefreshAllRow()
        {
            foreach (GridRow row in this.superGridControl1.PrimaryGrid.Rows)
            {
                this.RefreshRow(row);
            }
        }
        /// <summary>
        /// 刷新行信息
        /// </summary>
        /// <param name="row"></param>
        private void RefreshRow(GridRow row)
        {
        }
        /// <summary>
        /// 保存按钮的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnSave.Focus();
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            // An empty grid is rejected before anything is built or sent.
            if (panel.Rows.Count == 0)
            {
                this.ShowToastNotify(this, "请添加收银缴款单明细");
                return;
            }
            // An existing ticket keeps its Id, SetMan and TradeNo; a new one has no Id or TradeNo
            // and takes SetMan from _setMan.
            PayMentListInfo entity = new PayMentListInfo();
            if (_ticket != null)
            {
                entity.Id = _ticket.Id;
                entity.SetMan = _ticket.SetMan;
                entity.TradeNo = _ticket.TradeNo;
            }
            else
            {
                entity.SetMan = this._setMan;
            }
            entity.Description = this.txtDescription.Text;
            entity.SaleDate = this.dtSales.Text;
            // SetDate is always the moment of saving, while SaleDate and PaymentDate are the
            // pickers' text in the designer formats yyyy-MM-dd and yyyy-MM-dd HH:mm:ss.
            entity.SetDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            entity.PaymentDate = this.dtPaymentDate.Text;
            List<PayMentDetailsInfo> lists = new List<PayMentDetailsInfo>();
            // Cells are read by column Name, which is lowercase amount even though the field is
            // Amount; the display-only workerName, workerNo and payTypeName cells are not sent.
            foreach (GridRow row in panel.Rows)
            {
                var cells = row.Cells;
                // Rows added with the add button hold an empty string id, which ToString keeps as
                // empty rather than null; rows loaded from the server keep their own id.
                PayMentDetailsInfo detail = new PayMentDetailsInfo
                {
                    Description = StringUtils.GetString(cells["description"].Value),
                    Amount = StringUtils.GetDecimal(cells["amount"].Value),
                    PayType = StringUtils.GetString(cells["payType"].Value),
                    WorkerId = StringUtils.GetString(cells["workerId"].Value),
                    StoreId = StringUtils.GetString(cells["storeId"].Value),
                    StoreNo = StringUtils.GetString(cells["storeNo"].Value),
                    Id = (string)(cells["id"].Value == null ? null : cells["id"].Value.ToString()),
                    TicketId = StringUtils.GetString(cells["ticketId"].Value)
                };
                lists.Add(detail);
            }
            entity.TicketDetail = lists;
            // The update call runs off the UI thread; its continuation handles the result like
            // LoadTicketDetail, through UIControlSafeInvoke after a handle check.
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "正在保存...", 10000);
                // Check is treated like Update, so a viewed ticket that is still editable is saved
                // as an update with the extra true argument; Add uses the one-argument overload.
                if (_aduq == ADUQEnum.Update || _aduq == ADUQEnum.Check)
                {
                    return SaleUtils.Instance.PayMentOrderUpdate(entity, true);
                }
                else
                {
                    return SaleUtils.Instance.PayMentOrderUpdate(entity);
                }
            }).ContinueWith(res =>
            {
                // The progress toast is closed first, whether the task faulted or not.
                this.CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, "保存收银缴款单异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }//判断主控件是否被释放了
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "保存收银缴款单异常");
                    });
                }
                else
                {
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        if (data != null)
                        {
                            // The ticket returned by the server only supplies the number shown in
                            // the success message; if it is null the number is left blank.
                            var ticket = data.Ticket;

                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }//判断主控件是否被释放了
                            this.UIControlSafeInvoke(() =>
                            {
                                StringBuilder sb = new StringBuilder();
                                if (_aduq == ADUQEnum.Update || _aduq == ADUQEnum.Check)
                                {
                                    sb.AppendLine("修改收银缴款单成功！");
                                }
                                else
                                {
                                    sb.AppendLine("新增收银缴款单成功！");
                                }
                                sb.AppendLine("单号：" + (ticket == null ? "" : ticket.TradeNo));
                                NewDialogForm.ShowAlert(this, "操作提示", sb.ToString());
                                // Returns to the list after the alert, so the form is not left
                                // open on the saved ticket.
                                BackToTouchClick(sender, EventArgs.Empty);
                            });
                        }
                        else
                        {
                            // Success with no data is reported as an error rather than treated as
                            // saved.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }//判断主控件是否被释放了
                            this.UIControlSafeInvoke(() =>
                            {
                                NewFailDialogForm.ShowAlert(this, "操作提示", "收银缴款单返回结果为空，请反馈管理员");
                            });
                        }
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }//判断主控件是否被释放了
                        this.UIControlSafeInvoke(() =>
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                }
            });
        }
        /// <summary>
        /// 删除选中的明细行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnDelete.Focus();
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            // Only the active row is removed, and only from the grid; the server sees the removal
            // when the ticket is next saved with the remaining rows.
            if (panel.ActiveRow != null)
            {
                GridRow row = panel.ActiveRow as GridRow;
                if (row != null)
                {
                    // Logs the detail id before the row is gone, so the log shows which saved
                    // detail was dropped; rows added locally log an empty id.
                    this.LOGGER.Info(string.Format("收银员:{0}在收银缴款单删除缴款记录：明细ID：[{1}]", Global.Instance.Worker.No, row.Cells["id"].Value));
                    panel.Rows.Remove(row);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请先选中操作数据");
            }
        }

        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
        }

        private void OnConfirmTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnAudit.Focus();
            // The button stays disabled through the checks and the server call, and the finally
            // block re-enables it on every early return as well.
            this.btnAudit.Enabled = false;
            try
            {
                GridPanel panel = this.superGridControl1.PrimaryGrid;
                if (panel.Rows.Count == 0)
                {
                    this.ShowToastNotify(this, "请添加收银缴款单明细");
                    return;
                }
                // Auditing needs a ticket that already exists on the server; a new, unsaved one
                // has to be saved first.
                if (this._ticket == null)
                {
                    this.ShowToastNotify(this, "单据不存在");
                    return;
                }
                // Same status string that InitData uses to decide whether the ticket is editable.
                if (this._ticket.Status != "未审核")
                {
                    this.ShowToastNotify(this, "只有未审核状态的单据才可以审核");
                    return;
                }

                string ticketId = this._ticket.Id;//订单ID
                string billMain = this._ticket.TradeNo;
                if (DialogForm.ShowConfirm(this, "操作提示", string.Format("确认要审核收银缴款单<{0}>?", billMain)))
                {
                    this.ShowToastNotify(this, "正在审核...", 10000);
                    // Called directly on the UI thread, so the screen waits for the server before
                    // the toast is closed.
                    var result = SaleUtils.Instance.PayMentOrderAudit(ticketId);
                    this.CloseToastNotify(this);
                    if (result.Item1)
                    {
                        NewDialogForm.ShowAlert(this, "操作提示", string.Format("单据<{0}>审核成功!", billMain));
                        BackToTouchClick(sender, EventArgs.Empty);
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", result.Item2, result.Item3));
                    }
                }
            }
            finally
            {
                this.btnAudit.Enabled = true;
            }
        }
    }
}
