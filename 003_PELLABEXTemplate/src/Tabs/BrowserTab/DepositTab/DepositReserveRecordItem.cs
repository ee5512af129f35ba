/*
 * Shows a paged, filterable grid of booking records and lets the operator add, serve, pass over,
 * call or cancel a booking. OnLoad fills the status and project combos and only then hooks their
 * change events, so later filter changes go through RefreshUi into DoQuery. DoQuery reads the
 * filters on the UI thread, fetches one page from BespeakUtils on a background task, and marshals
 * the grid and pager update back through UIControlSafeInvoke. Each row action first needs an
 * active row, then passes its work as an action to AuthzUtils.CheckAuthz; that action re-reads the
 * row, checks its Status code, asks for confirmation and calls the server.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab.DepositTab
{
    public partial class DepositReserveRecordItem : AbstractTabItem
    {
        /// <summary>
        /// Status filter labels in display order. DoQuery maps a label to the numeric code it
        /// sends, and any label without a case there, such as the first entry 全部, is sent as 2.
        /// </summary>
        string[] _status = { "全部", "已取消", "已预约", "已服务", "已过号" };

        public DepositReserveRecordItem()
        {
            InitializeComponent();
            // Hands the grid to the base class colouring helper before the title is set and the
            // back handler is hooked.
            RenderingBackColor(this, null, null, this.superGridControl1, false);
            this.reportTopControl.Title = "预约记录";
            this.reportTopControl.BackToClick += this.BackToTouchClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the control stops here, so no cache lookup or event wiring runs at
            // design time.
            if (base.DesignMode)
            {
                return;
            }

            // The combo is bound to a plain string array with no ValueMember, so SelectedValue is
            // the label string itself, which DoQuery's switch relies on.
            this.cmbStatus.DataSource = _status;

            // When the project cache is missing, the project combo keeps no data source and
            // DoQuery then sends no project filter.
            var cacheInfo = DataCacheManager.GetCacheList<TimesCountProject>(DataCacheEnum.BespeakProjectLists);
            if (null != cacheInfo)
            {
                // The placeholder is inserted into the list returned by ObjectUtils.Copy rather
                // than into cacheInfo itself.
                var cacheLists = ObjectUtils.Copy(cacheInfo);
                // A placeholder with a null Id sits at index 0, so by default no project filter is
                // sent; DoQuery turns a null Id into an empty project name.
                var infos = new TimesCountProject()
                {
                    Id = null,
                    No = null,
                    Name = "请选择计次项目"
                };
                cacheLists.Insert(0, infos);
                this.cmbProjectName.DataSource = cacheLists;
                this.cmbProjectName.DisplayMember = "ShowName";
            }

            // Handlers are attached after both DataSource assignments, so binding the combos above
            // does not fire SelectedValueChanged and start a query.
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cmbStatus.SelectedValueChanged += this.OnConfirmStatusSelectedValueChanged;
            this.cmbProjectName.SelectedValueChanged += this.OnConfirmStatusSelectedValueChanged;

        }

        /// <summary>
        /// Re-runs the query with the pager's current page and page size, so filter changes and
        /// page changes keep the user on the same page number.
        /// </summary>
        public override void RefreshUi()
        {
            int pageNumber = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNumber, pageSize);
        }

        #region ==事件==

        /// <summary>
        /// Raised by the pager. The argument is ignored and the page is read back from
        /// pagerControl1 in RefreshUi.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            this.RefreshUi();
        }

        /// <summary>
        /// A new search always starts at page 1 and keeps the current page size; the event args are
        /// not used, so callers pass null.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        /// <summary>
        /// Enter in the keyword box acts like the search button.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Reads every filter on the calling thread before starting the task, so the background
        /// lambda only sees captured strings and ints, not the controls.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = this.superGridControl1.PrimaryGrid;
            try
            {
                // If the project cache was null in OnLoad, this combo has no data source. Then
                // projectInfo is null and no project filter is sent.
                var projectInfo = this.cmbProjectName.SelectedValue as TimesCountProject;
                // Example: if the placeholder (Id null) is selected, projectName becomes the empty
                // string even though its Name is set.
                string projectName = projectInfo?.Name;
                if (projectInfo?.Id == null)
                    projectName = string.Empty;

                string keyword = this.txtKeyword.Text.Trim();

                // Example: selecting 已服务 sends way 3, and selecting 全部 keeps the default 2.
                string status = this.cmbStatus.SelectedValue as string;
                int way = 2;
                switch (status)
                {
                    case "已取消":
                        way = 0;
                        break;
                    case "已预约":
                        way = 1;
                        break;
                    case "已服务":
                        way = 3;
                        break;
                    case "已过号":
                        way = 4;
                        break;
                }

                // Both bounds are sent as text in the yyyy-MM-dd HH:mm:ss pattern.
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The server call runs off the UI thread, and the continuation is not tied to the
                // UI thread, so every control update below goes through UIControlSafeInvoke.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    return Core.Utils.BespeakUtils.Instance.BespeakRecordLists(keyword, projectName, way, pageNum, pageSize, startDate, endDate);
                }).ContinueWith(res =>
                {
                    this.CloseToastNotify(this);
                    // A faulted request is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询预约记录列表异常");
                        // Skips the UI update when the control has already been disposed or has no
                        // window handle by the time the request faults.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", "查询预约记录列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    // Item1 is the success flag, Item2 and Item3 are the code and message shown on
                    // failure, and Item4 carries the paged payload.
                    if (response.Item1)
                    {
                        var json = response.Item4;

                        this.ShowToastNotify(this, "查询成功");
                        this.UIControlSafeInvoke(() =>
                        {
                            // The pager is overwritten with the server's page count, page number,
                            // total and page size, so the server decides the page actually shown.
                            panel.DataSource = json.ListData;
                            this.pagerControl1.TotalPage = json.PageCount;
                            this.pagerControl1.CurrentPage = json.PageNumber;
                            this.pagerControl1.RecordCount = json.TotalCount;
                            this.pagerControl1.RowsPerPage = json.PageSize;
                        });
                    }
                    else
                    {
                        // Example: Item2 of 500 with Item3 of timeout is shown as <500>timeout.
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            NewFailDialogForm.ShowAlert(this, "操作失败", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                panel.DataSource = null;
                LOGGER.Error(ex, "查询预约记录列表异常");
                NewFailDialogForm.ShowAlert(this, "操作失败", "查询预约记录列表异常");
            }
        }

        #region =操作=
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnAdd.Focus();
            try
            {
                // The action receives an authorization tuple that it does not read; opening the
                // form happens only inside this action, which is passed to CheckAuthz with the add
                // permission.
                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> action = args =>
                {
                    // Reuses an already open form of that name instead of creating a second one.
                    var obj = Application.OpenForms["VipBespeakTimesForm"] as VipBespeakTimesForm;
                    if (null == obj)
                    {
                        obj = new VipBespeakTimesForm();
                    }

                    // Whatever the dialog returns, the list is re-queried from page 1 when it
                    // closes.
                    Action<TransparentEventArgs> onDialogResult = res =>
                    {
                        this.OnQueryTouchClick(this, null);
                    };
                    var transparentParam = TransparentFormExt.CreateInstrance();
                    transparentParam.ShowForm(this, this.FindForm(), this.FindForm(), obj, 0.8,
                        onDialogResult, null, null, "#000000");
                };
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.BESPEAK_TIMES_ADD, PermissionUtils.GetModulePermission(ModuleKeyCode.BESPEAK_TIMES_ADD), null, action, null);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "新建预约发生异常");
            }
        }

        /// <summary>
        /// Returns false and shows a toast when no grid row is active; the row buttons call it
        /// before any permission check.
        /// </summary>
        private bool BeforeAccept()
        {
            bool hasSelection = true;
            if (this.superGridControl1.PrimaryGrid.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请先选中操作数据");
                hasSelection = false;
            }
            return hasSelection;
        }

        /// <summary>
        /// Call-number flow: row check, permission check, status check, confirmation, server call.
        /// On success it only toasts and logs, with no list refresh.
        /// </summary>
        private void OnCallNoTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnCallNo.Focus();
            if (!this.BeforeAccept()) { return; }
            try
            {
                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> action = args =>
                {
                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                    // The action checks the active row again itself rather than relying on the
                    // BeforeAccept check.
                    if (panel.ActiveRow != null)
                    {
                        GridRow row = panel.ActiveRow as GridRow;
                        if (row != null)
                        {
                            // Codes 0, 3 and 4 are the same numbers DoQuery sends for 已取消, 已服务 and
                            // 已过号, and bookings in those states are refused.
                            if (row.Cells["Status"].Value.ToString() == "0"
                                || row.Cells["Status"].Value.ToString() == "3"
                                || row.Cells["Status"].Value.ToString() == "4")
                            {
                                this.ShowToastNotify(this, string.Format("{0}的预约不能叫号！", row.Cells["StatusStr"].Value));
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提醒", "确定要预约叫号吗？"))
                            {
                                var result = PELLABEX.Core.Utils.BespeakUtils.Instance.BespeakCallNumber(row.Cells["Id"].Value.ToString());
                                // A null result, or a success whose Item4 is null, ends the flow
                                // silently with no toast or alert.
                                if (null != result)
                                {
                                    if (result.Item1)
                                    {
                                        var data = result.Item4;
                                        if (null != data)
                                        {
                                            this.ShowToastNotify(this, "预约叫号成功！");
                                            LOGGER.Info(string.Format("收银员:{0}手动预约叫号，预约编号:[{1}], 项目名称:{2}，预约记录ID:{3}", Global.Instance.Worker.No, row.Cells["BespeakNo"].Value, row.Cells["ProjectName"].Value, data["id"]));
                                        }
                                    }
                                    else
                                    {
                                        DialogForm.ShowAlert(this, "操作提示", ("<" + result.Item2.ToString() + ">" + result.Item3));
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        this.ShowToastNotify(this, "请先选中操作数据");
                    }
                };
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.BESPEAK_TIMES_CALLNUMBER, PermissionUtils.GetModulePermission(ModuleKeyCode.BESPEAK_TIMES_CALLNUMBER), null, action, null);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "预约叫号发生异常");
            }
        }

        /// <summary>
        /// Serve flow: same row and status checks as call-number, then BespeakServe; on success the
        /// list is re-queried from page 1.
        /// </summary>
        private void OnServeTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnServe.Focus();
            if (!this.BeforeAccept()) { return; }
            try
            {

                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> action = args =>
                {
                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                    if (panel.ActiveRow != null)
                    {
                        GridRow row = panel.ActiveRow as GridRow;
                        if (row != null)
                        {
                            if (row.Cells["Status"].Value.ToString() == "0"
                                || row.Cells["Status"].Value.ToString() == "3"
                                || row.Cells["Status"].Value.ToString() == "4")
                            {
                                this.ShowToastNotify(this, string.Format("{0}的预约不能服务！", row.Cells["StatusStr"].Value));
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提醒", "确定要预约服务吗？"))
                            {
                                var result = PELLABEX.Core.Utils.BespeakUtils.Instance.BespeakServe(row.Cells["Id"].Value.ToString());
                                if (null != result)
                                {
                                    if (result.Item1)
                                    {
                                        var data = result.Item4;
                                        if (null != data)
                                        {
                                            this.ShowToastNotify(this, "预约服务成功！");
                                            LOGGER.Info(string.Format("收银员:{0}手动预约消费，预约编号:[{1}], 项目名称:{2}，预约记录ID:{3}", Global.Instance.Worker.No, row.Cells["BespeakNo"].Value, row.Cells["ProjectName"].Value, data["id"]));
                                            this.OnQueryTouchClick(this, null);
                                        }
                                    }
                                    else
                                    {
                                        DialogForm.ShowAlert(this, "操作提示", ("<" + result.Item2.ToString() + ">" + result.Item3));
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        this.ShowToastNotify(this, "请先选中操作数据");
                    }
                };
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.BESPEAK_TIMES_SERVE, PermissionUtils.GetModulePermission(ModuleKeyCode.BESPEAK_TIMES_SERVE), null, action, null);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "预约服务发生异常");
            }
        }

        /// <summary>
        /// Pass-number flow: besides refusing 0, 3 and 4, it also requires Status 1, so any other
        /// code is refused with the second toast.
        /// </summary>
        private void OnPassNoTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnPassNo.Focus();
            if (!this.BeforeAccept()) { return; }
            try
            {
                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> action = args =>
                {
                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                    if (panel.ActiveRow != null)
                    {
                        GridRow row = panel.ActiveRow as GridRow;
                        if (row != null)
                        {
                            if (row.Cells["Status"].Value.ToString() == "0"
                                || row.Cells["Status"].Value.ToString() == "3"
                                || row.Cells["Status"].Value.ToString() == "4")
                            {
                                this.ShowToastNotify(this, string.Format("{0}的预约不能过号！", row.Cells["StatusStr"].Value));
                                return;
                            }
                            // Example: a row whose Status is 2 passes the first check but stops
                            // here.
                            if (row.Cells["Status"].Value.ToString() != "1")
                            {
                                this.ShowToastNotify(this, "只有已预约的记录才能过号！");
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提醒", "确定要预约过号吗？"))
                            {
                                var result = PELLABEX.Core.Utils.BespeakUtils.Instance.BespeakPassNumber(row.Cells["Id"].Value.ToString());
                                if (null != result)
                                {
                                    if (result.Item1)
                                    {
                                        var data = result.Item4;
                                        if (null != data)
                                        {
                                            this.ShowToastNotify(this, "预约过号成功！");
                                            LOGGER.Info(string.Format("收银员:{0}手动预约过号，预约编号:[{1}], 项目名称:{2}，预约记录ID:{3}", Global.Instance.Worker.No, row.Cells["BespeakNo"].Value, row.Cells["ProjectName"].Value, data["id"]));
                                            this.OnQueryTouchClick(this, null);
                                        }
                                    }
                                    else
                                    {
                                        DialogForm.ShowAlert(this, "操作提示", ("<" + result.Item2.ToString() + ">" + result.Item3));
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        this.ShowToastNotify(this, "请先选中操作数据");
                    }
                };
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.BESPEAK_TIMES_PASSNO, PermissionUtils.GetModulePermission(ModuleKeyCode.BESPEAK_TIMES_PASSNO), null, action, null);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "预约过号发生异常");
            }
        }

        /// <summary>
        /// Cancel flow: only codes 0 and 3 are refused here, so a row with code 4 can go on to the
        /// cancel-window check.
        /// </summary>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.btnCancel.Focus();
            if (!this.BeforeAccept()) { return; }
            try
            {

                Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> action = args =>
                {
                    GridPanel panel = this.superGridControl1.PrimaryGrid;
                    if (panel.ActiveRow != null)
                    {
                        GridRow row = panel.ActiveRow as GridRow;
                        if (row != null)
                        {
                            if (row.Cells["Status"].Value.ToString() == "0"
                                || row.Cells["Status"].Value.ToString() == "3")
                            {
                                this.ShowToastNotify(this, string.Format("{0}的预约不能取消！", row.Cells["StatusStr"].Value));
                                return;
                            }
                            if (DialogForm.ShowConfirm(this, "操作提醒", "确定要取消预约吗？"))
                            {
                                // The row's CreateDate text is the starting point of the cancel
                                // window checked in LoadBespeakSetting.
                                var dateTime = row.Cells["CreateDate"].Value.ToString();
                                var bespeakSetting = this.LoadBespeakSetting(dateTime);
                                if (bespeakSetting.Item1)
                                {
                                    // The cancel call sends both the booking Id and the member Id
                                    // from the hidden grid columns.
                                    var result = PELLABEX.Core.Utils.BespeakUtils.Instance.BespeakTimesReturn(row.Cells["Id"].Value.ToString(), row.Cells["MemberId"].Value.ToString());
                                    if (null != result)
                                    {
                                        if (result.Item1)
                                        {
                                            var data = result.Item4;
                                            if (null != data)
                                            {
                                                this.ShowToastNotify(this, "取消预约成功！");
                                                // The success log reads serverId from the response,
                                                // whereas the other actions read id.
                                                LOGGER.Info(string.Format("收银员:{0}手动取消预约，预约编号:[{1}], 项目名称:{2}，预约记录ID:{3}", Global.Instance.Worker.No, row.Cells["BespeakNo"].Value, row.Cells["ProjectName"].Value, data["serverId"]));
                                                this.OnQueryTouchClick(this, null);
                                            }
                                        }
                                        else
                                        {
                                            DialogForm.ShowAlert(this, "操作提示", ("<" + result.Item2.ToString() + ">" + result.Item3));
                                        }
                                    }
                                }
                                else
                                {
                                    // Shows the reason built by LoadBespeakSetting; when the
                                    // settings call returned null, that reason is empty.
                                    DialogForm.ShowAlert(this, "操作提示", bespeakSetting.Item2);
                                }
                            }
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, "请先选中操作数据");
                    }
                };
                AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.BESPEAK_TIMES_RETURN, PermissionUtils.GetModulePermission(ModuleKeyCode.BESPEAK_TIMES_RETURN), null, action, null);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "取消预约发生异常");
            }
        }

        /// <summary>
        /// Fetches the booking settings and returns whether cancelling is allowed, with a message
        /// explaining a refusal. The flag is true only when the settings call succeeds, the cancel
        /// switch is 1, and the booking is still inside the allowed hours.
        /// </summary>
        private Tuple<bool, string> LoadBespeakSetting(string dateTime)
        {
            bool cancelSwitch = false;
            string message = string.Empty;
            var result = PELLABEX.Core.Utils.BespeakUtils.Instance.BespeakSetting();
            if (null != result)
            {
                if (result.Item1)
                {
                    var data = result.Item4;
                    // Any switch value other than 1 means cancelling is not allowed at all.
                    if (data["bespeak_member_cancelSwitch"].ToString() == "1")
                    {
                        // Example: with bespeak_member_cancel of 24 and a booking created 30 hours
                        // ago, creation plus 24 hours is already past, so cancel is refused with
                        // the 24-hour message. A booking created 10 hours ago is allowed.
                        if (Convert.ToDateTime(dateTime).AddHours(int.Parse(data["bespeak_member_cancel"].ToString())) >= DateTime.Now)
                        {
                            cancelSwitch = true;
                        }
                        else
                        {
                            message = string.Format("服务预约已超过{0}小时，不能取消", data["bespeak_member_cancel"]);
                        }
                    }
                    else
                    {
                        message = "服务预约不可取消";
                    }
                }
                else
                {
                    message = "加载预约设置错误：<" + result.Item2.ToString() + ">" + result.Item3;
                }
            }
            // A null settings result skips every branch and returns false with an empty message.
            return new Tuple<bool, string>(cancelSwitch, message);
        }
        #endregion

        #region ==Events==

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            this.RefreshUi();
        }

        /// <summary>
        /// Shared by the status combo and the project combo.
        /// </summary>
        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshUi();
        }
        /// <summary>
        /// After the base handling, it switches the parent panel back to the booking module's main
        /// menu view.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BespeakModuleControl>(base.Parent as DoubleBufferPanelX, MainMenuItem.Bespeak);
        }
        /// <summary>
        /// Toggles the on-screen keyboard. If the form is already visible it is closed; otherwise
        /// it is opened for txtKeyword, starting from the current text, and the callback writes the
        /// typed text back.
        /// </summary>
        private void OnKeywordKeyBoardClick(object sender, EventArgs e)
        {
            var form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
            if (form == null)
            {
                form = new FullKeyboardInputForm();
            }
            if (form.VisibleStatus)
            {
                form.CloseFullKeyboard();
                return;
            }
            var callBack = new Action<string>(args => { this.txtKeyword.Text = args; });
            form.ShowFullKeyboard(this, this.txtKeyword, callBack, this.txtKeyword.Text);
        }
        #endregion
        #endregion
    }
}
