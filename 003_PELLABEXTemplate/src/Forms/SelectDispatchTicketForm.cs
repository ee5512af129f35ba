/*
 * Lets the user pick one existing stock ticket to reference. Each of the two ticket kinds has its
 * own grid on a tab control whose tabs are hidden, so the chkDD/chkV radio pair decides which tab
 * is shown and which query runs. RefreshUi stores the ticket type and starts the first search. The
 * search button, the Enter key, the type radios and both pagers all lead to DoQuery (reportGrid,
 * pagerControl1) or DoQuery2 (reportGrid2, pagerControl2); these fetch on a background task and
 * write results back through UIControlSafeInvoke. A double-clicked row or the confirm button hands
 * its data item to RefrenceTicket, which checks through StockUtils that the ticket is not already
 * referenced, raises OnAcceptButtonClick with it and closes the form and its owner.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Stock;


namespace PELLABEX.Template.Forms
{
    public partial class SelectDispatchTicketForm : BaseForm
    {
        /// <summary>
        /// Set only by RefreshUi. It decides whether the type radios are hidden and which dispatch
        /// type string DoQuery sends: PU when it is DD, PR otherwise.
        /// </summary>
        private QuoteTicketTypeEnum _ticketType;

        public SelectDispatchTicketForm()
        {
            InitializeComponent();
            // The designer wires only touchButtonX1 and the two radios, so the search, close,
            // paging, double-click and keyboard handlers are attached here after
            // InitializeComponent has created the controls.
            this.btnQuery.TouchClick += new TouchButtonX.EventHandler(this.OnQueryTouchClick);
            this.newTopControl1.CloseClick += new EventHandler(this.OnTopCloseClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            this.pagerControl2.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject2);
            this.reportGrid.CellDoubleClick += new EventHandler<GridCellDoubleClickEventArgs>(this.ReportGrid_CellDoubleClick);
            this.reportGrid2.CellDoubleClick += new EventHandler<GridCellDoubleClickEventArgs>(this.ReportGrid_CellDoubleClick);
            // Removing before adding keeps exactly one subscription per grid. Removing a handler
            // that was never attached does nothing in C#, so the first run is unaffected.
            this.reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid2.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid2.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);

            txtTicketNo.CommandKeyDown += new KeyEventHandler(this.OnTxtValueCommandKeyDown);
            txtTicketNo.ButtonCustomClick += new EventHandler(OnTxtKeyBoardClick);
        }

        #region 事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the global message subscription and the skin lookups while the form is hosted
            // in the designer, where Global and SkinConfig are not meant to be used.
            if (DesignMode)
            {
                return;
            }
            // Runs RenderingBackColor each time a THEME_CHANGE message arrives, so the colours
            // follow the current Global.Instance.Theme without reopening the form.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            RenderingBackColor();
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        private void RenderingBackColor()
        {
            touchButtonX1.BackColor1 = touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "vip_btn_search_color");
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "top_back_color");
            btnQuery.ForeColor = touchButtonX1.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "font_white_color");
            // Each button gets both its own BackColor1/2 and its Style colours from the same skin
            // keys, matching the designer, which gives both the same value.
            btnQuery.BackColor1 = touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "btn_accept_color");
            btnQuery.BackColor2 = touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "btn_accept_color2");
            btnQuery.Style.BackColor1.Color = touchButtonX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "btn_accept_color");
            btnQuery.Style.BackColor2.Color = touchButtonX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "btn_accept_color2");
            btnQuery.Style.BorderColor.Color = touchButtonX1.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchXtraFrm, "btn_accept_color");
        }


        #endregion

        #region 方法

        /// <summary>
        /// Must be called after construction to load data; nothing else starts the first query. For
        /// DD the first tab's radio is forced on and both radios are hidden, so only the reportGrid
        /// and DoQuery path stays reachable.
        /// </summary>
        public void RefreshUi(QuoteTicketTypeEnum ticketType)
        {
            _ticketType = ticketType;
            if (_ticketType == QuoteTicketTypeEnum.DD)
            {
                chkDD.Checked = true;
                chkDD.Visible = false;
                chkV.Visible = false;
            }
            else
            {
                chkDD.Visible = true;
                chkV.Visible = true;
            }
            GridPanel panel = reportGrid.PrimaryGrid;
            // Shows the amount column on the first grid only when WorkerPriceAuth grants this
            // price permission to the current worker; otherwise the column is hidden.
            if (Global.Instance.WorkerPriceAuth("postprice", "select", "price"))
            {
                panel.Columns["totalAmount"].Visible = true;
            }
            else
            {
                panel.Columns["totalAmount"].Visible = false;
            }
            // Starts the search at page 1 with the current filter and selected type.
            OnQueryTouchClick(this, null);
        }

        private void ReportGrid_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // DataItem is the object bound to the clicked row. RefrenceTicket picks its branch by
            // that object's runtime type, so one handler serves both grids.
            RefrenceTicket(e.GridCell.GridRow.DataItem);
        }


        private void RefrenceTicket(object dataItem)
        {
            // The referenced-status check below is a server call, so the form refuses to continue
            // while offline instead of accepting an unchecked ticket.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            if (dataItem is DispatchTicketLists)//店间直调单
            {
                DispatchTicketLists ticketLists = dataItem as DispatchTicketLists;
                //校验单据是否被引用
                string str = ticketLists.No;
                // The lookup passes this ticket's No and (int)RefStatus.Initialize. Only the
                // success flag Item1, the error code and message in Item2/Item3, and
                // Item4.TotalCount are read.
                Tuple<bool, int, string, BasePagerResponseData<DispatchReceiveTicketLists>> refStatus =
                    StockUtils.Instance.DispatchReceiveTicketLists(
                   null, -1, null, null, str, 1,
                   1, (int)RefStatus.Initialize, -1, null, null);
                if (refStatus.Item1)
                {
                    // Any match at all means the ticket is already referenced. The form stays open
                    // so another row can be chosen.
                    if (refStatus.Item4.TotalCount > 0)
                    {
                        //单据已经被引用
                        DialogForm.ShowAlert(this, "操作提示", "单据已被引用", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    // A failed lookup is reported as code and message, for example code 500 with
                    // message "timeout" shows "<500>timeout" after the fixed prefix.
                    DialogForm.ShowAlert(this, "操作提示", string.Format("引用单据校验错误:<{0}>{1}", refStatus.Item2, refStatus.Item3),
                        MessageBoxButtons.OK);
                    return;
                }

                // The selected list object travels to the accept handler inside
                // TransparentEventArgs. CloseForm then also closes the Owner form.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Query, null, ticketLists));
                CloseForm();
            }
            else if (dataItem is DispatchVarianceLists) //差异单
            {
                // Same check for a variance ticket, but against DispatchTicketLists and scoped to
                // the logged-in store through Authc.StoreId.
                DispatchVarianceLists Lists = dataItem as DispatchVarianceLists;
                //校验单据是否被引用
                string str = Lists.No;
                Tuple<bool, int, string, BasePagerResponseData<DispatchTicketLists>> refStatus1 =
                    StockUtils.Instance.DispatchTicketLists(
                   null, Global.Instance.Authc.StoreId, "-1", null, null, str, 1,
                   1, (int)RefStatus.Initialize, -1, null, null);
                if (refStatus1.Item1)
                {
                    if (refStatus1.Item4.TotalCount > 0)
                    {
                        //单据已经被引用
                        DialogForm.ShowAlert(this, "操作提示", "单据已被引用", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("引用单据校验错误:<{0}>{1}", refStatus1.Item2, refStatus1.Item3),
                        MessageBoxButtons.OK);
                    return;
                }

                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Query, null, Lists));
                CloseForm();
            }
        }

        /// <summary>
        /// Page number and size come from pagerControl2; which query runs still follows chkDD.
        /// </summary>
        private void OnQueryPageChangeWithObject2(object obj)
        {
            int pageNum = pagerControl2.CurrentPage;
            int pageSize = pagerControl2.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(pageNum, pageSize);
            }
            else
            {
                DoQuery2(pageNum, pageSize);
            }
        }

        /// <summary>
        /// Page number and size come from pagerControl1; which query runs follows chkDD.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = pagerControl1.CurrentPage;
            int pageSize = pagerControl1.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(pageNum, pageSize);
            }
            else
            {
                DoQuery2(pageNum, pageSize);
            }
        }

        /// <summary>
        /// A new search always restarts at page 1, using pagerControl1's page size. The designer
        /// sets both pagers to 15 rows.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // 重置页码
            int pageSize = pagerControl1.RowsPerPage;
            if (chkDD.Checked)
            {
                DoQuery(1, pageSize);
            }
            else
            {
                DoQuery2(1, pageSize);
            }
        }

        /// <summary>
        /// The designer sets GridLines to None on both grids, so this dotted line drawn under each
        /// rendered row acts as the row separator.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row == null)
            {
                return;
            }
            // The line runs from the left edge of the first visible cell to the right edge of the
            // last one. It sits below the row by EffectivePostDetailRowHeight; for example, a
            // bottom of 100 with a height of 0 draws it at y = 100.
            Rectangle cellBounds = row.FirstVisibleCell.ContentBounds;
            Rectangle rowBounds = row.LastVisibleCell.ContentBounds;

            // A new pen is made for each row and disposed right after drawing, so no GDI pen
            // outlives the paint pass.
            Pen p = new Pen(Color.DarkGray);
            p.DashStyle = DashStyle.Dot;
            e.Graphics.DrawLine(p, new Point(cellBounds.Left, rowBounds.Bottom + row.EffectivePostDetailRowHeight),
                                    new Point(rowBounds.Right, rowBounds.Bottom + row.EffectivePostDetailRowHeight));
            p.Dispose();
        }

        /// <summary>
        /// Fills reportGrid and pagerControl1 with one page of dispatch tickets. The call runs on a
        /// background task, and every control update goes back through UIControlSafeInvoke.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            GridPanel panel = reportGrid.PrimaryGrid;
            try
            {
                // Read on the UI thread before the task starts, so the background work never
                // touches the text box.
                string ticketNo = txtTicketNo.Text.Trim();
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    string type = DispatchTypeEnum.PR.Name();
                    if (_ticketType == QuoteTicketTypeEnum.DD)
                    {
                        type = DispatchTypeEnum.PU.Name();
                    }
                    return StockUtils.Instance.RefDispatchTicketLists(Global.Instance.Store.Id, null, type, null,
                        ticketNo,
                        null, pageNum, pageSize, 1, 10, null, null);
                })
                .ContinueWith(res =>
                {
                    // A faulted task is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询待收货发货单列表异常");
                        // The form may have been closed while the request ran; invoking onto a
                        // disposed control or one without a handle would throw, so the update is
                        // dropped.
                        if (!IsDisposed && IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询待收货发货单列表异常", MessageBoxButtons.OK);
                            });
                        }
                        return;
                    }
                    // Reading Result is safe here because the faulted case has already returned.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<DispatchTicketLists> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {

                            // The pager takes its totals and page number from the server's reply,
                            // not from the requested values. For example, 32 records with a page
                            // size of 15 gives the server's PageCount of 3.
                            panel.DataSource = data.ListData;
                            pagerControl1.TotalPage = data.PageCount;
                            pagerControl1.CurrentPage = data.PageNumber;
                            pagerControl1.RecordCount = data.TotalCount;
                            pagerControl1.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示",
                                string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions raised while starting the task land here. Failures inside the
                // task reach the IsFaulted branch of the continuation instead.
                panel.DataSource = null;
                LOGGER.Error(ex, "查询待收货发货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询待收货发货单列表异常", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fills reportGrid2 and pagerControl2 with one page of variance tickets, following the
        /// same background-task and safe-invoke pattern as DoQuery.
        /// </summary>
        private void DoQuery2(int pageNum, int pageSize)
        {
            GridPanel panel = reportGrid2.PrimaryGrid;
            try
            {
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "查询中");
                    // Filter arguments are fixed: transfer stock type, short settlement and the
                    // "short" key. Only the page number and size vary between calls.
                    return StockUtils.Instance.DispatchVarianceLists(StockTypeEnum.Transfer.GetHashCode(),
                    StockSettlementType.Short.GetHashCode(), "short", null, null,
                    pageNum, pageSize, 10, null, null);
                })
                .ContinueWith(res =>
                {
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询待发货配送差异单列表异常");
                        if (!IsDisposed && IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                panel.DataSource = null;
                                DialogForm.ShowAlert(this, "操作提示", "查询待发货配送差异单列表异常", MessageBoxButtons.OK);
                            });
                        }
                        return;
                    }
                    var response = res.Result;
                    if (response.Item1)
                    {
                        BasePagerResponseData<DispatchVarianceLists> data = response.Item4;
                        ShowToastNotify(this, "查询成功");
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {

                            panel.DataSource = data.ListData;
                            pagerControl2.TotalPage = data.PageCount;
                            pagerControl2.CurrentPage = data.PageNumber;
                            pagerControl2.RecordCount = data.TotalCount;
                            pagerControl2.RowsPerPage = data.PageSize;
                        });
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            panel.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示",
                                string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                panel.DataSource = null;
                LOGGER.Error(ex, "查询待发货要货单列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询待发货配送差异单列表异常", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 公共事件

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the Owner first, when there is one, and then this form. The close button and a
        /// successful reference both leave through here.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the ticket number box runs the same page-1 search as the search button;
            // OnQueryTouchClick reads neither sender nor args.
            if (e.KeyCode == Keys.Enter)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX textBoxX = sender as TextBoxX;
            if (textBoxX != null)
            {
                // Reuses the single FullKeyboardInputForm found by name in Application.OpenForms
                // and creates one only when none is open. The button toggles it: a visible
                // keyboard is closed, otherwise it opens and the callback writes the typed text
                // back into the box.
                var pp = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (pp == null)
                {
                    pp = new FullKeyboardInputForm();
                }
                if (pp.VisibleStatus)
                {
                    pp.CloseFullKeyboard();
                }
                else
                {
                    Action<string> action = (args) =>
                    {
                        textBoxX.Text = args;
                    };
                    pp.ShowFullKeyboard(this, textBoxX, action, textBoxX.Text);
                }
            }
        }

        /// <summary>
        /// Both radios share this handler, so any change switches the tab and reruns the search
        /// from page 1.
        /// </summary>
        private void OnTypeCheckedChanged(object sender, EventArgs e)
        {
            RefreshTypeDisplay();
        }

        private void RefreshTypeDisplay()
        {
            // Tab 0 holds reportGrid and tab 1 holds reportGrid2, in the order the designer adds
            // superTabItem1 and superTabItem2.
            if (chkDD.Checked)
            {
                superTabControl1.SelectedTabIndex = 0;
            }
            else
            {
                superTabControl1.SelectedTabIndex = 1;
            }
            OnQueryTouchClick(this, null);
        }

        private void touchButtonX1_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Takes the active row of the grid that matches the selected type. When that grid has
            // no active row, a toast asks the user to choose a ticket instead.
            if(chkDD.Checked && reportGrid.ActiveRow!=null) //店间直调
            {
                RefrenceTicket((reportGrid.ActiveRow as GridRow).DataItem);
            }
            else if(!chkDD.Checked && reportGrid2.ActiveRow != null) //配送差异单
            {
                RefrenceTicket((reportGrid2.ActiveRow as GridRow).DataItem);
            }
            else
            {
                this.ShowToastNotify(this, "请选择要引入的单据");
            }
            
        }
        #endregion
    }
}
