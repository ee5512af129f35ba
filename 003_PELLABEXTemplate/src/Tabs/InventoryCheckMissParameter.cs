/*
 * Shows a paged report of products missed in inventory checks, filtered by a date range and an
 * optional batch number typed into the text box. The search button, the Enter key, a date change,
 * RefreshUi and the pager all end in DoQuery, which reads the filters on the UI thread, runs
 * StockUtils.InventoryCheckMiss on a background task and marshals the result back to bind the grid
 * and update the pager. The isSearch flag is the state shared between these paths: while one
 * background call is running, further requests return without doing anything. Background colours
 * come from the skin config and are reapplied whenever a theme-change message arrives.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Color = System.Drawing.Color;

namespace PELLABEX.Template.Tabs
{
    public partial class InventoryCheckMissParameter : AbstractTabItem
    {
        /// <summary>
        /// Set just before the background task starts and cleared in its finally block, so it
        /// covers only the remote call and not the later UI update.
        /// </summary>
        private bool isSearch = false;

        public InventoryCheckMissParameter()
        {
            InitializeComponent();
            this.reportTopControl2.Title = "漏盘商品";
            this.reportTopControl2.BackToClick += BackToTouchClick;

            btnQuery.TouchClick += OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += OnQueryPageChangeWithObject;
            // Detaching before attaching keeps a single handler even if this line runs more than
            // once on the same grid.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
            this.txtApplyNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtApplyNo.ButtonCustomClick += OnTxtKeyBoardClick;
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }


        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 背景渲染
        /// </summary>
        public void RenderingBackColor()
        {
            // The shared overload colours the control, filter panel and grid first; the filter
            // panel's colours are then overwritten below with the module colour, so this order
            // matters.
            this.RenderingBackColor(this, this.panelFilter, this.reportGrid);
            #region 背景色
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.common, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.common, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, PELLABEX.Entity.ThemeGroupEnum.common, "back_color");
            
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.common, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.common, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.common, "module_back_color");
            #endregion
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode)
            {
                return;
            }
            // OnLoad can run again, so removing the handler first prevents duplicate queries from
            // a single date change.
            this.dateRange.ValueChanged -= OnDateValueChanged;
            this.dateRange.ValueChanged += OnDateValueChanged;

            GridPanel panel = reportGrid.PrimaryGrid;
            // The cost price and cost amount columns are shown only when the worker has the
            // cost-price select permission; otherwise they are hidden on every load.
            if (Global.Instance.WorkerPriceAuth("costprice", "select", "price"))
            {
                panel.Columns["costPrice"].Visible = true;
                panel.Columns["costAmount"].Visible = true;
            }
            else
            {
                panel.Columns["costPrice"].Visible = false;
                panel.Columns["costAmount"].Visible = false;
            }
        }
        public override void RefreshUi()
        {
            OnQueryTouchClick(this, null);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The parent is cast to DoubleBufferPanelX, so when the tab sits in any other
            // container the menu receives null.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.BUSINESS,false);
        }
        /// <summary>
        /// 列表渲染回调,用于绘制虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // The line starts at the left of the first visible cell and ends at the right of the
            // last one, drawn at the last cell's bottom plus any post-detail height. For example,
            // a bottom of 35 with a detail height of 0 puts the line at y=35.
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle firstCellBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = gridRow.LastVisibleCell.ContentBounds;

                // Draw an artificial "bottom border" for the detail cells by drawing a
                // line directly underneath the detail cells.
                Pen linePen = new Pen(Color.DarkGray);
                linePen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(linePen,
                    new Point(firstCellBounds.Left, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight),
                    new Point(lastCellBounds.Right, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                // Each row paint creates a new pen, so it is disposed here to avoid leaking GDI
                // handles across repaints.
                linePen.Dispose();
            }
        }


        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            int pageSize = this.pagerControl1.RowsPerPage;
            // A new search always restarts at page 1 and uses the pager's current page size, which
            // is 15 at design time and later whatever the server returned.
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // Overlapping requests are dropped rather than queued, so a page change made during a
            // running query is lost.
            if (isSearch)
            {
                return;
            }
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // The filters are read here, before the task starts, because controls must not be
                // touched from the background thread.
                string ticketNo = this.txtApplyNo.Text.Trim();
                string startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");

                isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    base.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        return StockUtils.Instance.InventoryCheckMiss(null, ticketNo, startDate, endDate, pageNum,
                            pageSize);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith(res =>
                {
                    base.CloseToastNotify(this);
                    // A faulted query is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询漏盘商品列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke((() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询漏盘商品列表异常", MessageBoxButtons.OK);
                        }), true, true);
                        return;
                    }
                    // Item1 is the success flag, Item2 and Item3 form the error text, and Item4
                    // holds the page data.
                    Tuple<bool, int, string, BasePagerResponseData<Object>> response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<object> data = response.Item4;
                        base.ShowToastNotify(this, "查询成功");
                        // The continuation runs off the UI thread, so it bails out if the tab is
                        // already disposed or has no handle, since invoking on it would fail.
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke((() =>
                        {
                            panel.DataSource = data.ListData;
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            // The page size is taken from the server response, so later page
                            // changes use whatever size the server applied.
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }), true, true);
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke((() =>
                        {
                            panel.DataSource = null;
                            // The alert shows the code in angle brackets before the message; for
                            // example, code 500 with message "x" displays "<500>x".
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}",
                                MessageBoxButtons.OK);
                        }), true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // This only catches exceptions raised while reading the filters or starting the
                // task; failures inside the task reach the IsFaulted branch instead.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询漏盘商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询漏盘商品列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved to the new page, so its CurrentPage is the page to
            // fetch.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(pageNum, pageSize);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX textBox = sender as TextBoxX;
            if (textBox != null)
            {
                // An already open keyboard form is reused by its name, so repeated clicks toggle
                // that one form instead of stacking new ones.
                FullKeyboardInputForm form = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                }
                else
                {
                    // The keyboard passes its final text back through this callback, which
                    // replaces the text box content entirely; it starts from the box's current
                    // text.
                    Action<string> onEnterAction = (string args) =>
                    {
                        textBox.Text = args;
                    };

                    form.ShowFullKeyboard(this, textBox, onEnterAction, textBox.Text);
                }
            }
        }
    }
}
