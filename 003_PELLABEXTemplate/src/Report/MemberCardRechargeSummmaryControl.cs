/*
 * Runs a paged report of member-card recharge totals. The filter controls supply the criteria,
 * DoQuery sends them to MemberUtils on a background task, and the returned page is formatted and
 * bound to the grid and pager on the UI thread. Filter changes, the search button and Enter in the
 * keyword box all restart at page 1. A pager change reloads the pager's current page at its
 * current size. The isSearch field is the only shared guard, so a query requested while another is
 * in flight is dropped rather than queued.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.SuperGrid;
using System.Threading.Tasks;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    public partial class MemberCardRechargeSummmaryControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set on the UI thread just before the task starts and cleared in the task's finally
        /// block. It is therefore already false while the continuation binds results, so a new
        /// request in that gap starts another query.
        /// </summary>
        private bool isSearch = false;

        public MemberCardRechargeSummmaryControl()
        {
            InitializeComponent();
            btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);

            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            // Removing before adding keeps exactly one subscription, so each row gets a single
            // separator line.
            this.reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            txtVipNo.CommandKeyDown += TxtVipNo_CommandKeyDown;

            // Both combos pass OnSelectedIndexChanged as their selection handler, so picking a
            // level or card type reruns the query from page 1; the Entity supplies an extra entry
            // whose name is the all-items text.
            PELLABEX.Common.Utils.ComboxExBindUtils.BindListSource<PELLABEX.Entity.MemberLevel>(new PELLABEX.Common.Utils.ComboxListParamer<MemberLevel>()
            {
                CacheEnum = DataCacheEnum.MEMBER_LEVEL,
                CmbEx = this.cmbVipLevel,
                SelectIndexChanged = OnSelectedIndexChanged,
                Entity = new MemberLevel() { Name = "全部会员等级" }
            }, true);

            PELLABEX.Common.Utils.ComboxExBindUtils.BindListSource<PELLABEX.Entity.MemberCardType>(new PELLABEX.Common.Utils.ComboxListParamer<MemberCardType>()
            {
                CacheEnum = DataCacheEnum.MEMBER_CARD_TYPE,
                CmbEx = this.cmbCardType,
                SelectIndexChanged = OnSelectedIndexChanged,
                Entity = new MemberCardType() { Name = "全部卡类型" }
            });

            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        /// <summary>
        /// Enter in the keyword box runs the same page-1 query as the search button; other keys are
        /// ignored here.
        /// </summary>
        private void TxtVipNo_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Theme Change EventNotify Handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">Wparam Param</param>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Called from the constructor and on every theme change. The unsubscribe-then-subscribe
        /// pair keeps one CheckedChanged handler per radio box however often it runs. The checked
        /// image is chosen again on each call: the WHITE theme gets the alternate resource and any
        /// other theme gets the default one.
        /// </summary>
        public void RenderingBackColor()
        {
            foreach (var combox in this.doubleBufferPanelX1.Controls)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX com = combox as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (com != null)
                {
                    com.CheckedChanged -= CheckBox_CheckedChanged;
                    com.CheckedChanged += CheckBox_CheckedChanged;
                    com.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.WHITE ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }

            RenderingBackColor(this, panelFilter, reportGrid);
        }

        /// <summary>
        /// Any radio change reruns the page-1 query; while a query is in flight the isSearch guard
        /// drops it.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        #region 生命周期

        /// <summary>
        /// 控件加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }

            // Attached here, not in the constructor, and skipped in design mode, so date changes
            // only query once the control has loaded at run time.
            this.dateRange.ValueChanged += OnDateValueChanged;
        }

        #endregion

        #region 表格
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The separator spans from the first visible cell's left edge to the last visible
                // cell's right edge, below the last cell by EffectivePostDetailRowHeight. For
                // example, a bottom of 100 with a post-detail height of 0 draws at y = 100.
                Rectangle first = row.FirstVisibleCell.ContentBounds;
                Rectangle last = row.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(first.Left, last.Bottom + row.EffectivePostDetailRowHeight), new Point(last.Right, last.Bottom + row.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }
        #endregion

        #region Data Loading
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Always restarts at page 1 but keeps the pager's page size; with RowsPerPage 15 it
            // requests page 1 with 15 rows.
            int pageNum = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageNum);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        private void DoQuery(int pageNum, int pageSize)
        {
            // A dropped request is not retried later, so the filters that triggered it are not
            // queried unless another change follows.
            if (isSearch)
            {
                return;
            }
            var panel = this.reportGrid.PrimaryGrid;

            try
            {
                // The filter values are read here, on the UI thread, before the task starts,
                // because the task must not touch controls.
                string cardTypeId = cmbCardType.SelectedValue as string;
                string memberKeyword = txtVipNo.Text.Trim();
                // Three-way flag: with All checked an empty string is sent. Otherwise Yes sends
                // "1", and No, or no box checked, sends "0".
                string firstRechargeFlag = chkAll.Checked ? "" : chkYes.Checked ? "1" : "0";
                string memberLevel = this.cmbVipLevel.SelectedValue as string;
                // Only the date part is sent, so a single-day range gives equal start and end
                // strings.
                string startDate = dateRange.Start.ToString("yyyy-MM-dd");
                string endDate = dateRange.End.ToString("yyyy-MM-dd");

                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        MemberUtils api = MemberUtils.Instance;

                        MemberCardRechargeSummaryParam param = new MemberCardRechargeSummaryParam()
                        {
                            CardTypeId = cardTypeId,
                            EndTime = endDate,
                            FirstRechargeFlag = firstRechargeFlag,
                            MemberKeyword = memberKeyword,
                            MemberLevelId = memberLevel,
                            PageNumber = pageNum,
                            PageSize = pageSize,
                            StartTime = startDate
                        };

                        // Runs on a thread-pool thread. The continuation reads the tuple as
                        // success flag (Item1), code and message (Item2, Item3) and page data
                        // (Item4).
                        var response = api.MemberRechargeSummaryRptQuery(param);
                        return response;
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // On a faulted task the grid is cleared and the user is alerted.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(res.Exception, "储值卡充值查询-储值卡充值汇总列表异常");
                        // The control may have closed while the query ran; marshaling to a
                        // disposed or handle-less control is skipped.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-储值卡充值汇总列表异常", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    // Reached only for a task that did not fault, since reading Result on a
                    // faulted task would rethrow.
                    var response = res.Result;


                    if (response.Item1)
                    {
                        var data = response.Item4;

                        // The success toast is shown before the disposal check, unlike the grid
                        // update below.
                        ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed ||
                            !this.IsHandleCreated)
                        {
                            return;
                        }

                        if (data.ListData != null)
                        {
                            data.ListData.ForEach((x) =>
                            {
                                // Each amount string is parsed with StringUtils.GetDecimal and
                                // rewritten with two decimals and culture group separators; a
                                // parsed value of 1234.5 becomes "1,234.50" under en-US. GiftPoint
                                // is formatted the same way.
                                x.ActualAmount = String.Format("{0:N2}", StringUtils.GetDecimal(x.ActualAmount));
                                x.ChargeAmount = String.Format("{0:N2}", StringUtils.GetDecimal(x.ChargeAmount));
                                x.GiftAmount = String.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                                x.GiftPoint = String.Format("{0:N2}", StringUtils.GetDecimal(x.GiftPoint));
                                x.TotalChargeAmount = String.Format("{0:N2}", StringUtils.GetDecimal(x.TotalChargeAmount));
                            });
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            // Page count, number, total and size all come from the reply, so a
                            // page size set by the server replaces the one requested.
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed ||
                            !this.IsHandleCreated)
                        {
                            return;
                        }

                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // The alert shows the server's code in angle brackets followed by its
                            // message.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                        });
                    }
                });

            }
            catch (Exception ex)
            {
                // Only exceptions thrown synchronously on the UI thread, while reading filters or
                // starting the task, reach here; clearing isSearch lets the next request run.
                isSearch = false;
                panel.DataSource = null;
                this.LOGGER.Error(ex, "储值卡充值查询-储值卡充值汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-储值卡充值汇总列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The event's object argument is not used; the page and size come from the pager's own
        /// CurrentPage and RowsPerPage.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageIndex = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageIndex, pageSize);
        }
        #endregion

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// A new date range always queries from page 1, discarding the current page position.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
    }
}
