/*
 * Lists, creates and deletes cloud backups of the local settings on one settings tab. Every server
 * call passes a LoadNetwork check first and then runs on a background task. A continuation closes
 * the progress toast and handles the result. The backups last returned by the server are kept in
 * _list, and BindData rebuilds the grid from that list. Creating a backup replaces _list with the
 * list the upload returns, while a successful delete fetches the whole list again through
 * LoadData.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    public partial class CloudBakControl : AbstractTabItem
    {
        /// <summary>
        /// Always replaced as a whole, never appended to. Each grid row's Tag points back to one of
        /// its items.
        /// </summary>
        List<BakPosLocalSettingResponse> _list = new List<BakPosLocalSettingResponse>();
        public CloudBakControl()
        {
            // Must run before RenderingBackColor, which restyles the controls that
            // InitializeComponent creates.
            InitializeComponent();
            RenderingBackColor();
            //事件绑定
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // Removing the handler before adding it keeps at most one subscription, so one touch
            // never runs the handler twice.
            btnCreate.TouchClick -= OnCreateBakTouchClick;
            btnCreate.TouchClick += OnCreateBakTouchClick;

            btnDelete.TouchClick -= OnDeleteBakTouchClick;
            btnDelete.TouchClick += OnDeleteBakTouchClick;
            superGridControl1.PrimaryGrid.AllowRowHeaderResize = true;
        }

        private void OnDeleteBakTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Exactly one row must be selected. With MultiSelect off, the usual failing case is no
            // selection at all.
            if (superGridControl1.PrimaryGrid.SelectedRowCount != 1)
            {
                this.ShowToastNotify(this, "请选择要删除的记录", 1000);
                return;
            }
            GridRow selectRow = superGridControl1.GetSelectedRows()[0] as GridRow;
            // BindData stored the backup record in Tag, so its id is what gets sent for deletion.
            BakPosLocalSettingResponse selectedData = selectRow.Tag as BakPosLocalSettingResponse;
            if (DialogForm.ShowConfirm(this, "操作提醒", "确定要删除吗?"))
            {
                try
                {
                    if (!LoadNetwork())
                    {
                        this.ShowToastNotify(this, "网终异常，无法操作", 1000);
                        return;
                    }
                    // Sleeps one second after showing the toast and before the delete request. The
                    // task returns (success, message).
                    Task.Factory.StartNew<Tuple<bool, string>>(() =>
                    {
                        this.ShowToastNotify(this, "删除中...", 10000);
                        Thread.Sleep(1000);
                        return CloudBackupUtil.Instance.DeleteSettingData(selectedData.id);
                    }).ContinueWith(res =>
                    {
                        // The continuation has no scheduler argument, so it runs off the UI
                        // thread.
                        this.CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            LOGGER.Info(res.Exception, "删除备份异常");
                            // Checked before marshalling and again inside the invoked delegate,
                            // because the control can be disposed in between.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                if (!this.IsDisposed && this.IsHandleCreated)
                                {
                                    this.ShowToastNotify(this, "删除失败", 1000);
                                }
                            });
                            return;
                        }
                        Tuple<bool, string> result = res.Result;
                        if (result.Item1)
                        {
                            // On success the list is fetched again from the server, not trimmed
                            // locally.
                            LoadData();
                        }
                        else
                        {
                            this.ShowToastNotify(this, result.Item2, 1000);
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Only catches synchronous failures from LoadNetwork or from starting the
                    // task. Failures inside the task arrive through res.IsFaulted instead.
                    LOGGER.Info(ex, "备份数据异常");
                }
            }
        }

        private void OnCreateBakTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (DialogForm.ShowConfirm(this, "操作提醒", "您确定备份吗?"))
            {
                var entity = new Core.CloudBakup.SettingCloudBakVModel();
                // The local settings are gathered and serialized on the calling thread, before any
                // background work starts.
                entity.InitSettingDataFromLocal();
                string configStr = entity.ToString();
                try
                {
                    if (!LoadNetwork())
                    {
                        this.ShowToastNotify(this, "网络异常，无法备份", 1000);
                        return;
                    }
                    Task.Factory.StartNew<Tuple<bool, string, List<BakPosLocalSettingResponse>>>(() =>
                    {
                        this.ShowToastNotify(this, "备份中...", 10000);
                        Thread.Sleep(2000);
                        // The backup name is trimmed, and an empty box passes an empty string
                        // through unchanged.
                        return CloudBackupUtil.Instance.UploadSetting(configStr, txtBakFileName.Text.Trim());
                    }).ContinueWith(res =>
                    {
                        this.CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            LOGGER.Info(res.Exception, "备份数据异常");
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                if (!this.IsDisposed && this.IsHandleCreated)
                                {
                                    this.ShowToastNotify(this, "备份失败", 1000);
                                }
                            });
                            return;
                        }
                        Tuple<bool, string, List<BakPosLocalSettingResponse>> result = res.Result;
                        if (result.Item1)
                        {
                            // The upload returns the updated backup list, so no separate query is
                            // needed.
                            _list = result.Item3;
                            this.UIControlSafeInvoke(() => BindData());
                        }
                        else
                        {
                            this.ShowToastNotify(this, result.Item2, 1000);
                        }
                    });
                }
                catch (Exception ex)
                {
                    LOGGER.Info(ex, "备份数据异常");
                }
            }
        }
        /// <summary>
        /// Clears the grid and rebuilds it from _list, so it must run on the UI thread. Cells are
        /// positional: the name first, then createDate formatted as 24-hour time with seconds.
        /// </summary>
        private void BindData()
        {
            var primaryGrid = superGridControl1.PrimaryGrid;
            primaryGrid.Rows.Clear();
            for (int i = 0; i < _list.Count; i++)
            {
                var item = _list[i];
                GridRow row = new GridRow(item.name, item.createDate.ToString("yyyy-MM-dd HH:mm:ss"));
                row.Tag = item;
                primaryGrid.Rows.Add(row);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            RenderingBackColor();
            // The list is fetched before base.OnLoad raises the Load event.
            LoadData();
            base.OnLoad(e);
        }

        private void LoadData()
        {
            if (!LoadNetwork())
            {
                this.ShowToastNotify(this, "网终异常，无法获取备份", 1000);
                return;
            }
            Task.Factory.StartNew<Tuple<bool, string, List<BakPosLocalSettingResponse>>>(() =>
            {
                this.ShowToastNotify(this, "数据加载中...", 10000);
                return CloudBackupUtil.Instance.QueryCurrentPosSettingData();
            }).ContinueWith(res =>
            {
                this.CloseToastNotify(this);
                if (res.IsFaulted)
                {
                    LOGGER.Info(res.Exception, "获取备份异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            // If the query throws, the list and grid are emptied so stale entries
                            // are not shown.
                            _list = new List<BakPosLocalSettingResponse>();
                            BindData();
                            this.ShowToastNotify(this, "获取备份失败", 1000);
                        }
                    });
                    return;
                }
                Tuple<bool, string, List<BakPosLocalSettingResponse>> result = res.Result;
                if (result.Item1)
                {
                    _list = result.Item3;
                    this.UIControlSafeInvoke(() => BindData());
                }
                else
                {
                    // If the server reports failure, _list and the grid keep their previous
                    // contents and only the message in Item2 is shown.
                    this.ShowToastNotify(this, result.Item2, 1000);
                }
            });
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            // Only the top panel holds buttons, so it is the only panel that also gets button
            // styling.
            RenderingSuperGird(superGridControl1, true);
            RenderingCbxBackColor(doubleBufferPanelX1);
            RenderingBtnBackColor(doubleBufferPanelX1);
            RenderingCbxBackColor(doubleBufferPanelX2);
            RenderingCbxBackColor(doubleBufferPanelX3);
        }

        /// <summary>
        /// Adds nothing beyond the base behavior.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }
    }
}
