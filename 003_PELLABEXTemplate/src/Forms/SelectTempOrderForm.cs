/*
 * Lists parked orders stored in the OrderTemp table and lets the user reload, reprint or delete
 * one. QueryOrder fills the upper grid with a keyword LIKE search and writes a totals footer whose
 * layout GetGridFootFormat builds from the column widths. Each row keeps the full order as JSON in
 * a hidden "orderJson" cell. Activating a row shows that JSON's items in the lower grid. Accepting
 * passes the JSON to BaseForm's accept event and closes this form and its owner. Delete runs
 * behind a permission check and a confirm dialog, then queries again and logs the action.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The form keeps no order state of its own: the selected order always comes from the active
    /// row of orderGrid.
    /// </summary>
    public class SelectTempOrderForm : BaseForm
    {
		private static Logger logger = LogManager.GetCurrentClassLogger();

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Column bound to FirstGdDate. It is visible and sits between the operate and saleDate
		/// columns, so it takes a slot in the footer format.
		/// </summary>
		GridColumn gridColumn13;

		public SelectTempOrderForm()
        {
            InitializeComponent();
            this.newTopControl1.Title = "挂单信息";
            this.newTopControl1.CloseClick +=new EventHandler( OnTopCloseClick);
            this.txtKeyword.ButtonCustomClick += new EventHandler(OnTxtKeyBoardClick);
            // Each handler is removed before it is added so it can only be attached once. Both
            // grids share the same row-painting handler.
            this.orderGrid.PostRenderRow -=OnOrderGridPostRenderRow;
            this.orderGrid.PostRenderRow +=OnOrderGridPostRenderRow;
            this.orderGrid.CellClick -=OnOrderGridCellClick;
            this.orderGrid.CellClick +=OnOrderGridCellClick;
            this.orderGrid.RowActivated +=OnOrderGridActivated;
            btnRePrint.TouchClick -=BtnRePrint_TouchClick;
            btnRePrint.TouchClick +=BtnRePrint_TouchClick;
            this.orderDetailGrid.PostRenderRow -=OnOrderGridPostRenderRow;
            this.orderDetailGrid.PostRenderRow +=OnOrderGridPostRenderRow;

            // Repaints the form with the current theme colours whenever a THEME_CHANGE message
            // arrives.
            Common.EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);

        }

        private void BtnRePrint_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // F2 also reaches here through DoCmdKey with a null event argument, so only the active
            // row is used.
            GridRow row = this.orderGrid.ActiveRow as GridRow;
            if (row == null) return;
            OrderObject orderObject = JsonUtils.Deserialize<OrderObject>(row["orderJson"].Value.ToString());
            OrderUtils.Instance.DoPrintOrderTempTicket(orderObject, null, true);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Shortcuts are handled before the focused control sees the key. F2 and Delete are
        /// consumed here; other keys are still passed on to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // DoCmdKey runs for every key, including the ones passed on to the base form below.
            DoCmdKey(keyData);
            if (keyData == Keys.F2 || keyData == Keys.Delete) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void DoCmdKey(Keys keyData)
        {
            // When the grid has focus, OnGridKeyDown sends its KeyDown keys through this same
            // switch.
            switch (keyData)
            {
                case Keys.F1:
                    this.txtKeyword.Focus();
                    QueryOrder();
                    break;
                case Keys.Return:
                    Accept(this.orderGrid.PrimaryGrid.ActiveRow as GridRow);
                    break;
                case Keys.Escape:
                    CloseForm();
                    break;
                case Keys.Delete:
                    OnDeleteTouchClick(this, null);
                    break;
                case Keys.Down:
                    this.orderGrid.Focus();
                    break;
                case Keys.Up:
                    this.orderGrid.Focus();
                    break;
                case Keys.F2:
                    BtnRePrint_TouchClick(this, null);
                    break;
                default:
                    break;
            }
        }

        private void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {

            // The "operate" column has no data binding. Its text is set while the row is painted,
            // so a click on that text acts like the accept button.
            if (e.GridCell.GridColumn.Name == "operate")
            {
                Accept(e.GridCell.GridRow);
            }
        }

        private void Accept(GridRow row)
        {
            if (row == null) return;
            // The raw JSON string is handed over without being parsed. The receiver of the
            // Activation event must deserialize it.
            object orderJson = row["orderJson"].Value;
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Activation, null, orderJson));
            // CloseForm also closes the Owner, so accepting closes the owning window as well.
            CloseForm();
        }


        private void QueryOrder()
        {
            string gridlastFooter = string.Empty;
            List<OrderTemp> datas = null;
            try
            {
                // A single parameter @0 is reused for three columns and wrapped in wildcards. For
                // example, the keyword "A1" becomes "%A1%" and matches it anywhere in tradeNo,
                // memo or the stored JSON. An empty keyword lists every row.
                String keyword = this.txtKeyword.Text.Trim();
                StringBuilder sb = new StringBuilder();
                object[] args = new object[0];
                if (!String.IsNullOrEmpty(keyword))
                {
                    sb.Append(" where tradeNo like @0 or memo like @0 or orderJson like @0 ");
                    args = new object[] { "%" + keyword + "%" };
                }
                sb.Append(" order by saleDate desc");
                // The connection is opened and disposed for this one query.
                using (IDatabase db = Global.Instance.OpenDataBase)
                {
                    datas = db.Query<OrderTemp>(sb.ToString(), args).ToList();
                }
                if (datas != null)
                {
                    // Totals cover every returned row. For example, Paid values 10.005 and 5 give
                    // 15.005, and ToRound(…, 2) gives the displayed figure.
                    decimal totalPaid = OrderUtils.ToRound(datas.Sum(x => x.Paid), 2);
                    decimal totalQuantity = OrderUtils.ToRound(datas.Sum(x => x.TotalQuantity), 2);

                    // Eight arguments fill the eight visible columns left to right: operate,
                    // firstGdDate, saleDate, tradeNo, memo, paid, totalQuantity and workerName.
                    // The label lands under operate, {5} under paid and {6} under totalQuantity.
                    // If visible columns are added or removed, these arguments must change to
                    // match.
                    gridlastFooter = String.Format(GetGridFootFormat(), "合计", "", "", "", "", totalPaid, totalQuantity, "");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询挂单列表异常");
            }
            finally
            {
                // This runs even when the query throws. In that case datas is still null and the
                // footer text is empty, so the grid is cleared and does not keep old rows.
                this.orderGrid.PrimaryGrid.DataSource = datas;
                ((GridTextRow)this.orderGrid.PrimaryGrid.Footer).Text = gridlastFooter;
            }
        }
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            // Clearing and then setting the selection makes the new row the only one selected.
            if (e.NewActiveRow != null)
            {
                GridPanel gridPanel = orderGrid.PrimaryGrid;
                gridPanel.SetSelected(e.NewActiveRow, false);
                gridPanel.SetSelected(e.NewActiveRow, true);
                GridRow row = e.NewActiveRow as GridRow;
                if (row != null && row["orderJson"] != null)
                {

                    OrderObject orderTemp = JsonUtils.Deserialize<OrderObject>(row["orderJson"].Value.ToString());
                    // When the order has no items, the detail grid is not reset and keeps its
                    // previous rows.
                    if (orderTemp != null && orderTemp.Items != null && orderTemp.ItemCount > 0)
                    {
                        this.orderDetailGrid.PrimaryGrid.DataSource = orderTemp.Items;
                    }

                }
            }
        }
        private String GetGridFootFormat()
        {
            GridPanel gridPanel = orderGrid.PrimaryGrid;
            var first = gridPanel.FirstVisibleColumn;
            var end = gridPanel.LastVisibleColumn;
            StringBuilder sb = new StringBuilder();
            int i = 0;
            // Walks the columns by ColumnIndex from the first visible one to the last visible one.
            // Hidden columns inside that range, such as tableNo, are skipped. Each column still
            // shown gets a sequential placeholder {0}, {1}, … The cell width is the column width
            // minus 2. For example, a 120-pixel column gives width="118".
            for (int j = first.ColumnIndex; j <= end.ColumnIndex; j++)
            {
                var item = gridPanel.Columns[j];
                if (item.Visible == true)
                {
                    if (item.Bounds.Width > 0)
                    {
                        sb.AppendFormat("<span align=\"left\" width=\"{0}\"><font size=\"+2\"><b>{1}</b></font></span>", item.Bounds.Width - 2, "{" + (i++) + "}");
                    }
                }
            }
            return sb.ToString();
        }




        #region  控件点击事件
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e)
        {

            CloseForm();
        }

        protected override void CloseForm()
        {
            // The owner is closed before this form, so every exit path (Escape, the close button,
            // accept) closes both windows.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

		public void RefreshUi()
        {
            // Public entry point used to reload the list. It is the same query as the search
            // button.
            QueryOrder();
        }

        private void OnOrderGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle fRect = row.FirstVisibleCell.ContentBounds;
                Rectangle lRect = row.LastVisibleCell.ContentBounds;
                // The checks read the column's Tag, not the cell value, so every row in a grid
                // gets the same treatment. With the designer values (underline Tag "1", bold Tag
                // "0"), each row gets a dotted separator and none is bolded.
                if (row["underline"] != null
                    && row["underline"].GridColumn.Tag != null
                    && "1".Equals(row["underline"].GridColumn.Tag.ToString()))
                {
                    Pen pen = new Pen(Color.DarkGray);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    // The line spans the grid's full width from the first cell's left edge. It
                    // sits below the last cell plus any post-detail row height.
                    e.Graphics.DrawLine(pen,
                           new Point(fRect.Left, lRect.Bottom + row.EffectivePostDetailRowHeight),
                           new Point(fRect.Left + this.orderGrid.Width, lRect.Bottom + row.EffectivePostDetailRowHeight));
                    // The pen is created on each row paint, so it is disposed right after drawing.
                    pen.Dispose();

                }
                if (row["bold"] != null
                    && row["bold"].GridColumn.Tag != null
                    && "1".Equals(row["bold"].GridColumn.Tag.ToString()))
                {
                    foreach (GridCell cell in row.Cells)
                    {
                        // This sets the height to 25 on each cell visit. Only the row itself
                        // changes, and it changes once in effect.
                        cell.GridRow.RowHeight = 25;
                        cell.CellStyles.Default.Font = Constant.NORMAL_FONT_BOLD;
                        cell.CellStyles.MouseOver.Font = Constant.NORMAL_FONT_BOLD;
                        cell.CellStyles.Selected.Font = Constant.NORMAL_FONT_BOLD;
                        cell.CellStyles.SelectedMouseOver.Font = Constant.NORMAL_FONT_BOLD;
                    }
                }
                if (row["operate"] != null)
                {
                    // The detail grid has no "operate" column, so this only runs for orderGrid
                    // rows.
                    row["operate"].Value = "提取";
                    row["operate"].CellStyles.Default.TextColor = Color.Red;
                    row["operate"].CellStyles.Selected.TextColor = Color.Red;
                    row["operate"].CellStyles.SelectedMouseOver.TextColor = Color.Red;
                    row["operate"].CellStyles.MouseOver.TextColor = Color.Red;

                }
            }
        }
        #endregion
        #region 按钮事件
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            QueryOrder();
        }
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            Accept(this.orderGrid.PrimaryGrid.ActiveRow as GridRow);
        }
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The tuple passed by the permission check is ignored. Deletion only runs if
            // CheckAuthz invokes this callback.
            Action<Tuple<decimal, decimal, List<string>, Worker>> autorizationAction = (args) =>
            {
                DeleteOrderTemp();
            };
            //删除挂单权限
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(),
                ModuleKeyCode.SelectTempOrderForm_Delete,
              PermissionUtils.GetModulePermission(ModuleKeyCode.SelectTempOrderForm_Delete),
                null, autorizationAction, null);
        }

        private void DeleteOrderTemp()
        {
            GridRow row = this.orderGrid.PrimaryGrid.ActiveRow as GridRow;
            if (row == null) return;
            // The row to delete is matched by the Id inside the JSON, not by the grid's hidden id
            // column.
            OrderObject orderObject = JsonUtils.Deserialize<OrderObject>(row["orderJson"].Value.ToString());
            if (orderObject != null && DialogForm.ShowConfirm(this, "操作提示", "确认要删除该订单吗？", null, true))
            {
                // Database writes are done under the shared global lock and a transaction. Without
                // Complete() the delete would not be committed.
                lock (Global.Instance.SyncLock)
                {
                    using (IDatabase db = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction tran = db.GetTransaction())
                        {
                            db.Delete<OrderTemp>("where orderId = @0", orderObject.Id);
                            tran.Complete();
                        }
                    }
                }

                // Both grids are emptied before the query, because QueryOrder does not touch the
                // detail grid.
                this.orderGrid.PrimaryGrid.Rows.Clear();
                this.orderDetailGrid.PrimaryGrid.Rows.Clear();
                QueryOrder();
                // Notifies the listener with a Close action and a null payload so it can react to
                // the removal.
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, "删除", null));
                // The same text goes to the NLog file and to the application's operation log,
                // together with the trade number and the receivable amount.
                string extendInfo = string.Format("门店:{0},[{1}]执行了[删除挂单]操作,订单总金额为[{2}]", Global.Instance.Store.Name, Global.Instance.Worker.Name, orderObject.ReceivableAmount);
                logger.Info(extendInfo);//记录操作日志
                //记录操作信息
                LogUtils.WriteLog(LogAction.DelOrderOrRefundOrder, ModuleKeyCode.SelectTempOrderForm_Delete, extendInfo, "", orderObject.TradeNo,
                     orderObject.ReceivableAmount, "", "", "", "", null);
            }
        }


        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            // Also handles Delete and F2 here, in addition to the same keys arriving through
            // ProcessCmdKey.
            DoCmdKey(e.KeyCode);
        }

        #endregion
        #region 输入框点击事件
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX textbox = sender as TextBoxX;
            if (textbox != null)
            {
                // Reuses an on-screen keyboard that is already open. A second click on the field's
                // button closes it instead of opening another one.
                FullKeyboardInputForm keyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardInputForm == null)
                {
                    keyboardInputForm = new FullKeyboardInputForm();
                }
                if (keyboardInputForm.VisibleStatus)
                {
                    keyboardInputForm.CloseFullKeyboard();
                    return;
                }

                // The keyboard writes its result back into the same textbox that opened it. The
                // search does not start until F1 or the search button is used.
                Action<string> ok = delegate (String args)
                {
                    textbox.Text = args;
                };

                keyboardInputForm.ShowFullKeyboard(this, textbox, ok, textbox.Text);
            }
        }
        #endregion
        #region 自适应界面
        public void RenderingBackColor()
        {
            // Each colour is looked up by key in the StoreOrder group of the current theme. A key
            // missing from the skin config affects only that element.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "top_back_color");
            //主panel
            this.panelLeft.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelLeft.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelLeft.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelLeft.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");

            this.panelRight.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelRight.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelRight.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.panelRight.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "module_back_color");
            this.touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "btn_accept_color");
            this.touchButtonX1.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "btn_accept_color");
            // The reprint and accept buttons share one colour. The delete button (touchButtonX2)
            // is not re-themed and keeps its designer colour.
            this.touchButtonX3.BackColor1 = this.btnRePrint.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "btn_accept_color");
            this.touchButtonX3.BackColor2 = this.btnRePrint.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.StoreOrder, "btn_accept_color");
        }
		#endregion

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// The handlers look up cells by column Name ("orderJson", "operate", "underline", "bold"),
		/// not by variable. Renaming a Name here breaks those lookups. Each DataPropertyName must
		/// match a property of OrderTemp (upper grid) or of the order items (lower grid), including
		/// the spelling "TotalReceivableAmonut". The order of the Columns.Add calls decides the
		/// footer placeholder mapping.
		/// </summary>
		private void InitializeComponent()
		{
			this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
			this.panelLeft = new PELLABEX.Component.DoubleBufferPanelX();
			this.orderGrid = new PELLABEX.Component.ReportGrid();
			this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.saleDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.tradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.tableNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.memo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.amount2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.totalQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.panelRight = new PELLABEX.Component.DoubleBufferPanelX();
			this.orderDetailGrid = new PELLABEX.Component.ReportGrid();
			this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.barCode = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.productName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
			this.btnRePrint = new PELLABEX.Component.TouchButtonX();
			this.touchButtonX3 = new PELLABEX.Component.TouchButtonX();
			this.touchButtonX2 = new PELLABEX.Component.TouchButtonX();
			this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
			this.newTopControl1 = new PELLABEX.Component.newTopControl();
			this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
			this.doubleBufferPanelX1.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.doubleBufferPanelX2.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferPanelX1
			// 
			this.doubleBufferPanelX1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.doubleBufferPanelX1.Controls.Add(this.panelLeft);
			this.doubleBufferPanelX1.Controls.Add(this.panelRight);
			this.doubleBufferPanelX1.Controls.Add(this.doubleBufferPanelX2);
			this.doubleBufferPanelX1.Controls.Add(this.newTopControl1);
			this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Size = new System.Drawing.Size(912, 686);
			this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.doubleBufferPanelX1.Style.CornerDiameter = 4;
			this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 1;
			// 
			// panelLeft
			// 
			this.panelLeft.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.panelLeft.Controls.Add(this.orderGrid);
			this.panelLeft.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelLeft.Location = new System.Drawing.Point(12, 122);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Padding = new System.Windows.Forms.Padding(10);
			this.panelLeft.Size = new System.Drawing.Size(888, 280);
			this.panelLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelLeft.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelLeft.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelLeft.Style.BorderColor.Color = System.Drawing.Color.AliceBlue;
			this.panelLeft.Style.CornerDiameter = 4;
			this.panelLeft.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelLeft.Style.GradientAngle = 90;
			this.panelLeft.TabIndex = 322;
			// 
			// orderGrid
			// 
			this.orderGrid.BackColor = System.Drawing.Color.White;
			this.orderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.orderGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.orderGrid.ForeColor = System.Drawing.Color.Black;
			this.orderGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
			this.orderGrid.Location = new System.Drawing.Point(10, 10);
			this.orderGrid.Name = "orderGrid";
			this.orderGrid.PrimaryGrid.AllowEdit = false;
			this.orderGrid.PrimaryGrid.AutoGenerateColumns = false;
			this.orderGrid.PrimaryGrid.Caption.RowHeight = 35;
			this.orderGrid.PrimaryGrid.Caption.Text = "";
			this.orderGrid.PrimaryGrid.Caption.Visible = false;
			this.orderGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Move;
			this.orderGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Smart;
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
			this.orderGrid.PrimaryGrid.Columns.Add(this.id);
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn13);
			this.orderGrid.PrimaryGrid.Columns.Add(this.saleDate);
			this.orderGrid.PrimaryGrid.Columns.Add(this.tradeNo);
			this.orderGrid.PrimaryGrid.Columns.Add(this.tableNo);
			this.orderGrid.PrimaryGrid.Columns.Add(this.memo);
			this.orderGrid.PrimaryGrid.Columns.Add(this.amount2);
			this.orderGrid.PrimaryGrid.Columns.Add(this.totalQuantity);
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
			this.orderGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
			this.orderGrid.PrimaryGrid.DefaultRowHeight = 35;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Bottom = 3;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Left = 3;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Right = 3;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Top = 3;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Bottom = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderGrid.PrimaryGrid.FocusCuesEnabled = false;
			this.orderGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
			this.orderGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
			this.orderGrid.PrimaryGrid.KeepRowsSorted = false;
			this.orderGrid.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
			this.orderGrid.PrimaryGrid.MultiSelect = false;
			this.orderGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
			this.orderGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.orderGrid.PrimaryGrid.ShowRowGridIndex = true;
			this.orderGrid.PrimaryGrid.Title.AllowSelection = false;
			this.orderGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
			this.orderGrid.Size = new System.Drawing.Size(868, 260);
			this.orderGrid.TabIndex = 5;
			this.orderGrid.Text = "reportGrid1";
			this.orderGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
			// 
			// gridColumn3
			// 
			this.gridColumn3.DataPropertyName = "underline";
			this.gridColumn3.Name = "underline";
			this.gridColumn3.NullString = "";
			this.gridColumn3.Tag = "1";
			this.gridColumn3.Visible = false;
			// 
			// gridColumn4
			// 
			this.gridColumn4.DataPropertyName = "bold";
			this.gridColumn4.Name = "bold";
			this.gridColumn4.NullString = "0";
			this.gridColumn4.Tag = "0";
			this.gridColumn4.Visible = false;
			// 
			// id
			// 
			this.id.DataPropertyName = "Id";
			this.id.HeaderText = "ID";
			this.id.Name = "id";
			this.id.Visible = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.DataPropertyName = "";
			this.gridColumn2.HeaderText = "操作(Enter提取)";
			this.gridColumn2.Name = "operate";
			this.gridColumn2.Width = 120;
			// 
			// saleDate
			// 
			this.saleDate.DataPropertyName = "SaleDate";
			this.saleDate.HeaderText = "最新修改时间";
			this.saleDate.MinimumWidth = 150;
			this.saleDate.Name = "saleDate";
			this.saleDate.Width = 150;
			// 
			// tradeNo
			// 
			this.tradeNo.DataPropertyName = "TradeNo";
			this.tradeNo.HeaderText = "单号";
			this.tradeNo.Name = "tradeNo";
			this.tradeNo.Width = 200;
			// 
			// tableNo
			// 
			this.tableNo.DataPropertyName = "TableNo";
			this.tableNo.HeaderText = "桌号";
			this.tableNo.Name = "tableNo";
			this.tableNo.Visible = false;
			// 
			// memo
			// 
			this.memo.DataPropertyName = "Memo";
			this.memo.HeaderText = "备注";
			this.memo.Name = "memo";
			// 
			// amount2
			// 
			this.amount2.DataPropertyName = "Paid";
			this.amount2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.amount2.HeaderText = "订单金额";
			this.amount2.Name = "paid";
			this.amount2.Width = 80;
			// 
			// totalQuantity
			// 
			this.totalQuantity.DataPropertyName = "TotalQuantity";
			this.totalQuantity.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
			this.totalQuantity.HeaderText = "商品数量";
			this.totalQuantity.Name = "totalQuantity";
			this.totalQuantity.Width = 80;
			// 
			// gridColumn1
			// 
			this.gridColumn1.DataPropertyName = "WorkerName";
			this.gridColumn1.HeaderText = "收银员";
			this.gridColumn1.Name = "workerName";
			this.gridColumn1.Width = 120;
			// 
			// gridColumn5
			// 
			this.gridColumn5.DataPropertyName = "OrderJson";
			this.gridColumn5.Name = "orderJson";
			this.gridColumn5.Visible = false;
			// 
			// panelRight
			// 
			this.panelRight.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.panelRight.Controls.Add(this.orderDetailGrid);
			this.panelRight.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelRight.Location = new System.Drawing.Point(11, 408);
			this.panelRight.Name = "panelRight";
			this.panelRight.Padding = new System.Windows.Forms.Padding(10);
			this.panelRight.Size = new System.Drawing.Size(889, 266);
			this.panelRight.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelRight.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelRight.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.panelRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelRight.Style.BorderColor.Color = System.Drawing.Color.AliceBlue;
			this.panelRight.Style.CornerDiameter = 4;
			this.panelRight.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.panelRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelRight.Style.GradientAngle = 90;
			this.panelRight.TabIndex = 318;
			// 
			// orderDetailGrid
			// 
			this.orderDetailGrid.BackColor = System.Drawing.Color.White;
			this.orderDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.orderDetailGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
			this.orderDetailGrid.ForeColor = System.Drawing.Color.Black;
			this.orderDetailGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
			this.orderDetailGrid.Location = new System.Drawing.Point(10, 10);
			this.orderDetailGrid.Name = "orderDetailGrid";
			this.orderDetailGrid.PrimaryGrid.AllowEdit = false;
			this.orderDetailGrid.PrimaryGrid.AutoGenerateColumns = false;
			this.orderDetailGrid.PrimaryGrid.Caption.RowHeight = 35;
			this.orderDetailGrid.PrimaryGrid.Caption.Text = "";
			this.orderDetailGrid.PrimaryGrid.Caption.Visible = false;
			this.orderDetailGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.Move;
			this.orderDetailGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.Smart;
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn7);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.barCode);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.productName);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn10);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn11);
			this.orderDetailGrid.PrimaryGrid.Columns.Add(this.gridColumn12);
			this.orderDetailGrid.PrimaryGrid.DefaultRowHeight = 35;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Bottom = 3;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Left = 3;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Right = 3;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Top = 3;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Bottom = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color1 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color2 = System.Drawing.Color.White;
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.orderDetailGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
			this.orderDetailGrid.PrimaryGrid.FocusCuesEnabled = false;
			this.orderDetailGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
			this.orderDetailGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
			this.orderDetailGrid.PrimaryGrid.KeepRowsSorted = false;
			this.orderDetailGrid.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.None;
			this.orderDetailGrid.PrimaryGrid.MultiSelect = false;
			this.orderDetailGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
			this.orderDetailGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
			this.orderDetailGrid.PrimaryGrid.ShowRowGridIndex = true;
			this.orderDetailGrid.PrimaryGrid.Title.AllowSelection = false;
			this.orderDetailGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
			this.orderDetailGrid.Size = new System.Drawing.Size(869, 246);
			this.orderDetailGrid.TabIndex = 5;
			this.orderDetailGrid.Text = "reportGrid1";
			// 
			// gridColumn6
			// 
			this.gridColumn6.DataPropertyName = "underline";
			this.gridColumn6.Name = "underline";
			this.gridColumn6.NullString = "";
			this.gridColumn6.Tag = "1";
			this.gridColumn6.Visible = false;
			// 
			// gridColumn7
			// 
			this.gridColumn7.DataPropertyName = "bold";
			this.gridColumn7.Name = "bold";
			this.gridColumn7.NullString = "0";
			this.gridColumn7.Tag = "0";
			this.gridColumn7.Visible = false;
			// 
			// gridColumn8
			// 
			this.gridColumn8.DataPropertyName = "Id";
			this.gridColumn8.HeaderText = "ID";
			this.gridColumn8.Name = "id";
			this.gridColumn8.Visible = false;
			// 
			// barCode
			// 
			this.barCode.DataPropertyName = "BarCode";
			this.barCode.HeaderText = "条码";
			this.barCode.Name = "barCode";
			this.barCode.Width = 200;
			// 
			// productName
			// 
			this.productName.DataPropertyName = "ProductName";
			this.productName.HeaderText = "商品";
			this.productName.Name = "productName";
			this.productName.Width = 200;
			// 
			// gridColumn9
			// 
			this.gridColumn9.DataPropertyName = "Quantity";
			this.gridColumn9.HeaderText = "数量";
			this.gridColumn9.Name = "quantity";
			// 
			// gridColumn10
			// 
			this.gridColumn10.DataPropertyName = "Price";
			this.gridColumn10.HeaderText = "售价";
			this.gridColumn10.Name = "price";
			this.gridColumn10.Width = 120;
			// 
			// gridColumn11
			// 
			this.gridColumn11.DataPropertyName = "TotalReceivableAmonut";
			this.gridColumn11.HeaderText = "小计";
			this.gridColumn11.Name = "totalReceivableAmonut";
			this.gridColumn11.Width = 150;
			// 
			// gridColumn12
			// 
			this.gridColumn12.DataPropertyName = "OrderJson";
			this.gridColumn12.Name = "orderJson";
			this.gridColumn12.Visible = false;
			// 
			// doubleBufferPanelX2
			// 
			this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.doubleBufferPanelX2.Controls.Add(this.btnRePrint);
			this.doubleBufferPanelX2.Controls.Add(this.touchButtonX3);
			this.doubleBufferPanelX2.Controls.Add(this.touchButtonX2);
			this.doubleBufferPanelX2.Controls.Add(this.txtKeyword);
			this.doubleBufferPanelX2.Controls.Add(this.touchButtonX1);
			this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 66);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Size = new System.Drawing.Size(912, 55);
			this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.doubleBufferPanelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
			this.doubleBufferPanelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 1;
			// 
			// btnRePrint
			// 
			this.btnRePrint.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.btnRePrint.BackColor2 = System.Drawing.Color.DarkGray;
			this.btnRePrint.CanvasColor = System.Drawing.SystemColors.Control;
			this.btnRePrint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.btnRePrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRePrint.DisabledBackColor = System.Drawing.Color.Empty;
			this.btnRePrint.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.btnRePrint.KeyCode = "";
			this.btnRePrint.Location = new System.Drawing.Point(523, 14);
			this.btnRePrint.Lock = false;
			this.btnRePrint.LockSize = new System.Drawing.Size(26, 26);
			this.btnRePrint.Name = "btnRePrint";
			this.btnRePrint.Notify = false;
			this.btnRePrint.NotifyColor = System.Drawing.Color.Red;
			this.btnRePrint.NotifySize = new System.Drawing.Size(30, 16);
			this.btnRePrint.NotifyText = "99+";
			this.btnRePrint.Size = new System.Drawing.Size(116, 36);
			this.btnRePrint.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.btnRePrint.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.btnRePrint.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.btnRePrint.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.btnRePrint.Style.BorderWidth = 2;
			this.btnRePrint.Style.CornerDiameter = 4;
			this.btnRePrint.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.btnRePrint.Style.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.btnRePrint.Style.ForeColor.Color = System.Drawing.Color.White;
			this.btnRePrint.Style.GradientAngle = 90;
			this.btnRePrint.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnRePrint.SymbolSize = 0F;
			this.btnRePrint.TabIndex = 324;
			this.btnRePrint.Text = "补打(F2)";
			// 
			// touchButtonX3
			// 
			this.touchButtonX3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.touchButtonX3.BackColor2 = System.Drawing.Color.DarkGray;
			this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX3.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX3.KeyCode = "";
			this.touchButtonX3.Location = new System.Drawing.Point(653, 14);
			this.touchButtonX3.Lock = false;
			this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX3.Name = "touchButtonX3";
			this.touchButtonX3.Notify = false;
			this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX3.NotifyText = "99+";
			this.touchButtonX3.Size = new System.Drawing.Size(116, 36);
			this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
			this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX3.Style.BorderWidth = 2;
			this.touchButtonX3.Style.CornerDiameter = 4;
			this.touchButtonX3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.touchButtonX3.Style.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.White;
			this.touchButtonX3.Style.GradientAngle = 90;
			this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.touchButtonX3.SymbolSize = 0F;
			this.touchButtonX3.TabIndex = 320;
			this.touchButtonX3.Text = "提取(Enter)";
			this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
			// 
			// touchButtonX2
			// 
			this.touchButtonX2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.touchButtonX2.BackColor2 = System.Drawing.Color.DimGray;
			this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX2.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX2.KeyCode = "";
			this.touchButtonX2.Location = new System.Drawing.Point(783, 14);
			this.touchButtonX2.Lock = false;
			this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX2.Name = "touchButtonX2";
			this.touchButtonX2.Notify = false;
			this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX2.NotifyText = "99+";
			this.touchButtonX2.Size = new System.Drawing.Size(116, 36);
			this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX2.Style.BorderWidth = 2;
			this.touchButtonX2.Style.CornerDiameter = 4;
			this.touchButtonX2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.touchButtonX2.Style.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.White;
			this.touchButtonX2.Style.GradientAngle = 90;
			this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.touchButtonX2.SymbolSize = 0F;
			this.touchButtonX2.TabIndex = 319;
			this.touchButtonX2.Text = "删除(Del)";
			this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteTouchClick);
			// 
			// txtKeyword
			// 
			this.txtKeyword.BackColor = System.Drawing.Color.White;
			this.txtKeyword.Border.Class = "TextBoxBorder";
			this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtKeyword.Border.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtKeyword.ButtonCustom.Symbol = "\uF11C";
			this.txtKeyword.ButtonCustom.Visible = true;
			this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
			this.txtKeyword.Font = new System.Drawing.Font("微软雅黑", 16F);
			this.txtKeyword.ForeColor = System.Drawing.Color.Black;
			this.txtKeyword.Location = new System.Drawing.Point(12, 14);
			this.txtKeyword.Name = "txtKeyword";
			this.txtKeyword.PreventEnterBeep = true;
			this.txtKeyword.Size = new System.Drawing.Size(367, 36);
			this.txtKeyword.TabIndex = 21;
			this.txtKeyword.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtKeyword.WatermarkFont = new System.Drawing.Font("微软雅黑", 16F);
			this.txtKeyword.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtKeyword.WatermarkText = "搜索：单号、备注、条码、品名";
			// 
			// touchButtonX1
			// 
			this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
			this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
			this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX1.KeyCode = "";
			this.touchButtonX1.Location = new System.Drawing.Point(393, 14);
			this.touchButtonX1.Lock = false;
			this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
			this.touchButtonX1.Name = "touchButtonX1";
			this.touchButtonX1.Notify = false;
			this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
			this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
			this.touchButtonX1.NotifyText = "99+";
			this.touchButtonX1.Size = new System.Drawing.Size(116, 36);
			this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
			this.touchButtonX1.Style.BorderWidth = 2;
			this.touchButtonX1.Style.CornerDiameter = 4;
			this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 14F);
			this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
			this.touchButtonX1.Style.GradientAngle = 90;
			this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
			this.touchButtonX1.SymbolSize = 0F;
			this.touchButtonX1.TabIndex = 16;
			this.touchButtonX1.Text = "搜索(F1)";
			this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnQueryTouchClick);
			// 
			// newTopControl1
			// 
			this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
			this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.newTopControl1.Location = new System.Drawing.Point(0, 0);
			this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.newTopControl1.Name = "newTopControl1";
			this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
			this.newTopControl1.Size = new System.Drawing.Size(912, 66);
			this.newTopControl1.TabIndex = 9;
			this.newTopControl1.Title = "挂单信息";
			// 
			// gridColumn13
			// 
			this.gridColumn13.DataPropertyName = "FirstGdDate";
			this.gridColumn13.HeaderText = "初次挂单时间";
			this.gridColumn13.MinimumWidth = 150;
			this.gridColumn13.Name = "firstGdDate";
			this.gridColumn13.Width = 150;
			// 
			// SelectTempOrderForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.ClientSize = new System.Drawing.Size(912, 686);
			this.Controls.Add(this.doubleBufferPanelX1);
			this.Name = "SelectTempOrderForm";
			this.Text = "SelectTempOrderForm";
			this.doubleBufferPanelX1.ResumeLayout(false);
			this.panelLeft.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private newTopControl newTopControl1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private GridColumn id;
        private GridColumn gridColumn2;
        private GridColumn saleDate;
        private GridColumn tradeNo;
        private GridColumn tableNo;
        private GridColumn memo;
        private GridColumn amount2;
        private GridColumn totalQuantity;
        private GridColumn gridColumn1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn12;
        private GridColumn gridColumn11;
        private GridColumn gridColumn10;
        private GridColumn gridColumn9;
        private GridColumn productName;
        private GridColumn barCode;
        private GridColumn gridColumn8;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gridColumn4;
        private GridColumn gridColumn3;
        /// <summary>
        /// orderGrid holds the search results and drives the selection. orderDetailGrid only shows
        /// the items parsed from the active row.
        /// </summary>
        private ReportGrid orderGrid;
        private ReportGrid orderDetailGrid;
        private DoubleBufferPanelX panelRight;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private DoubleBufferPanelX panelLeft;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private TouchButtonX btnRePrint;
    }
}
