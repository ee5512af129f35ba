/*
 * Lists the current store's online payment log records from the local database and lets the
 * operator settle one that is still marked Doing by asking PrivilinApi for its payment status
 * again. The caller builds the form with the control or form that should get focus back, then
 * calls BindUi with the business type, the expected amount and the refund flag. BindUi saves these
 * in fields and runs the query. The query reads the fields and fills the grid, and the row render
 * step writes the red action text on rows that can be settled. A cell click or F2 sends that row
 * to DoCheck, which may call ValidSalseOrderPayQuote and then PayReQuery. When PayReQuery returns
 * a response, DoCheck raises the accept event with it and closes the form; OnFormClosing cancels
 * the close, so the form is only hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Privilin;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 在线支付核销操作表单
    /// </summary>
    public partial class PrivilinPayCheckForm<T> : BaseForm where T : class

    {
        /// <summary>
        /// 在线支付业务类型
        /// </summary>
        private OnLinePayBusTypeEnum _busType;
        /// <summary>
        /// Expected amount for the settlement, set by BindUi; DoCheck requires the selected
        /// record's PayAmount to equal it exactly unless _isRefund is set.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// When true, DoCheck skips the amount comparison, so a record of any amount can be
        /// settled.
        /// </summary>
        private bool _isRefund;
        private bool _isOpera;
        /// <summary>
        /// 在线支付平台对应的EPOS支付方式类型
        /// </summary>
        private string _payType = string.Empty;
        /// <summary>
        /// Trade number passed to BindUi; it is stored here, and the query filters by the keyword
        /// box instead.
        /// </summary>
        private string _tradeNo = string.Empty;
        /// <summary>
        /// The caller given to the constructor; on Escape it is focused if it is a BaseControl, or
        /// activated if it is a BaseForm, before the form closes.
        /// </summary>
        private object _baseForm;
        /// <summary>
        /// The designer builds the controls first, so newTopControl1 exists before its title and
        /// close handler are set here.
        /// </summary>
        public PrivilinPayCheckForm(object baseForm)
        {
            InitializeComponent();
            _baseForm = baseForm;
            newTopControl1.Title = "客易捷扫码支付核销";
            newTopControl1.CloseClick += OnTopCloseClick;

        }
        /// <summary>
        /// Skipped in the designer so that theme lookups and event wiring run only at runtime; the
        /// theme colours are applied here, after the designer defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            RenderingBackColor();
            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;
            txtKeyword.CommandKeyDown += OnTxtValueCommandKeyDown;
            // Each grid handler is removed before it is added, so if OnLoad runs again the grid
            // still holds only one subscription per handler and rows are not settled twice per
            // click.
            reportGrid1.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid1.PostRenderRow += OnReportGridPostRenderRow;
            reportGrid1.CellClick -= OnOrderGridCellClick;
            reportGrid1.CellClick += OnOrderGridCellClick;
        }

        /// <summary>
        /// Stores the settlement context before querying, because OnQueryTouchClick reads _busType
        /// and _payType and DoCheck later reads _amount and _isRefund; a call with a new context
        /// therefore refreshes the grid for it.
        /// </summary>
        public void BindUi(OnLinePayBusTypeEnum busType, decimal amount, string payType, bool isRefund = false, string tradeNo = "")
        {
            LOGGER.Info("进入核销");
            _payType = payType;
            _busType = busType;
            _amount = amount;
            _isRefund = isRefund;
            _tradeNo = tradeNo;
            OnQueryTouchClick(this, null);
        }

        /// <summary>
        /// Runs after each row is painted: it draws a dotted separator under the row and writes the
        /// action text into the operate cell, which has no data property of its own.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {


            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                // The line spans from the left edge of the first visible cell to the right edge of
                // the last one, and sits below any post-detail area by adding
                // EffectivePostDetailRowHeight to the bottom.
                Rectangle first = row.FirstVisibleCell.ContentBounds;
                Rectangle last = row.LastVisibleCell.ContentBounds;
                // A new pen is made and disposed for every row paint, so no GDI handle is held
                // between paints.
                Pen linePen = new Pen(Color.DarkGray);
                linePen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(linePen, new Point(first.Left, last.Bottom + row.EffectivePostDetailRowHeight), new Point(last.Right, last.Bottom + row.EffectivePostDetailRowHeight));
                linePen.Dispose();
            }

            string payStatus = StringUtils.GetString(row["payStatus"].Value);

            // The operate cell gets its red text only for records whose quote status is Doing and
            // whose pay status is not Failed; the click and F2 paths require this text to be
            // non-blank, so it is what makes a row actionable.
            if (StringUtils.GetString(row["quoteStatus"].Value).Names(OnlinePayQuoteStatusEnum.Doing))
            {
                if (!payStatus.Names(OnLinePayPayStatusEnum.Failed))
                {
                    row["operate"].Value = @"核销";
                    // The text colour is set for all four cell states so that the text stays red
                    // when the row is hovered or selected.
                    row["operate"].CellStyles.Default.TextColor = Color.Red;
                    row["operate"].CellStyles.Selected.TextColor = Color.Red;
                    row["operate"].CellStyles.SelectedMouseOver.TextColor = Color.Red;
                    row["operate"].CellStyles.MouseOver.TextColor = Color.Red;
                }
            }



        }

        /// <summary>
        /// Only clicks on the operate column count; the row must still be Doing, must not be
        /// UnKnown and must show action text before its bound OnLinePayLog is passed to DoCheck.
        /// </summary>
        private void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {

            if (e.GridCell.GridColumn.Name == "operate")
            {
                GridRow row = e.GridCell.GridRow;
                string payStatus = StringUtils.GetString(row["payStatus"].Value);
                string quoteStatus = StringUtils.GetString(row["quoteStatus"].Value);
                string operStatusText = StringUtils.GetString(row["operate"].Value);
                if (quoteStatus.Names(OnlinePayQuoteStatusEnum.Doing))
                {
                    if (!payStatus.Names(OnLinePayPayStatusEnum.UnKnown) && !string.IsNullOrWhiteSpace(operStatusText))
                    {
                        // The grid is bound to OnLinePayLogExt items, and this cast to
                        // OnLinePayLog succeeds for them only if OnLinePayLogExt derives from it;
                        // otherwise payLog is null and nothing happens.
                        OnLinePayLog payLog = row.DataItem as OnLinePayLog;
                        if (payLog != null)
                        {
                            DoCheck(payLog, row);
                        }
                    }
                }

            }





        }

        /// <summary>
        /// Runs the checks in a fixed order: pay status, then amount, then for a successful sales
        /// order payment whether an order pay row already uses it. Only after all three does it
        /// re-query the payment. A non-null query result raises the accept event and closes; any
        /// exception is shown, logged and reported, and the form stays open.
        /// </summary>
        private void DoCheck(OnLinePayLog payLog, GridRow row)
        {
            try
            {
                if (payLog.PayStatus == OnLinePayPayStatusEnum.UnKnown)
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销失败！该笔支付没有成功！");
                    return;
                }
                // Example: with _amount 25.00 a record of 25.00 passes, because decimal equality
                // ignores scale, while a record of 24.50 shows both amounts in an alert and stops
                // here.
                if (payLog.PayAmount != _amount && !_isRefund)
                {
                    DialogForm.ShowAlert(this, "操作提示", string.Format("核销失败！金额不一致！待核销金额为{0}元，选择的记录金额为{1}元", _amount, payLog.PayAmount));
                    return;

                }
                bool isDo = true;
                // Only successful, still-Doing records of the sales order pay business type are
                // checked against existing order pay rows; every other record goes straight to the
                // re-query with isDo still true.
                if (payLog.PayStatus == OnLinePayPayStatusEnum.Success && payLog.QuoteStatus == OnlinePayQuoteStatusEnum.Doing && payLog.BusType == OnLinePayBusTypeEnum.SalseOrderPay)
                {
                    isDo = ValidSalseOrderPayQuote(payLog);
                }
                // False means an order pay row already uses this payment. ValidSalseOrderPayQuote
                // has already marked the log Completed, so the operator is told to search again.
                if (!isDo)
                {
                    DialogForm.ShowAlert(this,"操作提示", "支付单的使用状态有更新，请重新查询搜索");
                    return;
                }
                LOGGER.Info("订单[{0}]开始核销", payLog.TradeNo);
                ShowToastNotify(this, "开始核销", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue);
                ResponseBase<T> result = null;
                // Failed records are always re-queried; Success records are re-queried only when
                // PayTypeNo is "3" or "4". Any other combination leaves result null, so the method
                // returns with the form still open and only the start toast shown.
                switch (payLog.PayStatus)
                {
                    case OnLinePayPayStatusEnum.Failed:
                        result = PayReQuery(payLog);
                        break;
                    case OnLinePayPayStatusEnum.Success:
                        if (payLog.PayTypeNo == "3" || payLog.PayTypeNo == "4")
                        {
                            result = PayReQuery(payLog);
                        }
                        break;
                }
                if (result != null)
                {
                    LOGGER.Info("订单[{0}]核销成功", payLog.TradeNo);
                    // The query response travels to the listener in the TransparentEventArgs with
                    // the Refresh action and "success", and CloseForm then hides this form and
                    // closes its Owner.
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Refresh, "success", result));
                    CloseForm();
                }


            }
            catch (Exception ex)
            {
                ShowToastNotify(this, "核销异常," + ex.Message, eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue);
                LOGGER.Error(ex, string.Format("订单[{0}]核销异常,{1}", payLog.TradeNo, ex.Message));
                PELLABEX.Common.Global.Instance.BugReport(ex, "核销异常");
            }
        }

        /// <summary>
        /// Asks PrivilinApi for the status of the payment by its PayNo. A response whose status
        /// casts to 200 is returned. Any other status shows a failure alert and returns null, while
        /// a null response returns null with no alert.
        /// </summary>
        private ResponseBase<T> PayReQuery(OnLinePayLog payLog)
        {
            var result = PrivilinApi.GetInstance().OrderQueryStatus<T>(payLog.PayNo);
            if (result != null)
            {
                if ((int)result.status == 200)
                {
                    return result;
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销失败！未查询到支付成功结果！");
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks for an order pay row with the log's trade number, pay type number and voucher
        /// number. If one exists, the log is updated to Completed with that row's TradeNo and PayNo
        /// and the method returns false. It returns true only when no row matches.
        /// </summary>
        private bool ValidSalseOrderPayQuote(OnLinePayLog payLog)
        {
            bool r = false;
            OrderPay reOrderPay = null;
            // The connection is disposed right after the lookup; the status update on a match runs
            // outside this using block through OnLinePayLogUtils.
            using (var db = PELLABEX.Common.Global.Instance.OpenDataBase)
            {
                reOrderPay = db.FirstOrDefault<OrderPay>("where tradeNo = @0 and no = @1 and voucherNo = @2", payLog.TradeNo, payLog.PayTypeNo, payLog.VoucheNo);
            }
            if (reOrderPay != null)
            {
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(payLog.PayNo, payLog.VoucheNo, OnlinePayQuoteStatusEnum.Completed, reOrderPay.TradeNo, reOrderPay.PayNo);
            }
            else
            {
                r = true;
            }
            return r;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {

            // The owner is closed before this form so that both go away together when a settlement
            // succeeds or the operator presses Escape.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Tracks failure so that the finally block can show either the error or the success
            // toast, and a toast appears whether or not the query throws.
            bool isError = false;
            try
            {
                List<object> args = new List<object>();
                // The left join adds existsOrderFlag, which is the matching order's tradeNo or an
                // empty string when no pos_order row shares the log's trade number. The store id
                // is always parameter @0.
                StringBuilder strSql = new StringBuilder("select IFNULL(o.tradeNo,'') existsOrderFlag,log.* from pos_online_pay_log log left join pos_order o on o.tradeno=log.tradeNo where log.storeId = @0 and payChannel='13' ");
                args.Add(Global.Instance.Store.Id);
                string keyValue = txtKeyword.Text.Trim();
                // A blank keyword adds no filter. Otherwise it becomes parameter @1 wrapped as
                // %keyword%, so typing 1234 matches any trade number containing 1234; the argument
                // order must match the @0/@1 numbering.
                if (!string.IsNullOrEmpty(keyValue))
                {
                    strSql.Append(" and log.tradeNo like @1");
                    args.Add("%" + keyValue + "%");
                }

                // The business type goes into the SQL as its integer value rather than as a
                // parameter, quoted as a string literal.
                strSql.Append(string.Format(@" and log.busType = '{0}' ", (int)_busType));
                // Any non-blank _payType limits the results to pay type numbers '3' and '4'; the
                // value itself is not compared.
                if (!string.IsNullOrWhiteSpace(_payType))
                {
                    strSql.Append(" and log.payTypeNo in ('3','4') ");
                }

                // Newest records come first, and at most 2000 rows are fetched (offset 0, count
                // 2000).
                strSql.Append(" order by log.createDate desc limit 0,2000");
                List<OnLinePayLogExt> result = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    result = db.Fetch<OnLinePayLogExt>(strSql.ToString(), args.ToArray());
                }
                // Replacing the data source rebuilds the rows, and the operate text is written
                // again as they render. If the query throws, the previous rows stay in the grid.
                reportGrid1.PrimaryGrid.DataSource = result;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询异常");
                isError = true;
            }
            finally
            {
                if (isError)
                {
                    ShowToastNotify(this, "查询异常", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue);
                }
                else
                {
                    ShowToastNotify(this, "查询成功", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue);
                }
            }


        }

        /// <summary>
        /// Cancels every close and hides the form instead, so Close() in CloseForm only hides it
        /// and the instance can be shown again without being rebuilt.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Return in the keyword box runs the search with the current text.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }

        /// <summary>
        /// Every command key is handled by DoCmdKey first and then passed to the base handler, so
        /// the normal key processing still runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Dispatches the keys listed in the tip label: Escape, Up, Down, Enter and F2. Before the
        /// switch it moves focus to the keyword box for any key, unless the active row's fifth cell
        /// (payStatus in the designer's column order) reports IsEditorCell.
        /// </summary>
        protected void DoCmdKey(Keys keyData)
        {
            var primaryGrid = reportGrid1.PrimaryGrid;

            GridContainer activeRow = primaryGrid.ActiveRow;
            if (activeRow is GridRow && ((activeRow as GridRow).Cells[4] as GridCell).IsEditorCell) { return; }
            this.ActiveControl = txtKeyword;

            txtKeyword.Focus();

            switch (keyData)
            {
                case Keys.Escape:
                    // Focus goes back to the caller before closing; a BaseControl caller is
                    // focused, otherwise a BaseForm caller is activated.
                    if (_baseForm != null)
                    {
                        BaseControl UI_control = _baseForm as BaseControl;
                        if (UI_control != null)
                        {
                            UI_control.Focus();
                        }
                        else
                        {
                            BaseForm UI_form = _baseForm as BaseForm;
                            if (UI_form != null)
                            {
                                UI_form.Activate();
                            }
                        }
                    }
                    CloseForm();
                    break;

                case Keys.Up:
                case Keys.Down:
                    // Row navigation is skipped before the window handle exists, because selecting
                    // and scrolling need a created control.
                    if (!IsHandleCreated)
                    {
                        break;
                    }
                    if (activeRow != null)
                    {
                        // The index moves by one and is clamped at both ends. Example: with three
                        // rows and row 2 active, Down checks 2+1 < 3, which is false, so row 2 is
                        // selected again.
                        var ai = activeRow.RowIndex;
                        if (keyData == Keys.Up && activeRow.RowIndex > 0)
                            ai--;
                        else if (keyData == Keys.Down && activeRow.RowIndex + 1 < primaryGrid.Rows.Count)
                            ai = ai + 1;
                        GridRow gridRow = reportGrid1.PrimaryGrid.Rows[ai] as GridRow;
                        primaryGrid.SetSelected(activeRow, false);
                        primaryGrid.SetSelected(gridRow, true);
                        gridRow.ScrollToBottom();
                        primaryGrid.SetActiveRow(gridRow);
                    }
                    else
                    {
                        // With no active row, either arrow selects and activates the first row, if
                        // there is one.
                        if (primaryGrid.Rows.Count > 0)
                        {
                            GridRow gridRow = primaryGrid.Rows.FirstOrDefault() as GridRow;
                            primaryGrid.SetSelected(gridRow, true);
                            primaryGrid.SetActiveRow(gridRow);
                        }
                    }
                    break;
                case Keys.Enter:
                    OnQueryTouchClick(null, null);
                    break;
                case Keys.F2:
                    // F2 uses the same checks as a click on the operate cell, taking the grid's
                    // active row as the target.
                    GridRow row = reportGrid1.ActiveRow as GridRow;
                    if (row == null)
                    {
                        break;
                    }
                    string payStatus = StringUtils.GetString(row["payStatus"].Value);
                    string quoteStatus = StringUtils.GetString(row["quoteStatus"].Value);
                    string operStatusText = StringUtils.GetString(row["operate"].Value);
                    if (quoteStatus.Names(OnlinePayQuoteStatusEnum.Doing))
                    {
                        if (!payStatus.Names(OnLinePayPayStatusEnum.UnKnown) && !string.IsNullOrWhiteSpace(operStatusText))
                        {
                            OnLinePayLogExt payLog = row.DataItem as OnLinePayLogExt;
                            if (payLog != null)
                            {
                                DoCheck(payLog, row);
                            }
                        }
                    }


                    break;
            }

        }
        /// <summary>
        /// 键盘按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Reuses the open FullKeyboardInputForm, found by name, or creates one. A second press
            // while it is visible hides it, and text typed on it is written back into the box
            // through the callback.
            TextBoxX textboxx = sender as TextBoxX;
            if (textboxx != null)
            {
                FullKeyboardInputForm fullKeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }
                if (fullKeyboard.VisibleStatus) //如果已经显示 则是在隐藏
                {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }
                Action<string> action = (args) =>
                {
                    textboxx.Text = args;
                };

                fullKeyboard.ShowFullKeyboard(this, textboxx, action, textboxx.Text);
            }
        }

        /// <summary>
        /// The title bar close button takes the same path as Escape, without moving focus back to
        /// the caller.
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

     
        /// <summary>
        /// Replaces the designer's fixed colours with colours that SkinConfig returns for the
        /// current Global.Instance.Theme. It runs from OnLoad after the designer setup, so any
        /// designer colour overwritten here has no effect at runtime.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "top_back_color");
            newTopControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "top_back_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelMain.Style.Border = eBorderType.None;
            panelTop.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelTop.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelTop.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelContent.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelContent.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelContent.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "back_color");
            panelContent.Style.Border = eBorderType.None;


            // The keyword box border is turned off, and every border colour uses the same
            // module_back_color as the box, so the edge blends into the background.
            txtKeyword.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            txtKeyword.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "module_back_color");
            txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtKeyword.Border.CornerDiameter = 4;

            btnQuery.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.MainForm, "btn_accept_color");
            reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "module_back_color");
            // The header line, the header line colour and the outer border pattern are all
            // cleared, which removes the solid lines set up in the designer.
            reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;
            // A zero width hides the row header column, so the row index shown through
            // ShowRowGridIndex takes no space.
            reportGrid1.PrimaryGrid.RowHeaderWidth = 0;

            // All four column header states share title_color with white 12-point text, so
            // hovering or selecting a header does not change how it looks.
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 12);

            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 12);

            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 12);

            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2
                = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 12);

            //列标题外的颜色设置
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;


            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;


            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color"); ;


            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.
                Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.
                Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "title_color");



            // Cells use module_back_color normally and grid_select_color when hovered or selected,
            // in place of the designer's white and light-blue cell backgrounds.
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme,
                    ThemeGroupEnum.MainForm, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 12);

            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 12);
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 12);
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 12);

            // Row backgrounds follow the same colour pair as the cells, so the area between cells
            // matches the cell colour in each state.
            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "module_back_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm, "module_back_color");

            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");

            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");

            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");
            reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 =
                SkinConfig.Instance.GetColor(
                    Global.Instance.Theme, ThemeGroupEnum.MainForm, "grid_select_color");


            btnQuery.Style.ForeColor.Color =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm,
                    "font_white_color");
            // The button gradient goes from btn_accept_color to btn_accept_color2, and the border
            // uses the first colour so it merges with the fill.
            btnQuery.BackColor1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm,
                    "btn_accept_color");
            btnQuery.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm,
                    "btn_accept_color2");
            btnQuery.Style.BorderColor.Color =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainForm,
                    "btn_accept_color");




        }


    }
}
