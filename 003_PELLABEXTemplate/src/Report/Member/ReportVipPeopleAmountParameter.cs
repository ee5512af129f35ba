/*
 * Shows a paged stored-value summary per member. The user picks a member level and types member
 * search text; the member service runs on a background task, and its money fields are formatted
 * before the page is bound to the grid. The search button, a level change, Enter in the search box
 * and pager page changes all lead into DoQuery, which takes a page number and a page size. The
 * isSearch flag is shared between the UI thread and the worker, and a new query is ignored while
 * one is in flight. Colors follow theme change messages, and a dotted separator is drawn under
 * each grid row after it renders.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    public partial class ReportVipPeopleAmountParameter : AbstractTabItem
    {
        /// <summary>
        /// 日志
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// True from the moment a query starts until the service call returns on the worker;
        /// DoQuery returns at once without querying while it is set.
        /// </summary>
        private bool isSearch = false;

        public ReportVipPeopleAmountParameter()
        {
            InitializeComponent();
            //设置标题
            reportTopControl1.Title = "个人储值详情汇总";

            reportTopControl1.BackToClick += new EventHandler(BackToTouchClick);
            btnQuery.TouchClick += OnQueryTouchClick;
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Removing the handler before adding it keeps the row painter from being attached
            // twice to the same grid.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            txtMember.CommandKeyDown += OnTxtValueCommandKeyDown;

            this.RenderingBackColor();
            // Subscribes to theme change messages so the filter panel and grid colors are applied
            // again whenever the theme changes.
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingBackColor(this, panelFilter, reportGrid, null, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the level binding in the designer. At run time the level list is bound from
            // the MEMBER_LEVEL cache with a 全部等级 entry, and any selection change reruns the query
            // from page 1.
            if (DesignMode)
            {
                return;
            }
            //会员等级加载
            ComboxExBindUtils.BindListSource(new ComboxListParamer<MemberLevel>()
            {
                CacheEnum = DataCacheEnum.MEMBER_LEVEL,
                CmbEx = cmbLevel,
                Entity = new MemberLevel()
                {
                    Name = "全部等级",//默认要显示的文本
                },
                SelectIndexChanged = OnSelectedIndexChanged,
            });
        }

        /// <summary>
        /// post gridRow渲染完成之后绘制虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            if (e.GridRow is DevComponents.DotNetBar.SuperGrid.GridRow row)
            {
                // The line runs from the left of the first visible cell to the right of the last
                // one, below the content plus any post-detail row height. For example, a content
                // bottom of 30 with a detail height of 5 draws at y 35.
                Rectangle FirstCell = row.FirstVisibleCell.ContentBounds;  //获取第一列的边界矩形
                Rectangle LastCell = row.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray); 
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(FirstCell.Left, LastCell.Bottom + row.EffectivePostDetailRowHeight), new Point(LastCell.Right, LastCell.Bottom + row.EffectivePostDetailRowHeight));
                // Each row paint creates its own pen, so the pen is released here after the line
                // is drawn.
                p.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A new search always restarts at page 1 and keeps the page size the pager currently
            // holds, which is 15 until a result has set it.
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            DevComponents.DotNetBar.SuperGrid.GridPanel gridPanel = reportGrid.PrimaryGrid;
            try
            {
                // Filter values are read here on the UI thread, before the work moves to the
                // background task; levelId becomes null when SelectedValue is not a string.
                String levelId = cmbLevel.SelectedValue as String;
                String member = txtMember.Text.Trim();

                // A request made while a query is still running is dropped, not queued.
                if (isSearch)
                {
                    return;
                }
                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    // The loading toast is raised from the worker just before the service call.
                    ShowToastNotify(this, "查询中", 10 * 1000);
                    try
                    {
                        return MemberUtils.Instance.MemberPeopleAmountSum
                        (
                            levelId,
                            member,
                            pageNum,
                            pageSize
                        );
                    }
                    finally
                    {
                        // The flag is cleared as soon as the service call returns or throws,
                        // before the continuation binds the results, so a new search can start
                        // while the grid is still being filled.
                        isSearch = false;
                    }
                }).ContinueWith((res) => 
                {
                    // The continuation runs after success and failure alike, so the loading toast
                    // is closed first in every case.
                    this.CloseToastNotify(this);
                    // A faulted task is logged, the grid is cleared and a dialog is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询个人储值详情汇总列表异常");
                        // The control may have been closed while the query ran, so no UI work is
                        // done once it is disposed or has no handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() => {
                            gridPanel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询个人储值详情汇总列表异常", MessageBoxButtons.OK);
                        }, true, true);
                        return;
                    }

                    // Item1 marks success, and Item4 carries the page of rows plus the paging
                    // totals. On failure, Item2 and Item3 are joined into the alert text.
                    Tuple<bool, int, string, BasePagerResponseData<MemberPeopleAmountSum>> response = res.Result as Tuple<bool, int, string, BasePagerResponseData<MemberPeopleAmountSum>>;
                    if (response.Item1)
                    {
                        BasePagerResponseData<MemberPeopleAmountSum> data = response.Item4 as BasePagerResponseData<MemberPeopleAmountSum>;
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        // Grid and pager changes are marshalled onto the UI thread because this
                        // continuation runs off it.
                        this.UIControlSafeInvoke(() => 
                        {
                            if (data.ListData != null && data.ListData.Count > 0)
                            {
                                // Each money field is rewritten in place as text with two decimals
                                // and group separators. For example, 1234.5 becomes 1,234.50 under
                                // a culture that uses commas and dots, so the grid shows the
                                // formatted strings.
                                data.ListData.ForEach(x => 
                                {
                                    x.InitAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.InitAmount));
                                    x.RechargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.RechargeAmount));
                                    x.RechargeGiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.RechargeGiftAmount));
                                    x.JfdhAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.JfdhAmount));
                                    x.TotalRechargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalRechargeAmount));
                                    x.ConsumeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ConsumeAmount));
                                    x.TotalAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalAmount));
                                    x.GlobalAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GlobalAmount));
                                    x.GiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                                });
                            }
                            gridPanel.DataSource = data.ListData;
                            // The pager takes its totals, current page and page size from the
                            // response, so the returned values replace what was requested.
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        }, true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() => {
                            gridPanel.DataSource = null;
                            // The alert text wraps the number in angle brackets ahead of the
                            // message; for example, 500 and "error" give <500>error.
                            DialogForm.ShowAlert(
                            this,
                            "操作提示",
                            String.Format("<{0}>{1}", response.Item2, response.Item3),
                            MessageBoxButtons.OK);
                        }, true, true);
                    }
                });
            }
            catch (Exception e)
            {
                // Only exceptions thrown on the UI thread before the task is started reach here,
                // so the flag is reset to let later searches run; task failures are handled in the
                // continuation.
                isSearch = false;
                gridPanel.DataSource = null;
                LOGGER.Error(e, "查询个人储值详情汇总列表异常");
                DialogForm.ShowAlert(
                this,
                "操作提示",
                "查询个人储值详情汇总列表异常",
                MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // A page change reruns the query with the page the pager now shows and its current
            // page size.
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the parent panel is switched back to the member report menu
            // for this report item.
            CacheManager.ShowMainMenuItem<VipReportControl>(Parent as DoubleBufferPanelX, MainMenuItem.REPORT_MEMBER_PEOPLE_AMOUNT, false);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Reuses the search path, so changing the level always reloads from page 1.
            OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; any other key is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }
    }
}
