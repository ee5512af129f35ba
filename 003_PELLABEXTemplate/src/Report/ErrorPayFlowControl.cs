/*
 * Lists a store's online payment records with quoteStatus 0 and one of five payTypeNo codes,
 * within a chosen time range, and lets the user re-check the payment status of records still
 * pending or failed. OnLoad fills the cashier and business-type filters, wires every filter
 * control to DoQuery and runs it once. DoQuery builds an NPoco WHERE clause with numbered
 * parameters and binds the fetched OnLinePayLog rows to the grid. While each row paints,
 * OnReportGridPostRenderRow draws a separator and, for rows whose status is 初始 or 失败, writes a red
 * "查询" link into the Query column. Clicking that column calls OnLinePayLogUtils.ReQueryPayStatus
 * and reloads the list on success.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 异常支付流水记录列表
    /// </summary>
    public class ErrorPayFlowControl : AbstractTabItem
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region 外置属性
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ErrorPayFlowControl()
        {
            // Must run first, because it creates reportTopControl and reportGrid1, which the
            // following lines use.
            InitializeComponent();
            /*--------------------------------------------ToolBar*/
            this.reportTopControl.Title = "异常支付列表";
            /*-------------GirdReport----------*/
            this.reportGrid1.PostRenderRow -= new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            // Removing each handler before adding it leaves at most one subscription of that
            // handler on the grid.
            this.reportGrid1.PostRenderRow += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid1.CellClick -= new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnGridCellClick);
            this.reportGrid1.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.OnGridCellClick);
            //返回
            this.reportTopControl.BackToClick += new EventHandler(BackToTouchClick);
            //主题更改事件
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        #region 事件处理
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Same call as in OnLoad, so a theme switch after loading repaints the control, the
            // filter panel and the grid alike.
            RenderingBackColor(this, panelFilter, reportGrid1);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer this returns before any database access and before any handlers are
            // wired.
            if (this.DesignMode) return;
            //设置界面背景色
            RenderingBackColor(this, panelFilter, reportGrid1);
            //初始化收银员
            var cashierList = OrderUtils.GetAllCashier();
            if (cashierList != null)
            {
                // The placeholder goes into a copy, so the list object returned by GetAllCashier
                // does not receive the extra entry. The placeholder becomes item 0 and has a null
                // Id.
                cashierList = ObjectUtils.Copy<List<Worker>>(cashierList);
                Worker newWorker = new Worker();
                newWorker.Id = null;
                newWorker.Name = "请选择收银员";
                cashierList.Insert(0, newWorker);
            }
            // If GetAllCashier returned null, the combo is bound to null and no placeholder is
            // added.
            cbxWorker.DataSource = cashierList;
            cbxWorker.DisplayMember = "name";
            cbxWorker.ValueMember = "no";

            //初始化订单类型
            cbxBusType.DataSource = Enum.GetValues(typeof(OnLinePayBusTypeEnum)).Cast<OnLinePayBusTypeEnum>().Distinct().Select(b => b.Name()).ToArray();


            //绑定各下拉事件方法
            dpFinishDate.ValueChanged += OnDateValueChanged;
            // Handlers are attached only after both DataSource assignments, so filling the combos
            // cannot trigger queries through SelectedIndexChanged.
            btnQuery.TouchClick += OnQueryTouchClick;
            //绑定回车键事件
            cbxWorker.SelectedIndexChanged += OnSelectedIndexChanged;
            cbxBusType.SelectedIndexChanged += OnSelectedIndexChanged;
            // The custom button on each of the three text boxes toggles the on-screen keyboard for
            // that box.
            txtPayNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            txtVoucheNo.ButtonCustomClick += OnTxtKeyBoardClick;
            // Pressing Enter in any of the three boxes runs a query (see
            // OnTxtValueCommandKeyDown).
            txtPayNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtTradeNo.CommandKeyDown += OnTxtValueCommandKeyDown;
            txtVoucheNo.CommandKeyDown += OnTxtValueCommandKeyDown;

            //查询一次
            OnQueryTouchClick(this, null);
        }
        /// <summary>
        /// Single entry point shared by the button, the date picker, both combos and the Enter key.
        /// Those callers pass null for e, which is never read.
        /// </summary>
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            DoQuery();
        }
        /// <summary>
        /// Reads every filter control, appends one clause per non-empty filter and fetches the
        /// matching rows. The fetched rows, or null after any failure, become the grid's
        /// DataSource.
        /// </summary>
        private void DoQuery()
        {
            var grid = this.reportGrid1.PrimaryGrid;
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                List<object> args = new List<object>();

                //时间
                String payStartDate = this.dpFinishDate.Start.ToString("yyyy-MM-dd HH:mm:ss");
                String payEndDate = this.dpFinishDate.End.ToString("yyyy-MM-dd HH:mm:ss");

                // The placeholders @0, @1 and @2 match the next three Add calls by position, so
                // their order must not change. Both ends of the date range are inclusive.
                strBuilder.Append(" where storeId = @0 AND createDate >= @1 AND createDate <= @2 AND quoteStatus = 0 AND payTypeNo is not null AND payTypeNo in ('04','05','0405','09','30')");
                args.Add(Global.Instance.Store.Id);
                args.Add(payStartDate);
                args.Add(payEndDate);

                //交易流水号
                string tradeNo = txtTradeNo.Text;
                if (!string.IsNullOrEmpty(tradeNo))
                {
                    // The placeholder number is taken from args.Count before the value is added,
                    // so each optional filter gets the next free index. Example: with both trade
                    // and pay numbers filled, tradeNo is @3 and payNo is @4; with only payNo
                    // filled, it is @3. The % wrapping turns each filter into a contains-match.
                    strBuilder.Append(string.Format(" and tradeNo like @{0}", args.Count));
                    args.Add("%" + tradeNo + "%");
                }
                //支付单号
                string payNo = txtPayNo.Text.Trim();
                // Only payNo is trimmed; trade and voucher numbers are used exactly as typed.
                if (!string.IsNullOrEmpty(payNo))
                {
                    strBuilder.Append(string.Format(" and payNo like @{0}", args.Count));
                    args.Add("%" + payNo + "%");
                }


                //收银员
                string workerNo = cbxWorker.SelectedValue as string;
                // SelectedValue that is null, empty or not a string adds no cashier clause.
                if (!string.IsNullOrEmpty(workerNo))
                {
                    strBuilder.Append(string.Format(" and workerNo = @{0}", args.Count));
                    args.Add(workerNo);
                }

                //订单类型
                string selectText = cbxBusType.SelectedValue as string;
                int key = (int)Enum.Parse(typeof(OnLinePayBusTypeEnum), selectText);

                if (!string.IsNullOrEmpty(selectText))
                {
                    // The business type is written into the SQL as an integer rather than added to
                    // args, so args.Count does not advance here.
                    strBuilder.Append(string.Format(" and busType = {0}",key));
                }

                //凭证
                string voucheNo = txtVoucheNo.Text;
                if (!string.IsNullOrEmpty(voucheNo))
                {
                    strBuilder.Append(string.Format(" and voucheNo like @{0}", args.Count));
                    args.Add("%" + voucheNo + "%");
                }
                // Newest records come first.
                strBuilder.Append(" order by createDate desc");

                List<OnLinePayLog> backBalanceList = null;

                // The connection stays open only for the fetch and is disposed by the using block.
                using (Database database = Global.Instance.OpenDataBase)
                {
                    backBalanceList = database.Fetch<OnLinePayLog>(strBuilder.ToString(), args.ToArray());
                }
                // Binding replaces whatever rows the grid showed before.
                grid.DataSource = backBalanceList;

            }
            catch (Exception ex)
            {
                // Any exception thrown in the method, including one raised while reading the
                // filters, is logged. The grid is then cleared and a toast is shown instead of the
                // error propagating.
                LOGGER.Error(ex, "查询异常支付列表异常");
                grid.DataSource = null;
                ShowToastNotify(this, "查询失败");
            }
        }
        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // Changing the date range re-queries immediately.
            OnQueryTouchClick(sender, null);
        }
        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            OnQueryTouchClick(sender, null);
        }
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a query; other keys pass through.
            if (e.KeyCode == Keys.Return)
            {
                OnQueryTouchClick(sender, null);
            }
        }
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // If the sender is not a TextBox, nothing happens.
            TextBox txt = sender as TextBox;
            if (txt != null)
            {
                //打开输入数键盘
                FullKeyboardInputForm fullKeyboard = (FullKeyboardInputForm)System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"];
                // An already open keyboard form is found by its form name and reused; a new one is
                // created only if none is open.
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }
                // Acts as a toggle: a visible keyboard is closed, otherwise it opens.
                if (fullKeyboard.VisibleStatus)
                {
                    fullKeyboard.CloseFullKeyboard();
                }
                else
                {
                    // The callback writes the keyboard's result back into the same box that opened
                    // it, replacing its text.
                    Action<string> action = new Action<string>((args) =>
                    {
                        txt.Text = args;
                    });
                    fullKeyboard.ShowFullKeyboard(this, txt, action, txt.Text);
                }
            }
        }
        /// <summary>
        /// 返回事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the business report menu is shown inside the parent panel.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>((Parent as DoubleBufferPanelX), MainMenuItem.Business_Report_Menu_Item, false);
        }
        /// <summary>
        /// Runs after each row paints. It draws a light-gray separator and, for rows whose status
        /// can still be re-checked, fills and colors the Query cell.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                // The line starts at the left edge of the first visible cell. Its height is the
                // bottom of the last visible cell plus the row's post-detail height, and it
                // extends to the grid's right edge.
                Rectangle rectLast = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle rectFirst = gridRow.LastVisibleCell.ContentBounds;
                Pen linePen = new System.Drawing.Pen(Color.LightGray);
                linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(linePen, new Point(rectLast.Left, rectFirst.Bottom + gridRow.EffectivePostDetailRowHeight), new System.Drawing.Point(gridRow.SuperGrid.Right, rectFirst.Bottom + gridRow.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for every painted row.
                linePen.Dispose();
                // The Query column has no DataPropertyName, so this handler is the only code that
                // puts text in its cell.
                if (gridRow["Query"] != null)
                {
                    // Compares the display names of the PayStatus enum value, so the check depends
                    // on those exact names.
                    if (((Enum)gridRow["PayStatus"].Value).Name() == "初始" || ((Enum)gridRow["PayStatus"].Value).Name() == "失败")
                    {
                        // All four style states are set, so the link stays red on hover and when
                        // selected.
                        gridRow["Query"].Value = "查询";
                        gridRow["Query"].CellStyles.Default.TextColor = Color.Red;
                        gridRow["Query"].CellStyles.Selected.TextColor = Color.Red;
                        gridRow["Query"].CellStyles.SelectedMouseOver.TextColor = Color.Red;
                        gridRow["Query"].CellStyles.MouseOver.TextColor = Color.Red;
                    }
                }

            }
        }

        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicks outside the Query column are ignored.
            if (e.GridCell.GridColumn.Name == "Query")
            {
                OnLinePayLog payLog = e.GridCell.GridRow.DataItem as OnLinePayLog;
                if (payLog != null)
                {
                    // Only Item1 of the returned tuple, the success flag, is used.
                    bool isSuccess = OnLinePayLogUtils.ReQueryPayStatus(payLog).Item1;
                    if (isSuccess)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "查询成功，该订单用户已支付成功！", MessageBoxButtons.OK);
                        // Re-runs the query with the current filters, so the list reflects the
                        // changed record; the return skips the failure branch.
                        DoQuery();
                        return;
                    }
                    else
                    {
                        // When nothing is found, the list is left as it is and not reloaded.
                        DialogForm.ShowAlert(this, "操作提示", "未查询到支付成功结果！", MessageBoxButtons.OK);
                    }
                }
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then lets the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background22 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background23 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background24 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background25 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background26 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background27 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background28 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background29 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background30 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background31 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background32 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background33 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background34 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background35 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background36 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background37 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background38 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background39 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background40 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background41 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background42 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxBusType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dpFinishDate = new PELLABEX.Component.DatePickerEx();
            this.txtVoucheNo = new PELLABEX.Component.TextBoxXEx();
            this.txtTradeNo = new PELLABEX.Component.TextBoxXEx();
            this.txtPayNo = new PELLABEX.Component.TextBoxXEx();
            this.cbxWorker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridRow6 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell26 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell27 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell28 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell29 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell30 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell31 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell32 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow7 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell33 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell34 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell35 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell36 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell37 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell38 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell39 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow4 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell13 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell14 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell15 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell16 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell17 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell18 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow5 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell19 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell20 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell21 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell22 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell23 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell24 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell25 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow3 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell8 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell9 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell10 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell11 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell12 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow1 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell1 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell2 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell3 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell4 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell5 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell6 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell7 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridRow2 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridRow8 = new DevComponents.DotNetBar.SuperGrid.GridRow();
            this.gridCell40 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell41 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell42 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.gridCell43 = new DevComponents.DotNetBar.SuperGrid.GridCell();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 0;
            this.panelFilter.Controls.Add(this.cbxBusType);
            this.panelFilter.Controls.Add(this.dpFinishDate);
            this.panelFilter.Controls.Add(this.txtVoucheNo);
            this.panelFilter.Controls.Add(this.txtTradeNo);
            this.panelFilter.Controls.Add(this.txtPayNo);
            this.panelFilter.Controls.Add(this.cbxWorker);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(10, 10);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(922, 81);
            this.panelFilter.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // cbxBusType
            // 
            this.cbxBusType.DisplayMember = "Text";
            this.cbxBusType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBusType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBusType.ForeColor = System.Drawing.Color.Black;
            this.cbxBusType.FormattingEnabled = true;
            this.cbxBusType.ItemHeight = 24;
            this.cbxBusType.Location = new System.Drawing.Point(685, 0);
            this.cbxBusType.Name = "cbxBusType";
            this.cbxBusType.Size = new System.Drawing.Size(160, 30);
            this.cbxBusType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxBusType.TabIndex = 42;
            this.cbxBusType.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxBusType.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBusType.WatermarkText = "选择业务类型";
            // 
            // dpFinishDate
            // 
            this.dpFinishDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dpFinishDate.DayTitle = "今天";
            this.dpFinishDate.End = new System.DateTime(2020, 12, 5, 23, 59, 59, 0);
            this.dpFinishDate.ForeColor = System.Drawing.Color.Black;
            this.dpFinishDate.Location = new System.Drawing.Point(0, 0);
            this.dpFinishDate.Name = "dpFinishDate";
            this.dpFinishDate.Size = new System.Drawing.Size(480, 30);
            this.dpFinishDate.Start = new System.DateTime(2020, 12, 5, 0, 0, 0, 0);
            this.dpFinishDate.TabIndex = 38;
            // 
            // txtVoucheNo
            // 
            this.txtVoucheNo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtVoucheNo.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtVoucheNo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtVoucheNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVoucheNo.Location = new System.Drawing.Point(393, 40);
            this.txtVoucheNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtVoucheNo.Name = "txtVoucheNo";
            this.txtVoucheNo.Size = new System.Drawing.Size(160, 30);
            this.txtVoucheNo.TabIndex = 34;
            this.txtVoucheNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtVoucheNo.WatermarkText = "凭证号";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.BackColor = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.BackColor1 = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.BorderColor = System.Drawing.Color.AliceBlue;
            this.txtTradeNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.Location = new System.Drawing.Point(3, 40);
            this.txtTradeNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.Size = new System.Drawing.Size(160, 30);
            this.txtTradeNo.TabIndex = 33;
            this.txtTradeNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtTradeNo.WatermarkText = "销售单号";
            // 
            // txtPayNo
            // 
            this.txtPayNo.BackColor = System.Drawing.Color.White;
            this.txtPayNo.BackColor1 = System.Drawing.Color.White;
            this.txtPayNo.BorderColor = System.Drawing.Color.White;
            this.txtPayNo.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayNo.Location = new System.Drawing.Point(198,40);
            this.txtPayNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.txtPayNo.Name = "txtPayNo";
            this.txtPayNo.Size = new System.Drawing.Size(160, 30);
            this.txtPayNo.TabIndex = 30;
            this.txtPayNo.WatermarkColor = System.Drawing.Color.Black;
            this.txtPayNo.WatermarkText = "支付单号";
            // 
            // cbxWorker
            // 
            this.cbxWorker.DisplayMember = "Text";
            this.cbxWorker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWorker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorker.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWorker.ForeColor = System.Drawing.Color.Black;
            this.cbxWorker.FormattingEnabled = true;
            this.cbxWorker.ItemHeight = 24;
            this.cbxWorker.Location = new System.Drawing.Point(492, 0);
            this.cbxWorker.Name = "cbxWorker";
            this.cbxWorker.Size = new System.Drawing.Size(160, 30);
            this.cbxWorker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWorker.TabIndex = 20;
            this.cbxWorker.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cbxWorker.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWorker.WatermarkText = "选择收银员";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(620, 41);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 29);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.CornerDiameter = 2;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.Transparent;
            background1.Color1 = System.Drawing.Color.Transparent;
            background1.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.CellStyles.Default.Background = background1;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.CellStyles.Selected.Background = background2;
            background3.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background3;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background4;
            background5.Color1 = System.Drawing.Color.Transparent;
            background5.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.GridPanelStyle.Background = background5;
            background6.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.HeaderStyles.Default.Background = background6;
            background7.Color1 = System.Drawing.Color.Maroon;
            this.reportGrid1.DefaultVisualStyles.HeaderStyles.Selected.Background = background7;
            background8.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.RowStyles.Default.Background = background8;
            background9.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.DefaultVisualStyles.TitleStyles.Default.Background = background9;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid1.Location = new System.Drawing.Point(10, 91);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn14);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn15);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn16);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            background10.Color1 = System.Drawing.Color.Transparent;
            background10.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.Background = background10;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.AlternateColumnCellStyles.Default.BorderColor = borderColor1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background12.Color1 = System.Drawing.Color.AliceBlue;
            background12.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background12;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.BorderPattern = borderPattern1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background13.Color1 = System.Drawing.Color.Transparent;
            background13.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background14.Color1 = System.Drawing.Color.Transparent;
            background14.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background14;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background15.Color1 = System.Drawing.Color.Transparent;
            background15.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background15;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background16.Color1 = System.Drawing.Color.SteelBlue;
            background16.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background16;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.TextColor = System.Drawing.Color.Black;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background17;
            background18.Color1 = System.Drawing.Color.SteelBlue;
            background18.Color2 = System.Drawing.Color.SteelBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background18;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.TextColor = System.Drawing.Color.White;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background19;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.TextColor = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background20.Color1 = System.Drawing.Color.Transparent;
            background20.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background20;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background21.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background21.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background21;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background22.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.ReadOnly.Background = background22;
            background23.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background23.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background23;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background24.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background24.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background24;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background25.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FilterRowStyles.Default.RowHeader.Background = background25;
            background26.Color1 = System.Drawing.Color.Transparent;
            background26.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background26;
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            borderColor2.Left = System.Drawing.Color.Transparent;
            borderColor2.Right = System.Drawing.Color.Transparent;
            borderColor2.Top = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor2;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background27.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.Background = background27;
            background28.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupByStyles.Default.RowHeaderStyle.Background = background28;
            background29.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GroupHeaderStyles.Default.Background = background29;
            background30.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Background = background30;
            borderColor3.Bottom = System.Drawing.Color.Transparent;
            borderColor3.Left = System.Drawing.Color.Transparent;
            borderColor3.Right = System.Drawing.Color.Transparent;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.BorderColor = borderColor3;
            background31.Color1 = System.Drawing.Color.Transparent;
            background31.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.Background = background31;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background32.Color1 = System.Drawing.Color.Transparent;
            background32.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background = background32;
            background33.Color1 = System.Drawing.Color.Transparent;
            background33.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.ActiveRowBackground = background33;
            background34.Color1 = System.Drawing.Color.AliceBlue;
            background34.Color2 = System.Drawing.Color.AliceBlue;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background34;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.AliceBlue;
            background35.Color1 = System.Drawing.Color.Transparent;
            background35.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background = background35;
            background36.Color1 = System.Drawing.Color.Transparent;
            background36.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background36;
            background37.Color1 = System.Drawing.Color.Transparent;
            background37.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background37;
            background38.Color1 = System.Drawing.Color.Transparent;
            background38.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background38;
            background39.Color1 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.DirtyMarkerBackground = background39;
            background40.Color1 = System.Drawing.Color.Transparent;
            background40.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background40;
            background41.Color1 = System.Drawing.Color.Transparent;
            background41.Color2 = System.Drawing.Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background41;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background42.Color1 = System.Drawing.Color.White;
            background42.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background42;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.Header.Visible = false;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid1.Size = new System.Drawing.Size(922, 517);
            this.reportGrid1.TabIndex = 4;
            this.reportGrid1.Text = "reportGrid1";
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "TradeNo";
            this.gridColumn14.HeaderText = "销售单号";
            this.gridColumn14.Name = "TradeNo";
            this.gridColumn14.Width = 200;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "PayNo";
            this.gridColumn15.HeaderText = "支付单号";
            this.gridColumn15.Name = "PayNo";
            this.gridColumn15.Width = 240;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "PayStatus";
            this.gridColumn3.HeaderText = "支付状态";
            this.gridColumn3.Name = "PayStatus";
            // 
            // gridColumn7
            // 
            this.gridColumn7.HeaderText = "支付查询";
            this.gridColumn7.Name = "Query";
            this.gridColumn7.ToolTip = "  ";
            this.gridColumn7.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "PayTypeName";
            this.gridColumn1.HeaderText = "支付方式";
            this.gridColumn1.Name = "PayTypeName";
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "PayAmount";
            this.gridColumn16.HeaderText = "付款金额";
            this.gridColumn16.Name = "PayAmount";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "QuoteStatus";
            this.gridColumn4.HeaderText = "引用状态";
            this.gridColumn4.Name = "QuoteStatus";
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "WorkerNo";
            this.gridColumn6.HeaderText = "收银员";
            this.gridColumn6.Name = "WorkerNo";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "CreateDate";
            this.gridColumn5.HeaderText = "创建时间";
            this.gridColumn5.Name = "CreateDate";
            this.gridColumn5.Width = 180;
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "VoucheNo";
            this.gridColumn2.HeaderText = "支付凭证号";
            this.gridColumn2.Name = "VoucheNo";
            this.gridColumn2.Width = 300;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "BusType";
            this.gridColumn8.HeaderText = "业务类型";
            this.gridColumn8.Name = "BusType";
            this.gridColumn8.Width = 150;
            // 
            // gridRow6
            // 
            this.gridRow6.Cells.Add(this.gridCell26);
            this.gridRow6.Cells.Add(this.gridCell27);
            this.gridRow6.Cells.Add(this.gridCell28);
            this.gridRow6.Cells.Add(this.gridCell29);
            this.gridRow6.Cells.Add(this.gridCell30);
            this.gridRow6.Cells.Add(this.gridCell31);
            this.gridRow6.Cells.Add(this.gridCell32);
            // 
            // gridRow7
            // 
            this.gridRow7.Cells.Add(this.gridCell33);
            this.gridRow7.Cells.Add(this.gridCell34);
            this.gridRow7.Cells.Add(this.gridCell35);
            this.gridRow7.Cells.Add(this.gridCell36);
            this.gridRow7.Cells.Add(this.gridCell37);
            this.gridRow7.Cells.Add(this.gridCell38);
            this.gridRow7.Cells.Add(this.gridCell39);
            // 
            // gridRow4
            // 
            this.gridRow4.Cells.Add(this.gridCell13);
            this.gridRow4.Cells.Add(this.gridCell14);
            this.gridRow4.Cells.Add(this.gridCell15);
            this.gridRow4.Cells.Add(this.gridCell16);
            this.gridRow4.Cells.Add(this.gridCell17);
            this.gridRow4.Cells.Add(this.gridCell18);
            // 
            // gridRow5
            // 
            this.gridRow5.Cells.Add(this.gridCell19);
            this.gridRow5.Cells.Add(this.gridCell20);
            this.gridRow5.Cells.Add(this.gridCell21);
            this.gridRow5.Cells.Add(this.gridCell22);
            this.gridRow5.Cells.Add(this.gridCell23);
            this.gridRow5.Cells.Add(this.gridCell24);
            this.gridRow5.Cells.Add(this.gridCell25);
            // 
            // gridRow3
            // 
            this.gridRow3.Cells.Add(this.gridCell8);
            this.gridRow3.Cells.Add(this.gridCell9);
            this.gridRow3.Cells.Add(this.gridCell10);
            this.gridRow3.Cells.Add(this.gridCell11);
            this.gridRow3.Cells.Add(this.gridCell12);
            // 
            // gridRow1
            // 
            this.gridRow1.Cells.Add(this.gridCell1);
            this.gridRow1.Cells.Add(this.gridCell2);
            this.gridRow1.Cells.Add(this.gridCell3);
            this.gridRow1.Cells.Add(this.gridCell4);
            this.gridRow1.Cells.Add(this.gridCell5);
            this.gridRow1.Cells.Add(this.gridCell6);
            this.gridRow1.Cells.Add(this.gridCell7);
            // 
            // gridRow8
            // 
            this.gridRow8.Cells.Add(this.gridCell40);
            this.gridRow8.Cells.Add(this.gridCell41);
            this.gridRow8.Cells.Add(this.gridCell42);
            this.gridRow8.Cells.Add(this.gridCell43);
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(942, 44);
            this.reportTopControl.TabIndex = 9;
            this.reportTopControl.Title = "";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 44);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(942, 618);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 10;
            this.panelMain.Text = "doubleBufferPanelX1";
            // 
            // ErrorPayFlowControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.reportTopControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ErrorPayFlowControl";
            this.Size = new System.Drawing.Size(942, 662);
            this.panelFilter.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

        private DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Its PrimaryGrid receives the query results, and its row-paint and cell-click events
        /// drive the Query link.
        /// </summary>
        private Component.ReportGrid reportGrid1;
        private TouchButtonX btnQuery;
        private ComboBoxEx cbxWorker;
        private ReportTopControl reportTopControl;
        private DoubleBufferPanelX panelMain;
        private TextBoxXEx txtPayNo;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        /// <summary>
        /// Named PayStatus; the row-paint handler reads its enum value by that name.
        /// </summary>
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        /// <summary>
        /// Named Query; both grid handlers find the link column by this name.
        /// </summary>
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridRow gridRow1;
        private GridCell gridCell1;
        private GridCell gridCell2;
        private GridCell gridCell3;
        private GridCell gridCell4;
        private GridCell gridCell5;
        private GridCell gridCell6;
        private GridCell gridCell7;
        private GridRow gridRow2;
        private GridRow gridRow3;
        private GridCell gridCell8;
        private GridCell gridCell9;
        private GridCell gridCell10;
        private GridCell gridCell11;
        private GridCell gridCell12;
        private GridRow gridRow4;
        private GridCell gridCell13;
        private GridCell gridCell14;
        private GridCell gridCell15;
        private GridCell gridCell16;
        private GridCell gridCell17;
        private GridCell gridCell18;
        private GridRow gridRow5;
        private GridCell gridCell19;
        private GridCell gridCell20;
        private GridCell gridCell21;
        private GridCell gridCell22;
        private GridCell gridCell23;
        private GridCell gridCell24;
        private GridCell gridCell25;
        private GridRow gridRow6;
        private GridCell gridCell26;
        private GridCell gridCell27;
        private GridCell gridCell28;
        private GridCell gridCell29;
        private GridCell gridCell30;
        private GridCell gridCell31;
        private GridCell gridCell32;
        private GridRow gridRow7;
        private GridCell gridCell33;
        private GridCell gridCell34;
        private GridCell gridCell35;
        private GridCell gridCell36;
        private GridCell gridCell37;
        private GridCell gridCell38;
        private GridCell gridCell39;
        private GridRow gridRow8;
        private GridCell gridCell40;
        private GridCell gridCell41;
        private GridCell gridCell42;
        private GridCell gridCell43;
        private TextBoxXEx txtTradeNo;
        private TextBoxXEx txtVoucheNo;
        /// <summary>
        /// Its Start and End give the inclusive createDate range used in DoQuery.
        /// </summary>
        private DatePickerEx dpFinishDate;
        /// <summary>
        /// Bound to the Name() strings of OnLinePayBusTypeEnum; DoQuery parses the selected text
        /// back into the enum.
        /// </summary>
        private ComboBoxEx cbxBusType;
    }
}
