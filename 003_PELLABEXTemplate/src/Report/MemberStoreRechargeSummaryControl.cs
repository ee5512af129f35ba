/*
 * Shows a paged per-store recharge summary. The date range, the stores checked in the store tree
 * and an all/yes/no first-recharge choice are read into a query parameter, which is sent on a
 * background task. The returned page has its amounts formatted and is then bound to the grid and
 * pager on the UI thread. The search button, the radio boxes, the date picker (once loaded) and
 * the pager all lead into DoQuery; all but the pager restart at page 1. The isSeach field is the
 * shared guard that makes any trigger return while a request is running, and theme change messages
 * re-run RenderingBackColor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using NLog;

using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using System.Threading.Tasks;
using PELLABEX.Entity;
using PELLABEX.Core.Utils;
using PELLABEX.Common.Utils;
using PELLABEX.Template.Utils;
using PELLABEX.Template.Tabs;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Common.EventsManager;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Constant = PELLABEX.Common.Constant;

namespace PELLABEX.Template.Report
{
    public partial class MemberStoreRechargeSummaryControl : AbstractTabItem
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set on the UI thread before a request starts and cleared once the request call returns
        /// or throws; while it is true, DoQuery returns without doing anything.
        /// </summary>
        private bool isSeach;
        public MemberStoreRechargeSummaryControl()
        {
            InitializeComponent();
            //查询按钮
            btnQuery.TouchClick += OnQueryTouchClick;
            //分页查询
            pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            //分割线
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            // Removing before adding keeps exactly one subscription, even if this line runs again
            // on the same instance.
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // Runs once here so that the radio handlers are attached and the checked images match
            // the current theme before any theme change message arrives.
            RenderingBackColor();
            //主题改变事件通知
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // Fills the store tree for multi-selection; DoQuery later reads the checked stores
            // back from it.
            ControlExtendUtils.BindMultipleComboxList(ctvStore);
        }

        /// <summary>
        /// 主题改变事件通知，主要是切换颜色区分主题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Can be called repeatedly, because each call detaches and then re-attaches
        /// CheckedChanged, so theme changes do not stack handlers. Only the CheckBoxX children of
        /// doubleBufferPanelX1 are touched, and the label fails the cast and is skipped.
        /// </summary>
        public void RenderingBackColor()
        {
            //更改颜色
            //--- Tab项中的元素添加颜色样式
            foreach (Control control in doubleBufferPanelX1.Controls)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX checkBox = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (checkBox != null)
                {
                    checkBox.CheckedChanged -= CheckBox_CheckedChanged;
                    checkBox.CheckedChanged += CheckBox_CheckedChanged;
                    checkBox.CheckBoxImageChecked = (Global.Instance.Theme == ThemeEnum.ORANGE)
                                                    ? Properties.Resources.单选_选中1
                                                    : Properties.Resources.单选_选中;
                }
            }
            // Hands this control, the filter panel and the grid to the three-argument overload for
            // the remaining theme colours.
            RenderingBackColor(this, panelFilter, reportGrid);
        }

        /// <summary>
        /// Any radio change re-queries from page 1; a trigger that arrives while a request is still
        /// running is dropped by the isSeach guard.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The date handler is subscribed only at run time, so a designer-hosted instance never
            // queries.
            if (this.DesignMode)
            {
                return;
            }
            //日期选择改变事件
            dateRange.ValueChanged += OnDateValueChanged;
        }
        /// <summary>
        /// 行分界线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // For each rendered row, draws a dotted dark gray line from the left of the first
            // visible cell to the right of the last one, at the last cell's content bottom plus
            // the row's post-detail height; for example, a bottom of 35 and a height of 0 put the
            // line at y = 35.
            var row = e.GridRow as GridRow;
            if (row != null)
            {
                var firstVisibleCellBounds = row.FirstVisibleCell.ContentBounds;
                var lastVisibleCellBounds = row.LastVisibleCell.ContentBounds;
                // A new pen is made for each row and disposed right after drawing.
                Pen item = new Pen(Color.DarkGray);
                item.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(item, new Point(firstVisibleCellBounds.Left, lastVisibleCellBounds.Bottom + row.EffectivePostDetailRowHeight), new Point(lastVisibleCellBounds.Right, lastVisibleCellBounds.Bottom + row.EffectivePostDetailRowHeight));
                item.Dispose();
            }

        }

        //查询事件
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Always restarts at page 1 with the pager's current page size, so a new filter cannot
            // land on a page beyond the new result count.
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            //返回给加载页面
            if (isSeach)
            {
                return;
            }
            var grid = reportGrid.PrimaryGrid;
            try
            {
                // Only the date part is sent, as yyyy-MM-dd; with the designer defaults, both
                // bounds become "2021-01-15".
                var startDate = dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = dateRange.End.ToString("yyyy-MM-dd");
                //获取多选门店列表
                var storeIds = ControlExtendUtils.GetComboxCheckList(ctvStore);

                // All takes precedence: when it is checked the flag is an empty string, otherwise
                // a checked yes gives "1" and anything else gives "0".
                var firstRechargeFlag = chkAll.Checked ? "" : chkYes.Checked ? "1" : "0";

                // The guard flag is set before StartNew, so a second quick trigger sees it and
                // returns at once.
                isSeach = true;
                // The filter values are captured above on the UI thread, so the background task
                // reads no controls.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    try
                    {
                        return MemberUtils.Instance.MemberRechargeStoreRptQuery(new MemberCardRechargeStoresSummaryParam()
                        {
                            EndTime = endDate,
                            StartTime = startDate,
                            FirstRechargeFlag = firstRechargeFlag,
                            PageNumber = pageNum,
                            PageSize = pageSize,
                            StoreIds = storeIds
                        });
                    }
                    finally
                    {
                        // Cleared in finally so that a request which throws does not block every
                        // later query.
                        isSeach = false;
                    }
                }).ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "储值卡充值查询-门店充值汇总列表异常");
                        // If the control is disposed or has no handle, the error is only logged
                        // and no UI call is attempted.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-门店充值汇总列表异常");
                        });
                        return;
                    }

                    // The result is a tuple: Item1 is the success flag, Item4 holds the page data,
                    // and Item2 and Item3 are shown as "<Item2>Item3" on failure.
                    var response = res.Result;

                    if (response.Item1)
                    {
                        var data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (!IsDisposed && this.IsHandleCreated)
                        {
                            if (data.ListData != null)
                            {
                                // Amounts are rewritten in place as N2 strings; a value read as
                                // 1234.5 becomes "1,234.50" under a culture that groups digits
                                // with commas.
                                data.ListData.ForEach(x =>
                                {
                                    //金额统一保留2位小数
                                    x.ActualAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ActualAmount));
                                    x.ChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.ChargeAmount));
                                    x.GiftAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.GiftAmount));
                                    x.TotalChargeAmount = string.Format("{0:N2}", StringUtils.GetDecimal(x.TotalChargeAmount));
                                });
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // The pager fields are taken from the reply, so the page count,
                                // current page and page size reflect what the server actually
                                // returned.
                                grid.DataSource = data.ListData;//数据绑定
                                //分页插件数据绑定
                                pagerControl1.TotalPage = data.PageCount;
                                pagerControl1.CurrentPage = data.PageNumber;
                                pagerControl1.RecordCount = data.TotalCount;
                                pagerControl1.RowsPerPage = data.PageSize;
                            });
                        }
                    }
                    else
                    {
                        // The same disposal check as for a faulted task applies: with no live
                        // handle, the failure is not shown.
                        if (IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });

            }
            catch (Exception ex)
            {
                // Reached only when a step on the UI thread before or during task creation throws;
                // the guard is reset here so that later queries can run.
                isSeach = false;
                grid.DataSource = null;
                LOGGER.Error(ex, "储值卡充值查询-门店充值汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "储值卡充值查询-门店充值汇总列表异常");
            }
        }

        /// <summary>
        /// Reloads the page the pager now shows, keeping its page size.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            var pageNum = pagerControl1.CurrentPage;
            var pageSize = pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        /// <summary>
        /// Subscribed in OnLoad; any change to the range re-queries from page 1.
        /// </summary>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
    }
}
