/*
 * Lists dispatch receiving-variance tickets in a paged grid, filtered by date range, variance
 * type, processing status and ticket number. Reload picks the ticket kind and title, then
 * RefreshUi runs DoQuery for the pager's current page, while the search button always asks for
 * page 1. DoQuery reads every filter on the UI thread, runs the stock query on a background task,
 * and pushes the result into the grid and pager through UIControlSafeInvoke. Double-clicking a row
 * or pressing the detail button opens the selected ticket in a detail tab in view mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 收货差异单列表
    /// </summary>
    public partial class DispatchVarianceListParameter : AbstractTabItem
    {
        /// <summary>
        /// Colours are applied once here and again on every theme-change message, so the list
        /// follows the active theme.
        /// </summary>
        public DispatchVarianceListParameter()
        {
            InitializeComponent();
            this.reportTopControl1.BackToClick += new EventHandler(this.BackToTouchClick);
            RenderingBackColor();
            PELLABEX.Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingBackColor(this, null, null, this.superGridControl1, false);

            // The outer panel uses the theme's "back_color" and the filter strip uses
            // "module_back_color", both from the ContentPanel group.
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "back_color");

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "module_back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "module_back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ContentPanel, "module_back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer this returns early, so no default dates, data sources or query
            // handlers are set.
            if (this.DesignMode)
            {
                return;
            }
            //设置默认值
            var end = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // The end is today at 23:59:59 and the start is midnight 30 days earlier, so both end
            // days fall in the default range.
            var start = end.Date.AddDays(-30);
            this.dateRange.Start = start;
            this.dateRange.End = end;
            this.dateRange.RefereshTimeText();
            // The first entry of each array is the "all" option, which DoQuery maps to no filter.
            this.cmbRefStatus.DataSource = _refStatus;
            this.cmbType.DataSource = _type;
            // Handlers are attached only after the dates and data sources are set, so this setup
            // does not start queries through them.
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cmbRefStatus.SelectedValueChanged += this.OnConfirmStatusSelectedValueChanged;
            this.cmbType.SelectedValueChanged += CmbType_SelectedValueChanged;
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The parent is cast with "as", so a parent that is not a DoubleBufferPanelX is passed
            // on as null.
            var panelParent = this.Parent as DoubleBufferPanelX;
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(panelParent, MainMenuItem.ITEM_XJC, false);
        }
        public override void RefreshUi()
        {
            base.RefreshUi();
            // The page number and page size come from the pager, so a refresh reloads the page on
            // show instead of returning to page 1.
            var pageNum = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(pageNum, pageSize);
        }
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // A null argument keeps the previous ticket kind. Text that TryParse cannot read sets
            // the enum's default value.
            if (args != null)
            {
                var param = args.ToString();
                System.Enum.TryParse<DispatchVarianceTypeEnum>(param, out var ticketType);
                _ticketType = ticketType;
            }
            // Only Dispatch gets the direct-dispatch title; every other value is shown as a
            // store-to-store transfer.
            if (_ticketType == DispatchVarianceTypeEnum.Dispatch)
            {
                reportTopControl1.Title = "直配收货差异";
            }
            else
            {
                reportTopControl1.Title = "店间直调差异";
            }
            RefreshUi();
        }
        private void OnAddTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // This is the detail button's handler; it goes through the same path as a
            // double-click.
            this.OnEditTouchClick(sender, null);
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var pageSize = this.pagerControl1.RowsPerPage;
            // A new search always starts at page 1 and keeps the current page size.
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = this.superGridControl1.PrimaryGrid;
            try
            {
                // All filter values are read here on the UI thread, because the background task
                // below must not touch controls.
                var ticketNo = this.txtTicketNo.Text.Trim();
                var type = this.cmbType.SelectedValue as string;
                string param = null;
                // "多收" maps to "over" and "少收" maps to "short"; the "all" entry or no selection
                // leaves param null.
                switch (type)
                {
                    case "多收":
                        param = "over";
                        break;
                    case "少收":
                        param = "short";
                        break;
                }
                var refStatusData = this.cmbRefStatus.SelectedValue as string;
                // Statuses map to 1, 2 and 3, and anything else maps to -1.
                var refStatus = -1;
                switch (refStatusData)
                {
                    case "未处理":
                        refStatus = 1;
                        break;
                    case "部分处理":
                        refStatus = 2;
                        break;
                    case "全部处理":
                        refStatus = 3;
                        break;
                    default:
                        refStatus = -1;
                        break;
                }
                var ticketType = -1;
                // The numeric ticket type is 0 for Dispatch and 1 for any other kind, the same
                // split that Reload uses for the title.
                if (_ticketType == DispatchVarianceTypeEnum.Dispatch)
                {
                    ticketType = 0;
                }
                else
                {
                    ticketType = 1;
                }
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd HH:mm:ss");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd HH:mm:ss");
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    // The tuple's Item1 is a success flag, Item2 and Item3 make up the error text,
                    // and Item4 holds the paged data.
                    return StockUtils.Instance.DispatchVarianceLists(0, ticketType, param, null, ticketNo, pageNum, pageSize,refStatus,startDate,endDate);
                }).ContinueWith(res =>
                {
                    // A failed task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询差异单列表异常");
                        // The control may be closed while the query runs, so the handle is checked
                        // before marshalling back.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询差异单列表异常");
                        });
                        return;
                    }

                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = data.ListData;
                            // The pager takes the page count, number, total and size from the
                            // server reply, so a page size the server changed replaces the local
                            // value.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            // The failure alert shows Item2 in angle brackets followed by Item3.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });
            }
            catch (Exception e)
            {
                // This catch only covers the synchronous setup; errors inside the task are handled
                // in the continuation above.
                panel.DataSource = null;
                LOGGER.Error(e, "查询差异单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询差异单列表异常");
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved its CurrentPage, which RefreshUi reads.
            this.RefreshUi();
        }

        private void OnCellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            this.OnEditTouchClick(sender, null);
        }

        private void OnEditTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var panel = this.superGridControl1.PrimaryGrid;
            // Without a selected row only a toast appears; nothing opens.
            if (panel.ActiveRow is GridRow activeRow)
            {
                // The ticket is looked up in the bound list by the hidden "id" column, which holds
                // the Id property. If the data source is not that list type or no item matches,
                // nothing happens.
                if (panel.DataSource is List<DispatchVarianceLists> dataList)
                {
                    var id = activeRow.Cells["id"].Value as string;
                    var item = dataList.FirstOrDefault(x => x.Id.Equals(id));
                    if(item != null)
                        CacheManager.ShowOtherItem<DispatchVarianceAddParameter>(this,MainMenuItem.ITEM_XJC_VARIANCE_DETAIL).RefreshUi(ADUQEnum.View,_ticketType,item);
                }
            }
            else
            {
                this.ShowToastNotify(this, "请选择要查看的单据");
            }
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Each filter change below re-queries the current page rather than page 1.
            RefreshUi();
        }


        private void OnConfirmStatusSelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }

        private void CmbType_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }
        #region FullDispatchKeyBoard
        private void OnTicketNoKeyBoardClick(object sender, EventArgs e)
        {
            // An already open keyboard form is found by name and reused, so a second instance is
            // not created.
            var fullKeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (fullKeyboard == null)
            {
                fullKeyboard = new FullKeyboardInputForm();
            }
            // Pressing the button while the keyboard is showing closes it instead.
            if (fullKeyboard.VisibleStatus)
            {
                fullKeyboard.CloseFullKeyboard();
            }
            else
            {
                // The callback writes the typed text back into the ticket number box.
                Action<String> action = args =>
                {
                    this.txtTicketNo.Text = args;
                };
                fullKeyboard.ShowFullKeyboard(this, this.txtTicketNo, action, this.txtTicketNo.Text);
            }
        }
        #endregion
    }
}
