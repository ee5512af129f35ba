/*
 * Lists deposit orders in a grid, searched from a single text box, and hands the chosen order
 * number on to the sales-order screen. The search handler sorts the input into at most one of five
 * filter fields, and QueryOrder reads those fields on a background task. Results are written back
 * to the grid on the UI thread. Activating a row records its OrderNo, which the receive button
 * passes on before closing this form and its owner. RefreshUi lets a caller preset the filters and
 * run the query directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Utils;
using PELLABEX.Component;
using PELLABEX.Common;
using DevComponents.DotNetBar.SuperGrid;
using GridStyle = DevComponents.DotNetBar.SuperGrid.Style;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 寄存单列表
    /// </summary>
    public class DepositOrderForm : BaseForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// OrderNo of the last activated row; null until such a row is activated, and not cleared
        /// when a new query reloads the grid.
        /// </summary>
        private string _orderNo;
        private System.ComponentModel.IContainer components;
        private TopControl topControl1;
        private DoubleBufferPanelX panelDetail;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TouchButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTradeNo;
        private ReportGrid reportGrid;
        private GridColumn TradeNo;
        private GridColumn SetDate;
        private GridColumn Id;
        private GridColumn MemberName;
        private GridColumn Mobile;
        private GridColumn TotalQuantity;
        private TouchButtonX btnReceive;
        private GridColumn OrderNo;
        private TouchButtonX touchButtonX1;
        /// <summary>
        /// These five filters are sent together to DepositOrderList; the search handler empties all
        /// of them before setting one.
        /// </summary>
        private string _depositNo = "";
        private string _tradeNo = "";
        private string _mobile = "";
        private string _cardNo = "";
        private string _cardFaceNo = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DepositOrderForm()
        {
            InitializeComponent();
            Name = "DepositOrderForm";
            // Row activation is the only place _orderNo gets set.
            reportGrid.RowActivated += OnOrderGridActivated;
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshUi(string depositNo = "", string tradeNo = "", string mobile = "", string cardNo = "", string cardFaceNo = "")
        {
            _depositNo = depositNo;
            _tradeNo = tradeNo;
            _mobile = mobile;
            _cardNo = cardNo;
            _cardFaceNo = cardFaceNo;
            // Any filter left at its default empty string is passed to the query as empty.
            QueryOrder(1, 10);
        }

        /// <summary>
        /// 表格选中事件
        /// </summary>
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                var grid = reportGrid.PrimaryGrid;
                // Clearing and then re-applying selection on the activated row makes it show as
                // the selected row.
                grid.SetSelected(e.NewActiveRow, false);
                grid.SetSelected(e.NewActiveRow, true);
                if (e.NewActiveRow is GridRow row)
                {
                    // Looks the cell up by the column name "OrderNo" defined in
                    // InitializeComponent; a non-string Value becomes null through the as cast.
                    if (row["OrderNo"] != null)
                    {
                        _orderNo = row["OrderNo"].Value as string;
                    }
                }
            }
        }

        /// <summary>
        /// 查询订单信息
        /// </summary>
        private void QueryOrder(int pageNum, int pageSize)
        {
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "处理中...");
                // The call requests page 1 with 10 rows.
                return DepositOrderUtils.Instance.DepositOrderList(_depositNo, _tradeNo, _mobile, _cardNo, _cardFaceNo, 1, 10);
            }).ContinueWith(res =>
            {
                // Item1 is the success flag and Item4.ListData holds the rows; on failure Item2
                // and Item3 are shown in an alert as "<Item2>Item3".
                var response = res.Result;
                if (response.Item1)
                {
                    // The continuation runs off the UI thread, so grid updates are marshalled
                    // through UIControlSafeInvoke.
                    this.UIControlSafeInvoke(() =>
                    {
                        List<DepositOrder> data = response.Item4.ListData;
                        reportGrid.PrimaryGrid.DataSource = data;
                        if (data.Count == 0)
                        {
                            ShowToastNotify(this, "查询单据信息不存在或者已全部取货", 3000);
                        }
                    });
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    DialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}", MessageBoxButtons.OK);
                });
            });
        }

        /// <summary>
        /// 取货按钮点击事件
        /// </summary>
        private void OnReceiveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            //跳转至销售单界面  
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.AddOrder, "", _orderNo));
            // The AddOrder event is raised before closing; it carries null if no row was
            // activated.
            OnCloseClick(this, e);
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 关闭窗体处理
        /// </summary>
        protected override void CloseForm()
        {
            // Closes the owner form first, then this one.
            Owner?.Close();
            Close();
        }

        /// <summary>
        /// 搜索按钮点击事件
        /// </summary>
        private void OnSearchTouchClick(object sender, TouchButtonXEventArgs e)
        {
            string objName = "查找寄存单";
            string num = txtTradeNo.Text;
            // The empty check also keeps orderList[0] from going out of range below.
            if (String.IsNullOrEmpty(num))
            {
                ShowToastNotify(this, "请输入查找条件");
                return;
            }

            try
            {
                _depositNo = "";
                _tradeNo = "";
                _mobile = "";
                _cardNo = "";
                _cardFaceNo = "";

                //参数设置与切割          
                bool bdeposit = false;
                char[] orderList = num.ToCharArray();
                // Example: "9" followed by 14 or 20 more characters is taken as a deposit number;
                // "1" followed by 18 more characters is taken as a trade number. The first
                // characters differ, so both branches can never match.
                if (orderList[0].ToString().Equals("9"))
                {
                    if (orderList.Length == 21 || orderList.Length == 15)
                    {
                        bdeposit = true;
                        _depositNo = num;
                    }
                }
                if (orderList[0].ToString() == "1" && orderList.Length == 19)
                {
                    bdeposit = true;
                    _tradeNo = num;
                }
                if (!bdeposit)
                {
                    // Any other input is classified for the current tenant; UnKnown leaves
                    // bdeposit false.
                    MemberCardNoType cardWay = MemberUtils.JudgeCardWay(Global.Instance.Authc.TenantId, num);
                    switch (cardWay)
                    {
                        case MemberCardNoType.UnKnown:
                            break;
                        case MemberCardNoType.CardFaceNo:
                            bdeposit = true;
                            _cardFaceNo = num;
                            break;
                        case MemberCardNoType.MobileNo:
                            bdeposit = true;
                            _mobile = num;
                            break;
                        case MemberCardNoType.CardNo:
                            bdeposit = true;
                            _cardNo = num;
                            break;
                        default:
                            break;
                    }
                }
                // When nothing matched, a toast is shown and no query is run.
                if (!bdeposit)
                {
                    ShowToastNotify(this, "参数错误，请输入完整单号或者合法手机号", 3000);
                    return;
                }
                QueryOrder(1, 10);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, tagged with objName, and are not shown to the user.
                LOGGER.Error(ex, objName);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// touchButtonX1, labelled search, is wired to OnSearchTouchClick and btnReceive to
        /// OnReceiveTouchClick. Grid columns bind by DataPropertyName to DepositOrder properties,
        /// and the Id column is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            GridStyle.Background captionBackground = new GridStyle.Background();
            GridStyle.Padding captionPadding = new GridStyle.Padding();
            GridStyle.Background cellBackground = new GridStyle.Background();
            GridStyle.Background cellMouseOverBackground = new GridStyle.Background();
            GridStyle.Background cellSelectedBackground = new GridStyle.Background();
            GridStyle.Background cellSelectedMouseOverBackground = new GridStyle.Background();
            GridStyle.Background headerRowBackground = new GridStyle.Background();
            GridStyle.Background headerRowMouseOverBackground = new GridStyle.Background();
            GridStyle.Background headerRowSelectedBackground = new GridStyle.Background();
            GridStyle.Background headerRowSelectedMouseOverBackground = new GridStyle.Background();
            GridStyle.Background headerBackground = new GridStyle.Background();
            GridStyle.Background headerMouseOverBackground = new GridStyle.Background();
            GridStyle.Background headerSelectedBackground = new GridStyle.Background();
            GridStyle.Background headerSelectedMouseOverBackground = new GridStyle.Background();
            GridStyle.Background gridPanelBackground = new GridStyle.Background();
            GridStyle.BorderColor gridPanelBorderColor = new GridStyle.BorderColor();
            GridStyle.BorderPattern gridPanelBorderPattern = new GridStyle.BorderPattern();
            GridStyle.Background rowHeaderBackground = new GridStyle.Background();
            GridStyle.Background rowHeaderMouseOverBackground = new GridStyle.Background();
            GridStyle.Background rowSelectedBackground = new GridStyle.Background();
            GridStyle.Background rowHeaderSelectedBackground = new GridStyle.Background();
            GridStyle.Background rowSelectedMouseOverBackground = new GridStyle.Background();
            GridStyle.Background rowHeaderSelectedMouseOverBackground = new GridStyle.Background();
            GridStyle.Background titleBackground = new GridStyle.Background();
            topControl1 = new TopControl();
            panelDetail = new DoubleBufferPanelX();
            reportGrid = new ReportGrid();
            Id = new GridColumn();
            OrderNo = new GridColumn();
            TradeNo = new GridColumn();
            SetDate = new GridColumn();
            MemberName = new GridColumn();
            Mobile = new GridColumn();
            TotalQuantity = new GridColumn();
            doubleBufferPanelX1 = new DoubleBufferPanelX();
            touchButtonX1 = new TouchButtonX();
            btnReceive = new TouchButtonX();
            btnQuery = new TouchButtonX();
            txtTradeNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            panelDetail.SuspendLayout();
            doubleBufferPanelX1.SuspendLayout();
            SuspendLayout();

            topControl1.BackColor = Color.WhiteSmoke;
            topControl1.Dock = DockStyle.Top;
            topControl1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            topControl1.ForeColor = Color.Black;
            topControl1.Location = new Point(3, 3);
            topControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            topControl1.Name = "topControl1";
            topControl1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            topControl1.Size = new Size(894, 44);
            topControl1.TabIndex = 2;
            topControl1.Title = "寄存单列表";
            topControl1.CloseClick += new EventHandler(OnCloseClick);

            panelDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelDetail.Controls.Add(reportGrid);
            panelDetail.Controls.Add(doubleBufferPanelX1);
            panelDetail.DisabledBackColor = Color.Empty;
            panelDetail.Dock = DockStyle.Fill;
            panelDetail.Location = new Point(3, 47);
            panelDetail.Name = "panelDetail";
            panelDetail.Size = new Size(894, 550);
            panelDetail.Style.Alignment = StringAlignment.Center;
            panelDetail.Style.BackColor1.Color = Color.White;
            panelDetail.Style.BackColor2.Color = Color.White;
            panelDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelDetail.Style.GradientAngle = 90;
            panelDetail.TabIndex = 7;

            reportGrid.BackColor = Color.White;
            reportGrid.Dock = DockStyle.Top;
            reportGrid.FilterExprColors.SysFunction = Color.DarkRed;
            reportGrid.ForeColor = Color.Black;
            reportGrid.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            reportGrid.Location = new Point(0, 44);
            reportGrid.Name = "reportGrid";
            reportGrid.PrimaryGrid.AllowEdit = false;
            reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            reportGrid.PrimaryGrid.Caption.Visible = false;
            reportGrid.PrimaryGrid.ColumnDragBehavior = ColumnDragBehavior.None;
            reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;
            reportGrid.PrimaryGrid.Columns.Add(Id);
            reportGrid.PrimaryGrid.Columns.Add(OrderNo);
            reportGrid.PrimaryGrid.Columns.Add(TradeNo);
            reportGrid.PrimaryGrid.Columns.Add(SetDate);
            reportGrid.PrimaryGrid.Columns.Add(MemberName);
            reportGrid.PrimaryGrid.Columns.Add(Mobile);
            reportGrid.PrimaryGrid.Columns.Add(TotalQuantity);
            reportGrid.PrimaryGrid.DefaultRowHeight = 35;

            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = GridStyle.Alignment.MiddleCenter;
            captionBackground.Color1 = Color.White;
            captionBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = captionBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            captionPadding.Bottom = 3;
            captionPadding.Left = 3;
            captionPadding.Right = 3;
            captionPadding.Top = 3;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = captionPadding;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = Color.Black;

            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = GridStyle.Alignment.MiddleCenter;
            cellBackground.Color1 = Color.White;
            cellBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = cellBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = GridStyle.Alignment.MiddleCenter;
            cellMouseOverBackground.Color1 = Color.White;
            cellMouseOverBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = cellMouseOverBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = GridStyle.Alignment.MiddleCenter;
            cellSelectedBackground.Color1 = Color.FromArgb(213, 234, 255);
            cellSelectedBackground.Color2 = Color.FromArgb(213, 234, 255);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = cellSelectedBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = Color.Black;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = GridStyle.Alignment.MiddleCenter;
            cellSelectedMouseOverBackground.Color1 = Color.FromArgb(213, 234, 255);
            cellSelectedMouseOverBackground.Color2 = Color.FromArgb(213, 234, 255);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = cellSelectedMouseOverBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = Color.Black;

            headerRowBackground.Color1 = Color.White;
            headerRowBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = headerRowBackground;
            headerRowMouseOverBackground.Color1 = Color.White;
            headerRowMouseOverBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = headerRowMouseOverBackground;
            headerRowSelectedBackground.Color1 = Color.White;
            headerRowSelectedBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = headerRowSelectedBackground;
            headerRowSelectedMouseOverBackground.Color1 = Color.White;
            headerRowSelectedMouseOverBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = headerRowSelectedMouseOverBackground;

            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = GridStyle.Alignment.MiddleCenter;
            headerBackground.Color1 = Color.White;
            headerBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = headerBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.Black;
            headerMouseOverBackground.Color1 = Color.FromArgb(74, 179, 253);
            headerMouseOverBackground.Color2 = Color.FromArgb(74, 179, 253);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = headerMouseOverBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
            headerSelectedBackground.Color1 = Color.FromArgb(74, 179, 253);
            headerSelectedBackground.Color2 = Color.FromArgb(74, 179, 253);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = headerSelectedBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
            headerSelectedMouseOverBackground.Color1 = Color.FromArgb(74, 179, 253);
            headerSelectedMouseOverBackground.Color2 = Color.FromArgb(74, 179, 253);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = headerSelectedMouseOverBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new Font("微软雅黑", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            gridPanelBackground.Color1 = Color.White;
            gridPanelBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = gridPanelBackground;
            gridPanelBorderColor.Bottom = Color.DarkGray;
            gridPanelBorderColor.Left = Color.DarkGray;
            gridPanelBorderColor.Right = Color.DarkGray;
            gridPanelBorderColor.Top = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = gridPanelBorderColor;
            gridPanelBorderPattern.Bottom = GridStyle.LinePattern.Solid;
            gridPanelBorderPattern.Left = GridStyle.LinePattern.Solid;
            gridPanelBorderPattern.Right = GridStyle.LinePattern.Solid;
            gridPanelBorderPattern.Top = GridStyle.LinePattern.Solid;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = gridPanelBorderPattern;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = GridStyle.LinePattern.Solid;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = GridStyle.LinePattern.None;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = GridStyle.LinePattern.Dot;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = Color.DarkGray;
            reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = GridStyle.LinePattern.Dot;

            rowHeaderBackground.Color1 = Color.White;
            rowHeaderBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = rowHeaderBackground;
            rowHeaderMouseOverBackground.Color1 = Color.White;
            rowHeaderMouseOverBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = rowHeaderMouseOverBackground;
            rowSelectedBackground.Color1 = Color.FromArgb(213, 234, 255);
            rowSelectedBackground.Color2 = Color.FromArgb(213, 234, 255);
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = rowSelectedBackground;
            rowHeaderSelectedBackground.Color1 = Color.White;
            rowHeaderSelectedBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = rowHeaderSelectedBackground;
            rowSelectedMouseOverBackground.Color1 = Color.FromArgb(213, 234, 255);
            rowSelectedMouseOverBackground.Color2 = Color.FromArgb(213, 234, 255);
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = rowSelectedMouseOverBackground;
            rowHeaderSelectedMouseOverBackground.Color1 = Color.White;
            rowHeaderSelectedMouseOverBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = rowHeaderSelectedMouseOverBackground;

            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = GridStyle.Alignment.MiddleCenter;
            titleBackground.Color1 = Color.White;
            titleBackground.Color2 = Color.White;
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = titleBackground;
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new Font("微软雅黑", 10.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = Color.Black;

            reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            reportGrid.PrimaryGrid.GridLines = GridLines.None;
            reportGrid.PrimaryGrid.InitialSelection = RelativeSelection.None;
            reportGrid.PrimaryGrid.KeepRowsSorted = false;
            reportGrid.PrimaryGrid.MultiSelect = false;
            reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            reportGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            reportGrid.PrimaryGrid.Title.AllowSelection = false;
            reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            reportGrid.Size = new Size(894, 278);
            reportGrid.TabIndex = 22;
            reportGrid.Text = "reportGrid";

            Id.DataPropertyName = "Id";
            Id.HeaderText = "销售方式";
            Id.Name = "Id";
            Id.Visible = false;

            OrderNo.DataPropertyName = "OrderNo";
            OrderNo.HeaderText = "寄存单号";
            OrderNo.Name = "OrderNo";
            OrderNo.Width = 160;

            TradeNo.DataPropertyName = "TradeNo";
            TradeNo.HeaderText = "销售单号";
            TradeNo.Name = "TradeNo";
            TradeNo.Width = 160;

            SetDate.DataPropertyName = "SetDate";
            SetDate.HeaderText = "销售时间";
            SetDate.Name = "SetDate";
            SetDate.Width = 160;

            MemberName.DataPropertyName = "MemberName";
            MemberName.HeaderText = "会员名称";
            MemberName.Name = "MemberName";
            MemberName.Width = 120;

            Mobile.DataPropertyName = "Mobile";
            Mobile.HeaderText = "会员手机号";
            Mobile.Name = "Mobile";
            Mobile.Width = 120;

            TotalQuantity.DataPropertyName = "TotalQuantity";
            TotalQuantity.HeaderText = "寄存数量";
            TotalQuantity.Name = "TotalQuantity";

            doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            doubleBufferPanelX1.Controls.Add(touchButtonX1);
            doubleBufferPanelX1.Controls.Add(btnReceive);
            doubleBufferPanelX1.Controls.Add(btnQuery);
            doubleBufferPanelX1.Controls.Add(txtTradeNo);
            doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            doubleBufferPanelX1.Dock = DockStyle.Top;
            doubleBufferPanelX1.Location = new Point(0, 0);
            doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            doubleBufferPanelX1.Size = new Size(894, 44);
            doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            doubleBufferPanelX1.Style.GradientAngle = 90;
            doubleBufferPanelX1.TabIndex = 21;

            touchButtonX1.BackColor1 = Color.FromArgb(26, 179, 148);
            touchButtonX1.BackColor2 = Color.Teal;
            touchButtonX1.CanvasColor = SystemColors.Control;
            touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            touchButtonX1.Cursor = Cursors.Hand;
            touchButtonX1.DisabledBackColor = Color.Empty;
            touchButtonX1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            touchButtonX1.KeyCode = "";
            touchButtonX1.Location = new Point(407, 7);
            touchButtonX1.Lock = false;
            touchButtonX1.LockSize = new Size(26, 26);
            touchButtonX1.Name = "touchButtonX1";
            touchButtonX1.Notify = false;
            touchButtonX1.NotifyColor = Color.Red;
            touchButtonX1.NotifySize = new Size(30, 16);
            touchButtonX1.NotifyText = "99+";
            touchButtonX1.Size = new Size(80, 30);
            touchButtonX1.Style.Alignment = StringAlignment.Center;
            touchButtonX1.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            touchButtonX1.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            touchButtonX1.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            touchButtonX1.Style.BorderWidth = 2;
            touchButtonX1.Style.CornerDiameter = 4;
            touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            touchButtonX1.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            touchButtonX1.Style.ForeColor.Color = Color.White;
            touchButtonX1.Style.GradientAngle = 90;
            touchButtonX1.SymbolColor = SystemColors.ControlDarkDark;
            touchButtonX1.SymbolSize = 0F;
            touchButtonX1.TabIndex = 47;
            touchButtonX1.Text = "搜索";
            touchButtonX1.TouchClick += new TouchButtonX.EventHandler(OnSearchTouchClick);

            btnReceive.BackColor1 = Color.FromArgb(26, 179, 148);
            btnReceive.BackColor2 = Color.Teal;
            btnReceive.CanvasColor = SystemColors.Control;
            btnReceive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnReceive.Cursor = Cursors.Hand;
            btnReceive.DisabledBackColor = Color.Empty;
            btnReceive.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btnReceive.KeyCode = "";
            btnReceive.Location = new Point(513, 8);
            btnReceive.Lock = false;
            btnReceive.LockSize = new Size(26, 26);
            btnReceive.Name = "btnReceive";
            btnReceive.Notify = false;
            btnReceive.NotifyColor = Color.Red;
            btnReceive.NotifySize = new Size(30, 16);
            btnReceive.NotifyText = "99+";
            btnReceive.Size = new Size(80, 30);
            btnReceive.Style.Alignment = StringAlignment.Center;
            btnReceive.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            btnReceive.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            btnReceive.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btnReceive.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            btnReceive.Style.BorderWidth = 2;
            btnReceive.Style.CornerDiameter = 4;
            btnReceive.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            btnReceive.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btnReceive.Style.ForeColor.Color = Color.White;
            btnReceive.Style.GradientAngle = 90;
            btnReceive.SymbolColor = SystemColors.ControlDarkDark;
            btnReceive.SymbolSize = 0F;
            btnReceive.TabIndex = 37;
            btnReceive.Text = "取货";
            btnReceive.TouchClick += new TouchButtonX.EventHandler(OnReceiveTouchClick);

            btnQuery.BackColor1 = Color.FromArgb(26, 179, 148);
            btnQuery.BackColor2 = Color.Teal;
            btnQuery.CanvasColor = SystemColors.Control;
            btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnQuery.Cursor = Cursors.Hand;
            btnQuery.DisabledBackColor = Color.Empty;
            btnQuery.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btnQuery.KeyCode = "";
            btnQuery.Location = new Point(749, 120);
            btnQuery.Lock = false;
            btnQuery.LockSize = new Size(26, 26);
            btnQuery.Name = "btnQuery";
            btnQuery.Notify = false;
            btnQuery.NotifyColor = Color.Red;
            btnQuery.NotifySize = new Size(30, 16);
            btnQuery.NotifyText = "99+";
            btnQuery.Size = new Size(80, 30);
            btnQuery.Style.Alignment = StringAlignment.Center;
            btnQuery.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            btnQuery.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            btnQuery.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            btnQuery.Style.BorderWidth = 2;
            btnQuery.Style.CornerDiameter = 4;
            btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            btnQuery.Style.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btnQuery.Style.ForeColor.Color = Color.White;
            btnQuery.Style.GradientAngle = 90;
            btnQuery.SymbolColor = SystemColors.ControlDarkDark;
            btnQuery.SymbolSize = 0F;
            btnQuery.TabIndex = 9;
            btnQuery.Text = "搜索";

            txtTradeNo.BackColor = Color.White;
            txtTradeNo.Border.Class = "TextBoxBorder";
            txtTradeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTradeNo.ButtonCustom.Symbol = "\uF11C";
            txtTradeNo.ButtonCustom.Visible = true;
            txtTradeNo.DisabledBackColor = Color.White;
            txtTradeNo.ForeColor = Color.Black;
            txtTradeNo.Location = new Point(3, 7);
            txtTradeNo.Name = "txtTradeNo";
            txtTradeNo.PreventEnterBeep = true;
            txtTradeNo.Size = new Size(375, 27);
            txtTradeNo.TabIndex = 7;
            txtTradeNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            txtTradeNo.WatermarkFont = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            txtTradeNo.WatermarkText = "订单号，寄存单号，手机号";

            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DimGray;
            ClientSize = new Size(900, 600);
            Controls.Add(panelDetail);
            Controls.Add(topControl1);
            Name = "DepositOrderForm";
            Padding = new System.Windows.Forms.Padding(3);
            Text = "DepositOrderForm";
            panelDetail.ResumeLayout(false);
            doubleBufferPanelX1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
