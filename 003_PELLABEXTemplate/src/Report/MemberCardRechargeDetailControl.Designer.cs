using System.Windows.Forms;
using PELLABEX.Component;

namespace PELLABEX.Template.Report
{
    partial class MemberCardRechargeDetailControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Component.ReportGrid reportGrid;
        private TouchButtonX btnQuery;
        private DoubleBufferPanelX panelFilter;
        private PagerControl pagerControl1;
        private BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn mobile;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardFaceNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn chargeAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn totalChargeAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn actualAmount;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftPoint;
        private DevComponents.DotNetBar.SuperGrid.GridColumn memberName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn cardNo;
        private DateNoTimeMainPickerEx dateRange;
        private comboTree ctvStore;
        private TextBoxEx2 txtVipNo;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            reportGrid = new Component.ReportGrid();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.memberNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.memberName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.cardFaceNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.mobile = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.chargeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.totalChargeAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.actualAmount = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftPoint = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.shopName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.operateTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.rechargeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.batchNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.outTradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.status = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.statusCn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.payTypeName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.voucherNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.workerNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.salesName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.giftDetail = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.firstRechargeFlag = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.description = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            pagerControl1 = new Component.PagerControl();
            bindingNavigator = new BindingNavigator(this.components);
            panelFilter = new Component.DoubleBufferPanelX();
            this.txtTickNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.cmbSales = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbWorker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.chkNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.chkYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ctvStore = new PELLABEX.Component.comboTree(this.components);
            this.txtVipNo = new PELLABEX.Component.TextBoxEx2(this.components);
            this.dateRange = new PELLABEX.Component.DateNoTimeMainPickerEx();
            btnQuery = new Component.TouchButtonX();
            pagerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingNavigator)).BeginInit();
            panelFilter.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            reportGrid.BackColor = System.Drawing.Color.White;
            reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            reportGrid.Location = new System.Drawing.Point(0, 108);
            reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "";
            this.reportGrid.PrimaryGrid.Caption.Visible = false;
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.memberName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.cardFaceNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.mobile);
            this.reportGrid.PrimaryGrid.Columns.Add(this.chargeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.giftAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.totalChargeAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.actualAmount);
            this.reportGrid.PrimaryGrid.Columns.Add(this.giftPoint);
            this.reportGrid.PrimaryGrid.Columns.Add(this.shopName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.operateTime);
            this.reportGrid.PrimaryGrid.Columns.Add(this.rechargeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.batchNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.outTradeNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.status);
            this.reportGrid.PrimaryGrid.Columns.Add(this.statusCn);
            this.reportGrid.PrimaryGrid.Columns.Add(this.payTypeName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.voucherNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.workerNo);
            this.reportGrid.PrimaryGrid.Columns.Add(this.salesName);
            this.reportGrid.PrimaryGrid.Columns.Add(this.giftDetail);
            this.reportGrid.PrimaryGrid.Columns.Add(this.firstRechargeFlag);
            this.reportGrid.PrimaryGrid.Columns.Add(this.description);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.White;
            background17.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background18;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background19.Color1 = System.Drawing.Color.White;
            background19.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background19;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.First;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            reportGrid.Size = new System.Drawing.Size(962, 492);
            reportGrid.TabIndex = 29;
            reportGrid.Text = "reportGrid1";
            this.reportGrid.CellClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.reportGrid_CellClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.CellStyles.Default.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridColumn1.CellStyles.Default.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.gridColumn1.CellStyles.MouseOver.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.gridColumn1.CellStyles.MouseOver.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.gridColumn1.CellStyles.Selected.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.gridColumn1.CellStyles.Selected.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.gridColumn1.DataPropertyName = "RePrint";
            this.gridColumn1.DefaultNewRowCellValue = "";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn1.HeaderText = " ";
            this.gridColumn1.Name = "rePrint";
            this.gridColumn1.NullString = "";
            // 
            // memberNo
            // 
            this.memberNo.DataPropertyName = "MemberNo";
            this.memberNo.HeaderText = "会员编号";
            this.memberNo.Name = "memberNo";
            this.memberNo.Width = 200;
            // 
            // memberName
            // 
            this.memberName.DataPropertyName = "MemberName";
            this.memberName.HeaderText = "会员姓名";
            this.memberName.Name = "memberName";
            // 
            // cardNo
            // 
            this.cardNo.DataPropertyName = "CardNo";
            this.cardNo.HeaderText = "会员卡号";
            this.cardNo.Name = "cardNo";
            this.cardNo.Width = 200;
            // 
            // cardFaceNo
            // 
            this.cardFaceNo.DataPropertyName = "CardFaceNo";
            this.cardFaceNo.HeaderText = "卡面号";
            this.cardFaceNo.Name = "cardFaceNo";
            this.cardFaceNo.Width = 150;
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "Mobile";
            this.mobile.HeaderText = "手机号";
            this.mobile.Name = "mobile";
            this.mobile.Width = 150;
            // 
            // chargeAmount
            // 
            this.chargeAmount.DataPropertyName = "ChargeAmount";
            this.chargeAmount.HeaderText = "实收金额";
            this.chargeAmount.Name = "chargeAmount";
            this.chargeAmount.Width = 120;
            // 
            // giftAmount
            // 
            this.giftAmount.DataPropertyName = "GiftAmount";
            this.giftAmount.HeaderText = "赠送金额";
            this.giftAmount.Name = "giftAmount";
            // 
            // totalChargeAmount
            // 
            this.totalChargeAmount.DataPropertyName = "TotalChargeAmount";
            this.totalChargeAmount.HeaderText = "充值总额";
            this.totalChargeAmount.Name = "totalChargeAmount";
            // 
            // actualAmount
            // 
            this.actualAmount.DataPropertyName = "ActualAmount";
            this.actualAmount.HeaderText = "收款金额";
            this.actualAmount.Name = "actualAmount";
            // 
            // giftPoint
            // 
            this.giftPoint.DataPropertyName = "GiftPoint";
            this.giftPoint.HeaderText = "赠送积分";
            this.giftPoint.Name = "giftPoint";
            // 
            // shopName
            // 
            this.shopName.DataPropertyName = "ShopName";
            this.shopName.HeaderText = "充值门店";
            this.shopName.Name = "shopName";
            this.shopName.Width = 150;
            // 
            // operateTime
            // 
            this.operateTime.DataPropertyName = "OperateTime";
            this.operateTime.HeaderText = "充值日期";
            this.operateTime.Name = "operateTime";
            this.operateTime.Width = 200;
            // 
            // rechargeNo
            // 
            this.rechargeNo.DataPropertyName = "RechargeNo";
            this.rechargeNo.HeaderText = "充值单号";
            this.rechargeNo.Name = "rechargeNo";
            this.rechargeNo.Width = 300;
            // 
            // batchNo
            // 
            this.batchNo.DataPropertyName = "BatchNo";
            this.batchNo.HeaderText = "批次号";
            this.batchNo.Name = "batchNo";
            // 
            // outTradeNo
            // 
            this.outTradeNo.DataPropertyName = "OutTradeNo";
            this.outTradeNo.HeaderText = "外部订单号";
            this.outTradeNo.Name = "outTradeNo";
            this.outTradeNo.Width = 200;
            // 
            // status
            // 
            this.status.DataPropertyName = "Status";
            this.status.HeaderText = "状态";
            this.status.Name = "status";
            // 
            // statusCn
            // 
            this.statusCn.DataPropertyName = "StatusCn";
            this.statusCn.HeaderText = "支付方式编号";
            this.statusCn.Name = "statusCn";
            // 
            // payTypeName
            // 
            this.payTypeName.DataPropertyName = "PayTypeName";
            this.payTypeName.HeaderText = "支付方式名称";
            this.payTypeName.Name = "payTypeName";
            // 
            // voucherNo
            // 
            this.voucherNo.DataPropertyName = "VoucherNo";
            this.voucherNo.HeaderText = "凭证号";
            this.voucherNo.Name = "voucherNo";
            // 
            // workerNo
            // 
            this.workerNo.DataPropertyName = "WorkerNo";
            this.workerNo.HeaderText = "操作员";
            this.workerNo.Name = "workerNo";
            // 
            // salesName
            // 
            this.salesName.DataPropertyName = "SalesName";
            this.salesName.HeaderText = "导购";
            this.salesName.Name = "salesName";
            // 
            // giftDetail
            // 
            this.giftDetail.DataPropertyName = "GiftDetail";
            this.giftDetail.HeaderText = "赠送优惠券明细";
            this.giftDetail.Name = "giftDetail";
            this.giftDetail.Width = 260;
            // 
            // firstRechargeFlag
            // 
            this.firstRechargeFlag.DataPropertyName = "FirstRechargeFlag";
            this.firstRechargeFlag.HeaderText = "首次充值";
            this.firstRechargeFlag.Name = "firstRechargeFlag";
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "备注";
            this.description.Name = "description";
            this.description.Width = 300;
            // 
            // pagerControl1
            // 
            pagerControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            pagerControl1.Controls.Add(bindingNavigator);
            pagerControl1.CurrentPage = 1;
            pagerControl1.DataSource = null;
            pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            pagerControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pagerControl1.ForeFont = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            pagerControl1.Location = new System.Drawing.Point(0, 600);
            pagerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagerControl1.Name = "pagerControl1";
            pagerControl1.RecordCount = 0;
            pagerControl1.RowsPerPage = 15;
            pagerControl1.Size = new System.Drawing.Size(962, 35);
            pagerControl1.TabIndex = 25;
            pagerControl1.TotalPage = 0;
            // 
            // bindingNavigator
            // 
            bindingNavigator.AddNewItem = null;
            bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            bindingNavigator.CanOverflow = false;
            bindingNavigator.CountItem = null;
            bindingNavigator.DeleteItem = null;
            bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            bindingNavigator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            bindingNavigator.GripMargin = new System.Windows.Forms.Padding(0);
            bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            bindingNavigator.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            bindingNavigator.Location = new System.Drawing.Point(140, 0);
            bindingNavigator.MoveFirstItem = null;
            bindingNavigator.MoveLastItem = null;
            bindingNavigator.MoveNextItem = null;
            bindingNavigator.MovePreviousItem = null;
            bindingNavigator.Name = "bindingNavigator";
            bindingNavigator.PositionItem = null;
            bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            bindingNavigator.Size = new System.Drawing.Size(1, 0);
            bindingNavigator.TabIndex = 1;
            // 
            // panelFilter
            // 
            panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelFilter.Controls.Add(this.txtTickNo);
            panelFilter.Controls.Add(this.cmbSales);
            panelFilter.Controls.Add(this.cmbWorker);
            panelFilter.Controls.Add(this.doubleBufferPanelX1);
            panelFilter.Controls.Add(this.ctvStore);
            panelFilter.Controls.Add(this.txtVipNo);
            panelFilter.Controls.Add(this.dateRange);
            panelFilter.Controls.Add(this.btnQuery);
            panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            panelFilter.Location = new System.Drawing.Point(0, 0);
            panelFilter.Name = "panelFilter";
            panelFilter.Size = new System.Drawing.Size(962, 108);
            panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            panelFilter.Style.GradientAngle = 90;
            panelFilter.TabIndex = 9;
            // 
            // txtTickNo
            // 
            this.txtTickNo.BackColor = System.Drawing.Color.White;
            this.txtTickNo.Border.Class = "TextBoxBorder";
            this.txtTickNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTickNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTickNo.ButtonCustom.Visible = true;
            this.txtTickNo.CheckValidation = false;
            this.txtTickNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTickNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTickNo.ForeColor = System.Drawing.Color.Black;
            this.txtTickNo.Location = new System.Drawing.Point(215, 35);
            this.txtTickNo.Name = "txtTickNo";
            this.txtTickNo.owner = null;
            this.txtTickNo.PreventEnterBeep = true;
            this.txtTickNo.Size = new System.Drawing.Size(206, 29);
            this.txtTickNo.TabIndex = 150;
            this.txtTickNo.WatermarkText = "业务单号";
            // 
            // cmbSales
            // 
            this.cmbSales.DisplayMember = "Text";
            this.cmbSales.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSales.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSales.ForeColor = System.Drawing.Color.Black;
            this.cmbSales.FormattingEnabled = true;
            this.cmbSales.ItemHeight = 24;
            this.cmbSales.Location = new System.Drawing.Point(233, 70);
            this.cmbSales.Name = "cmbSales";
            this.cmbSales.Size = new System.Drawing.Size(185, 30);
            this.cmbSales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSales.TabIndex = 149;
            this.cmbSales.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbSales.WatermarkText = "导购";
            // 
            // cmbWorker
            // 
            this.cmbWorker.DisplayMember = "Text";
            this.cmbWorker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWorker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorker.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbWorker.ForeColor = System.Drawing.Color.Black;
            this.cmbWorker.FormattingEnabled = true;
            this.cmbWorker.ItemHeight = 24;
            this.cmbWorker.Location = new System.Drawing.Point(427, 70);
            this.cmbWorker.Name = "cmbWorker";
            this.cmbWorker.Size = new System.Drawing.Size(185, 30);
            this.cmbWorker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWorker.TabIndex = 148;
            this.cmbWorker.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbWorker.WatermarkText = "操作员";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.chkNo);
            this.doubleBufferPanelX1.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX1.Controls.Add(this.chkYes);
            this.doubleBufferPanelX1.Controls.Add(this.chkAll);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(427, 31);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(291, 34);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 147;
            // 
            // chkNo
            // 
            this.chkNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNo.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkNo.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNo.FocusCuesEnabled = false;
            this.chkNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNo.Location = new System.Drawing.Point(235, 6);
            this.chkNo.Name = "chkNo";
            this.chkNo.Size = new System.Drawing.Size(47, 23);
            this.chkNo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNo.TabIndex = 111;
            this.chkNo.Tag = "2";
            this.chkNo.Text = "否";
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.touchLabelX1.ForeColor = System.Drawing.Color.Black;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(9, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(75, 23);
            this.touchLabelX1.TabIndex = 110;
            this.touchLabelX1.Text = "首次充值";
            // 
            // chkYes
            // 
            this.chkYes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkYes.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkYes.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkYes.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYes.FocusCuesEnabled = false;
            this.chkYes.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkYes.Location = new System.Drawing.Point(177, 6);
            this.chkYes.Name = "chkYes";
            this.chkYes.Size = new System.Drawing.Size(47, 23);
            this.chkYes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkYes.TabIndex = 106;
            this.chkYes.Tag = "2";
            this.chkYes.Text = "是";
            // 
            // chkAll
            // 
            this.chkAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAll.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.chkAll.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.CheckValue = "Y";
            this.chkAll.FocusCuesEnabled = false;
            this.chkAll.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAll.Location = new System.Drawing.Point(95, 6);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(71, 23);
            this.chkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 105;
            this.chkAll.Tag = "1";
            this.chkAll.Text = "全部";
            // 
            // ctvStore
            // 
            this.ctvStore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.ctvStore.Location = new System.Drawing.Point(4, 71);
            this.ctvStore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctvStore.MinimumSize = new System.Drawing.Size(63, 0);
            this.ctvStore.Name = "ctvStore";
            this.ctvStore.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ctvStore.Size = new System.Drawing.Size(220, 29);
            this.ctvStore.TabIndex = 141;
            // 
            // txtVipNo
            // 
            this.txtVipNo.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Border.Class = "TextBoxBorder";
            this.txtVipNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVipNo.ButtonCustom.Symbol = "\uF11C";
            this.txtVipNo.ButtonCustom.Visible = true;
            this.txtVipNo.CheckValidation = false;
            this.txtVipNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtVipNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtVipNo.ForeColor = System.Drawing.Color.Black;
            this.txtVipNo.Location = new System.Drawing.Point(3, 35);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.owner = null;
            this.txtVipNo.PreventEnterBeep = true;
            this.txtVipNo.Size = new System.Drawing.Size(206, 29);
            this.txtVipNo.TabIndex = 140;
            this.txtVipNo.WatermarkText = "姓名、卡号、手机号";
            // 
            // dateRange
            // 
            this.dateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.dateRange.DayTitle = "今天";
            this.dateRange.End = new System.DateTime(2023, 9, 25, 0, 0, 0, 0);
            this.dateRange.ForeColor = System.Drawing.Color.Black;
            this.dateRange.Location = new System.Drawing.Point(3, 1);
            this.dateRange.Name = "dateRange";
            this.dateRange.Size = new System.Drawing.Size(480, 30);
            this.dateRange.Start = new System.DateTime(2023, 9, 25, 0, 0, 0, 0);
            this.dateRange.TabIndex = 132;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.BackColor2 = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(632, 70);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(77, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(48, 165, 228);
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "搜索";
            // 
            // MemberCardRechargeDetailControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(reportGrid);
            this.Controls.Add(pagerControl1);
            this.Controls.Add(panelFilter);
            this.Name = "MemberCardRechargeDetailControl";
            this.Size = new System.Drawing.Size(962, 635);
            pagerControl1.ResumeLayout(false);
            pagerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingNavigator)).EndInit();
            panelFilter.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNo;
        private TouchLabelX touchLabelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkYes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.SuperGrid.GridColumn shopName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn operateTime;
        private DevComponents.DotNetBar.SuperGrid.GridColumn rechargeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn batchNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn outTradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn status;
        private DevComponents.DotNetBar.SuperGrid.GridColumn statusCn;
        private DevComponents.DotNetBar.SuperGrid.GridColumn payTypeName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn voucherNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn workerNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn salesName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn giftDetail;
        private DevComponents.DotNetBar.SuperGrid.GridColumn firstRechargeFlag;
        private PELLABEX.Component.TextBoxEx2 txtTickNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn description;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSales;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWorker;
    }
}
