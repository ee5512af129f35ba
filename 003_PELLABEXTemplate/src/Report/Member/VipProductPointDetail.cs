/*
 * Shows a paged report of member purchase lines with their product and order points, filtered by
 * date range, stores, member level, keyword, trade number, barcode, custom code and sale type.
 * Filter changes, Enter in a text box, the search button and the radio buttons all go through
 * OnQueryTouchClick, which queries page 1, while the pager asks DoQuery for its current page.
 * DoQuery checks the date span and runs the remote call on a background task guarded by the
 * isSearch flag. A continuation then formats the numbers and binds the rows and paging totals back
 * on the UI thread. Theme change notifications re-run SetTheme, which swaps the radio button
 * images.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Utils;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report.Member
{
    public partial class VipProductPointDetail : AbstractTabItem
    {
        /// <summary>
        /// 是否查询中状态
        /// </summary>
        private bool isSearch = false;

        public VipProductPointDetail()
        {
            InitializeComponent();
            this.RenderingBackColor(this, panelFilter, this.reportGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also runs OnLoad; returning here means binding, event wiring and the
            // message subscription happen only at runtime.
            if (this.DesignMode)
            {
                return;
            }

            // The checked stores of this tree are read later by GetComboxCheckList when each query
            // is built.
            ControlExtendUtils.BindMultipleComboxList(ctvStore);

            //绑定等级
            ComboxExBindUtils.BindListSource<MemberLevel>(new ComboxListParamer<MemberLevel>
            {
                CacheEnum = DataCacheEnum.MEMBER_LEVEL_CACHE,
                CmbEx = this.cbxLevel,
                Entity = new MemberLevel()
                {
                    Name = "全部等级"
                },
                SelectIndexChanged = this.OnSelectedIndexChanged
            });

            // The custom button on each text box opens the on-screen keyboard; Enter in any of
            // them runs a page-1 query.
            this.txtTradeno.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtBarcode.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtSub.ButtonCustomClick += OnTxtKeyBoardClick;

            this.txtTradeno.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtBarcode.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtKeyword.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.txtSub.CommandKeyDown += OnTxtValueCommandKeyDown;
            this.dateRange.ValueChanged += this.OnDateValueChanged;
            this.cbxLevel.SelectedIndexChanged += this.OnSelectedIndexChanged;

            // All three radio buttons share this handler, and SetTheme attaches a second one to
            // the same boxes, so one change can call OnQueryTouchClick more than once; the
            // isSearch check in DoQuery makes the later calls return while the first query is
            // running.
            this.cbxAll.CheckedChanged += this.OnCheckedChange;
            this.cbxSale.CheckedChanged += this.OnCheckedChange;
            this.cbxRefund.CheckedChanged += this.OnCheckedChange;
            this.btnQuery.TouchClick += this.OnQueryTouchClick;
            this.pagerControl1.PageChangeWithObject += this.OnQueryPageChangeWithObject;

            // Removing before adding keeps a single handler attached if OnLoad runs again.
            this.reportGrid.PostRenderRow -= this.OnReportGridPostRenderRow;
            this.reportGrid.PostRenderRow += this.OnReportGridPostRenderRow;

            // The subscription covers later theme changes; the direct call applies the current
            // theme once now.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, receiveOnUIThread: false);
            SetTheme();
        }

        /// <summary>
        /// 主题变更通知接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            SetTheme();
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        private void SetTheme()
        {
            foreach (var ctrl in this.doubleBufferPanelX1.Controls)
            {
                var chk = ctrl as CheckBoxX;
                if (chk != null)
                {
                    // Detaching first means repeated theme changes never stack handlers on the
                    // same box.
                    chk.CheckedChanged -= CheckBox_CheckedChanged;
                    chk.CheckedChanged += CheckBox_CheckedChanged;
                    // The checked image depends on the active theme, so this must re-run whenever
                    // the theme changes.
                    chk.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.BLUE ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A fresh search starts at page 1 with the pager's page size, which the last response
            // may have overwritten.
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(1, pageSize);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        private void OnCheckedChange(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 查询列表-分页事件
        /// </summary>
        /// <param name="obj"></param>
        private void OnQueryPageChangeWithObject(object obj)
        {
            // The pager has already moved CurrentPage when it raises this event, so its value is
            // the page to fetch.
            int currentPage = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(currentPage, pageSize);
        }

        /// <summary>
        /// 查询功能
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            var panel = this.reportGrid.PrimaryGrid;
            try
            {
                var startTime = this.dateRange.Start.ToString("yyyy-MM-dd");
                var endTime = this.dateRange.End.ToString("yyyy-MM-dd");
                var storeId = ctvStore.GetComboxCheckList();
                var levelId = cbxLevel.SelectedValue as string;
                var tradeNo = this.txtTradeno.Text;
                var keyword = this.txtKeyword.Text;
                var productNo = this.txtBarcode.Text;
                var subNo = this.txtSub.Text;

                // The values match the Tag set on each radio button: -1 for all, 1 for sale, 2 for
                // refund; cbxAll starts checked, so an untouched form queries with -1.
                int saleType = -1;
                if (cbxAll.Checked)
                {
                    saleType = -1;
                }
                else if (cbxSale.Checked)
                {
                    saleType = 1;
                }
                else if (cbxRefund.Checked)
                {
                    saleType = 2;
                }

                // A query already in flight makes this call return without doing anything. The
                // flag is set before the background task starts and cleared inside it.
                if (this.isSearch)
                {
                    return;
                }

                //主要是等级和订单搜索，必须是一年之内
                if (!string.IsNullOrWhiteSpace(levelId) || !string.IsNullOrWhiteSpace(tradeNo) || !string.IsNullOrWhiteSpace(productNo) || !string.IsNullOrWhiteSpace(subNo) || saleType > -1 || !string.IsNullOrWhiteSpace(keyword))
                {
                    // Any narrowing filter, including a sale type other than all, allows a span of
                    // up to one year; the comparison is strict, so an end exactly one year after
                    // the start passes and one day later is refused.
                    if (dateRange.End > dateRange.Start.AddYears(1))
                    {
                        this.isSearch = false;
                        this.ShowToastNotify(this, "查询条件不能大于一年");
                        return;
                    }
                }
                else
                {
                    //根据选择日期只能查3个月之内的记录
                    if (dateRange.End > dateRange.Start.AddMonths(3))
                    {
                        // With no filter the end may be at most three months after the start: a
                        // start on the 10th with an end on the 10th three months later is
                        // accepted, and the 11th is refused.
                        this.isSearch = false;
                        this.ShowToastNotify(this, "查询时间跨度不能大于3个月");
                        return;
                    }
                }

                // Set on the UI thread before the task starts so any later call sees it; the task
                // clears it in its finally block as soon as the remote call returns or throws,
                // before the continuation has bound the results.
                this.isSearch = true;
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    try
                    {
                        // The tuple carries the success flag in Item1, the code and message shown
                        // on failure in Item2 and Item3, and the page data in Item4.
                        return MemberUtils.Instance.PointProductInfo(storeId, levelId, keyword, productNo, subNo, tradeNo, saleType, startTime, endTime, pageNum, pageSize);
                    }
                    finally
                    {
                        this.isSearch = false;
                    }

                }).ContinueWith(res =>
                {
                    // The querying toast is closed first, whatever the outcome.
                    this.CloseToastNotify(this);
                    // A fault in the task is logged, the grid is cleared and the user sees an alert.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询商品积分明细列表异常");
                        // The view may have been closed while the request ran; the continuation
                        // runs off the UI thread, so it stops here instead of marshalling into a
                        // disposed control or one without a window handle.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Clearing the grid keeps rows from an earlier query from showing
                            // beside the error.
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询商品积分明细列表异常");
                        });
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<MemberPeopleAmountDetail> data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            if (data.ListData != null)
                            {
                                // Each numeric string is reparsed by GetDecimal and rewritten with
                                // N2, so a value such as 1234.5 shows as 1,234.50 under a culture
                                // that groups with commas; the grid columns bind to these strings
                                // as they are.
                                data.ListData.ForEach(x =>
                                {
                                    x.SalePrice = string.Format("{0:N2}", x.SalePrice.GetDecimal());
                                    x.DiscountPrice = string.Format("{0:N2}", x.DiscountPrice.GetDecimal());
                                    x.Quantity = string.Format("{0:N2}", x.Quantity.GetDecimal());
                                    x.ReceivableAmount = string.Format("{0:N2}", x.ReceivableAmount.GetDecimal());
                                    x.TotalReceivableAmount = string.Format("{0:N2}", x.TotalReceivableAmount.GetDecimal());
                                    x.ProductPoint = string.Format("{0:N2}", x.ProductPoint.GetDecimal());
                                    x.AddPoint = string.Format("{0:N2}", x.AddPoint.GetDecimal());
                                });
                            }
                            // Page count, page number, total and page size all come from the
                            // response, so the next page request uses the server's figures.
                            panel.DataSource = data.ListData;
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
                            // The server's code is shown in angle brackets, followed by its
                            // message.
                            DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        });
                    }
                });

            }
            catch (Exception e)
            {
                // Only failures raised before the task starts land here, such as while reading the
                // filters; errors in the remote call surface through IsFaulted in the
                // continuation. Resetting the flag keeps later searches from being blocked.
                this.isSearch = false;
                panel.DataSource = null;
                LOGGER.Error(e, "查询商品积分明细列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品积分明细列表异常");
            }
        }

        /// <summary>
        /// 日期时间变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }

        /// <summary>
        /// 文本框回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through untouched; only Enter starts a page-1 query.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// 触摸键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (txt != null)
            {
                // An already open keyboard window is found by form name and reused, so a second
                // click does not create another one.
                var fullKeyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardForm == null)
                {
                    fullKeyboardForm = new FullKeyboardInputForm();
                }
                // A click while the keyboard is showing acts as a toggle and closes it instead of
                // reopening it.
                if (fullKeyboardForm.VisibleStatus)
                {
                    fullKeyboardForm.CloseFullKeyboard();
                    return;
                }
                // The callback writes the typed text back into the box whose button was clicked.
                Action<string> ac = (args) => txt.Text = args;
                fullKeyboardForm.ShowFullKeyboard(this, txt, ac, txt.Text);
            }
        }

        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                // The dotted separator runs from the left of the first visible cell to the right
                // of the last, drawn below the last cell's content plus any post-detail row
                // height; the grid's own lines are turned off in the designer.
                Rectangle rect1 = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle rect2 = gridRow.LastVisibleCell.ContentBounds;
                var pen = new Pen(System.Drawing.Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new System.Drawing.Point(rect1.Left, rect2.Bottom + gridRow.EffectivePostDetailRowHeight), new System.Drawing.Point(rect2.Right, rect2.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is made for each rendered row and disposed right after that row is
                // drawn.
                pen.Dispose();
            }
        }
    }
}
