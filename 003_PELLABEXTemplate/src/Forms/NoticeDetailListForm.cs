/*
 * Shows store notices in a grid, with an embedded WebBrowser that renders the selected one.
 * GetStoreNoticeList fetches the list on a background task, then on the UI thread converts send
 * times, binds them to the grid and keeps the same list in noticeDetailInfo, which row activation
 * searches by ID to fill the browser and the header labels. Activating an unread row marks it read
 * through NoticeUtils and reloads the list. Deleting works only on read rows, asks for
 * confirmation and removes the row from both grid and list. PostRenderRow colors unread rows red,
 * and RenderingBackColor applies theme colors on load and on every theme-change message.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class NoticeDetailListForm : BaseForm
    {
        /// <summary>
        /// Replaced by each successful fetch, trimmed by DeleteGridRow and searched by ID when a
        /// row is activated; it is the same list instance the grid is bound to.
        /// </summary>
        private List<NoticeDetailInfo> noticeDetailInfo = new List<NoticeDetailInfo>();
        /// <summary>
        /// Set on each activation with a matching notice; here it is read only for its ID in the
        /// mark-read and delete log lines.
        /// </summary>
        private NoticeDetailInfo nowNotice = new NoticeDetailInfo();
        /// <summary>
        /// Created in code rather than by the designer: OnLoad docks it inside doubleBufferPanelX1
        /// and OnFormClosing disposes it.
        /// </summary>
        private WebBrowser _webBrowser = new WebBrowser();
        public NoticeDetailListForm()
        {
            InitializeComponent();
            newTopControl1.Title = "门店公告";
            newTopControl1.CloseClick += OnCloseClick;
            this.reportGrid1.RowActivated += new EventHandler<GridRowActivatedEventArgs>(OnOrderGridActivated);
            // Removing before adding keeps a single subscription; removing a handler that is not
            // attached does nothing.
            this.reportGrid1.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnOrderGridPostRenderRow);
            this.reportGrid1.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnOrderGridPostRenderRow);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns at once; the rows and any placeholder text arrive later on the UI thread
            // through the fetch's continuation.
            GetStoreNoticeList();
            _webBrowser.Parent = this.doubleBufferPanelX1;
            _webBrowser.Dock = DockStyle.Fill;
            RegisterHook();
            RenderingBackColor();
            // Each theme-change message re-runs RenderingBackColor, so the colors follow the
            // current theme while the form is open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        private void OnRefreshTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Passing true only adds the "刷新成功" toast on success; a failed fetch just logs and
            // leaves the current rows.
            GetStoreNoticeList(true);
        }
        /// <summary>
        /// Marks the active row's notice read on the server only when its ReadFlag cell text is
        /// "0". Sender and e are not used, so callers pass null.
        /// </summary>
        private void OnReadTouchClick(object sender,TouchButtonXEventArgs e)
        {
            try
            {
                var row = this.reportGrid1.PrimaryGrid.ActiveRow;
                if (row != null)
                {
                    var gridRow = row as GridRow;
                    // The value is compared as text, so an int 0 and the string "0" both match; a
                    // null Value throws and ends in the catch below.
                    if (gridRow["ReadFlag"].Value.ToString() == "0")
                    {
                        string recipientID = gridRow["RecipientID"].Value.ToString();
                        List<string> recipientIds = new List<string>();
                        recipientIds.Add(recipientID);
                        if (recipientIds != null && recipientIds.Count > 0)
                        {
                            // Exceptions thrown inside the task do not reach the catch below; they
                            // show up as res.IsFaulted in the continuation.
                            Task.Factory.StartNew(() =>
                            {
                                LOGGER.Info("收银员:{0}开始标记已读消息", Global.Instance.Worker.No);
                                return NoticeUtils.StoreNoticeRead(recipientIds);
                            }).ContinueWith((res) =>
                            {
                                if (res.IsFaulted)
                                {
                                    LOGGER.Error(res.Exception, "收银员:{0}标记已读消息异常", Global.Instance.Worker.No);
                                    return;
                                }
                                var result = res.Result;
                                // When Item1 is false, Item3 is logged as the reason; when it is
                                // true, only Item4 equal to 1 counts as success.
                                if (result.Item1)
                                {
                                    if (result.Item4 == 1)
                                    {
                                        // Reloading rebinds the grid, so the row is redrawn with
                                        // the read colors. The continuation runs off the UI
                                        // thread, but GetStoreNoticeList starts its own task and
                                        // goes through UIControlSafeInvoke for grid work.
                                        GetStoreNoticeList();
                                        LOGGER.Info("收银员:{0}标记已读消息成功。消息ID为{1}", Global.Instance.Worker.No,this.nowNotice.ID);
                                    }
                                    else
                                    {
                                        LOGGER.Info("收银员:{0}标记已读消息失败", Global.Instance.Worker.No);
                                    }
                                }
                                else
                                {
                                    LOGGER.Info("收银员:{0}执行标记已读消息失败。原因为{1}", Global.Instance.Worker.No, result.Item3);
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "标记已读消息发生异常");
            }
        }
        /// <summary>
        /// Requires an active row that is also selected and whose ReadFlag text is "1". Unread
        /// notices are marked read on activation, so they become deletable after a reload. The
        /// confirmation dialog runs on the UI thread before any task starts.
        /// </summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var row = this.reportGrid1.PrimaryGrid.ActiveRow;
                if (row != null && row.IsSelected)
                {
                    var gridRow = row as GridRow;
                    if (gridRow["ReadFlag"].Value.ToString() == "1")
                    {
                        string recipientID = gridRow["RecipientID"].Value.ToString();
                        List<string> recipientIds = new List<string>();
                        recipientIds.Add(recipientID);
                        if (recipientIds != null && recipientIds.Count > 0 && DialogForm.ShowConfirm(this, "操作提示", "确认要删除公告吗？",null, true))
                        {
                            Task.Factory.StartNew(() =>
                            {
                                // The toast is opened from the worker task, and the continuation
                                // closes it first, before the outcome is checked.
                                ShowToastNotify(this, "正在删除...", 1000);
                                LOGGER.Info("收银员:{0}开始删除已读消息", Global.Instance.Worker.No);
                                return NoticeUtils.StoreNoticeDelete(recipientIds);
                            }).ContinueWith((res) =>
                            {
                                CloseToastNotify(this);
                                if (res.IsFaulted)
                                {
                                    LOGGER.Error(res.Exception, "收银员:{0}删除已读消息异常", Global.Instance.Worker.No);
                                    return;
                                }
                                var result = res.Result;
                                if (result.Item1)
                                {
                                    // Here Item4 is keyed data: a "status" of "0" means the delete
                                    // succeeded, and any other value logs its "msg". Grid changes
                                    // go through UIControlSafeInvoke because the continuation runs
                                    // off the UI thread.
                                    var data = result.Item4;
                                    if (data != null)
                                    {
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            if (data["status"].ToString() == "0")
                                            {
                                                DeleteGridRow();
                                                LOGGER.Info("收银员:{0}删除已读消息成功。消息ID为{1}", Global.Instance.Worker.No, this.nowNotice.ID);
                                            }
                                            else
                                            {
                                                LOGGER.Info("收银员:{0}删除已读消息失败。原因为{1}", Global.Instance.Worker.No, data["msg"]);
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    LOGGER.Info("收银员:{0}执行删除已读消息失败。原因为{1}", Global.Instance.Worker.No, result.Item3);
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error (ex, "收银员:{0}删除已读消息发生异常", Global.Instance.Worker.No);
            }
        }
        /// <summary>
        /// Removes the active row from the grid and its notice from noticeDetailInfo, then selects
        /// a neighbour. The neighbour is read before Remove; for example, with rows A, B, C and C
        /// active, NextVisibleRow is null, so B becomes selected and active.
        /// </summary>
        private void DeleteGridRow()
        {
            var primaryGridRow = this.reportGrid1.PrimaryGrid;
            GridContainer lastRow = primaryGridRow.ActiveRow;
            GridContainer nextRow = null;
            if (lastRow != null)
            {
                lastRow = lastRow as GridRow;
                nextRow = lastRow.NextVisibleRow;
                if (nextRow == null)
                {
                    nextRow = lastRow.PrevVisibleRow;
                }
                // If the ID cell is missing or is not a string, deletedId is null and the
                // predicate below removes nothing, rather than matching notices whose ID is null.
                var deletedId = (lastRow as GridRow)?["ID"]?.Value as string;
                noticeDetailInfo?.RemoveAll(x => deletedId != null && x.ID == deletedId);
                primaryGridRow.Rows.Remove(lastRow);
                if (nextRow != null)
                {
                    primaryGridRow.SetSelected(nextRow, true);
                    primaryGridRow.SetActiveRow(nextRow);//设置下一个选中的Row
                }
                // After the last notice is removed, the browser shows the placeholder text instead
                // of the deleted content.
                if (noticeDetailInfo == null || noticeDetailInfo.Count == 0)
                {
                    NoticeDetailInfo nd = new NoticeDetailInfo();
                    nd.Content = "暂无新公告！";
                    BindWebBrowser(nd);
                }
            }
        }
        public override void RegisterHook(string msg = null)
        {
            // An empty or null msg falls back to "公告列表". AppHookKeyDown is registered after the
            // base registration.
            if (string.IsNullOrEmpty(msg)) { msg = "公告列表"; }
            base.RegisterHook(msg);
            KeyboardUtils.Instance.RegisterHook(AppHookKeyDown, msg);
        }
        public override void UnRegisterHook(string msg = null)
        {
            // The label passed here is "公告列表:" followed by msg, not the plain name used when
            // registering.
            KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, $"公告列表:{msg}");
        }
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the same path as the title bar's close button.
            if (e.KeyCode == Keys.Escape)
            {
                OnCloseClick(this, null);
            }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The browser is disposed after base closing handling has run.
            base.OnFormClosing(e);
            _webBrowser.Dispose();
        }
        protected override void CloseForm()
        {
            // An owner form, when there is one, is closed together with this one.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            base.Close();
        }
        private void OnCloseClick(object sender, EventArgs e)
        {
            // Steps in order: close the forms, mark the active row read if it is still unread,
            // then report a Close action through OnAcceptButtonClick.
            this.CloseForm();
            OnReadTouchClick(this, null);
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, "", ""));
        }
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                var primaryGridRow = this.reportGrid1.PrimaryGrid;
                // Clearing and then setting the selection leaves the newly activated row selected,
                // which the delete check needs.
                primaryGridRow.SetSelected(e.NewActiveRow, false);
                primaryGridRow.SetSelected(e.NewActiveRow, true);
                var gridRow = e.NewActiveRow as GridRow;
                if (gridRow != null && gridRow["ID"] != null)
                {
                    var id = gridRow["ID"].Value as string;
                    // Matching is by ID against the fetched list; if nothing matches, the browser
                    // and labels keep showing the previous notice.
                    NoticeDetailInfo notice = noticeDetailInfo.Find(x => { return x.ID == id; });
                    if (notice != null)
                    {
                        BindWebBrowser(notice);
                        nowNotice = notice;
                        // ReadFlag 0 triggers mark-read at once, so opening an unread notice is
                        // what marks it read.
                        if (notice.ReadFlag == 0)
                        {
                            OnReadTouchClick(this, null);
                        }
                    }
                }
            }
        }
        private void BindWebBrowser(NoticeDetailInfo newNotice)
        {
            // The touchLabelX1 Tag holds the format text ("发送人：{0}"), so the sender prefix can
            // change without code changes.
            this.touchLabelX1.Text = string.Format(this.touchLabelX1.Tag.ToString(),newNotice.Publisher);
            this.touchLabelX2.Text = newNotice.SendTime;
            // Theme is HTML-encoded, and Content is inserted into the page as markup, so any
            // formatting it contains is rendered.
            _webBrowser.DocumentText = string.Format("<html><body><p><font face='微软雅黑'>{0}</font></p><hr/><p style='text-indent:2em'><font size='3' color='#696969' face='微软雅黑'>{1}</font></p><hr/></body></html>", WebUtility.HtmlEncode(newNotice.Theme), newNotice.Content);
        }
        private void GetStoreNoticeList(bool refresh=false)
        {
            try
            {
                // Passed unchanged to NoticeUtils.StoreNoticeList as the status filter.
                int noticeStatus = 2;
                Task.Factory.StartNew(() =>
                {
                    LOGGER.Info("收银员:{0}开始接收门店消息列表", Global.Instance.Worker.No);
                    return NoticeUtils.StoreNoticeList(noticeStatus);
                }).ContinueWith((res) =>
                {
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "收银员:{0}接收门店消息列表异常", Global.Instance.Worker.No);
                        return;
                    }
                    var result = res.Result;
                    // Failure paths only log; the grid and noticeDetailInfo keep their previous
                    // contents, and no toast is shown.
                    if (result.Item1)
                    {
                        var noticeList = result.Item4.ListData;
                        if (noticeList != null)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                foreach (var notice in noticeList)
                                {
                                    // SendTime is overwritten in place before binding, so both the
                                    // grid column and the header label show the converted text.
                                    notice.SendTime = DateTimeUtils.TransDate2Human(notice.SendTime);
                                }
                                this.reportGrid1.PrimaryGrid.DataSource = noticeList;
                                noticeDetailInfo = noticeList;
                                // An empty list binds no rows and shows the placeholder text
                                // instead.
                                if (noticeDetailInfo == null || noticeDetailInfo.Count == 0)
                                {
                                    NoticeDetailInfo nd = new NoticeDetailInfo();
                                    nd.Content = "暂无新公告！";
                                    BindWebBrowser(nd);
                                }
                                if (refresh)
                                {
                                    ShowToastNotify(this, "刷新成功", 1000);
                                }
                                LOGGER.Info("收银员:{0}接收门店消息列表成功", Global.Instance.Worker.No);
                            });
                        }
                    }
                    else
                    {
                        LOGGER.Info("收银员:{0}执行门店接收消息列表失败。原因为{1}", Global.Instance.Worker.No, result.Item3);
                    }
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "收银员:{0}门店接收消息列表发生异常", Global.Instance.Worker.No);
            }
        }
        //设置已读颜色
        private void OnOrderGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Runs after each row is drawn. Equals(0) matches only a boxed int 0, unlike the text
            // compares elsewhere. Every cell state is set so that hover and selection keep the
            // read or unread color.
            var gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                if (gridRow["ReadFlag"].Value.Equals(0))
                {
                    gridRow["Theme"].CellStyles.Default.TextColor = System.Drawing.Color.Red;
                    gridRow["Theme"].CellStyles.Selected.TextColor = System.Drawing.Color.Red;
                    gridRow["Theme"].CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Red;
                    gridRow["Theme"].CellStyles.MouseOver.TextColor = System.Drawing.Color.Red;

                    gridRow["SendTime"].CellStyles.Default.TextColor = System.Drawing.Color.Red;
                    gridRow["SendTime"].CellStyles.Selected.TextColor = System.Drawing.Color.Red;
                    gridRow["SendTime"].CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Red;
                    gridRow["SendTime"].CellStyles.MouseOver.TextColor = System.Drawing.Color.Red;
                }
                else
                {
                    gridRow["Theme"].CellStyles.Default.TextColor = System.Drawing.Color.Black;
                    gridRow["Theme"].CellStyles.Selected.TextColor = System.Drawing.Color.Black;
                    gridRow["Theme"].CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
                    gridRow["Theme"].CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;

                    gridRow["SendTime"].CellStyles.Default.TextColor = System.Drawing.Color.Black;
                    gridRow["SendTime"].CellStyles.Selected.TextColor = System.Drawing.Color.Black;
                    gridRow["SendTime"].CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
                    gridRow["SendTime"].CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
                }
            }
        }

        public void RenderingBackColor()
        {
            // Every color comes from SkinConfig for the current Global theme in the Notice group,
            // so an unknown key depends on what GetColor returns.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "back_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "top_back_color");
            // Both gradient ends get one color, giving a flat selection fill.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 =
                this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 =
                this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "grid_select_color");
            this.btnRefresh.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_accept_color");
            this.btnRefresh.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_accept_color");
            this.btnRefresh.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_accept_color2");
            // The refresh button is drawn without a border, while delete gets a single-line border
            // in its themed color.
            this.btnRefresh.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            this.btnDelete.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_cancel_fore_color");
            this.btnDelete.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_cancel_color");
            this.btnDelete.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_cancel_color2");
            this.btnDelete.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Notice, "btn_cancel_border_color");
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        }

    }
}
