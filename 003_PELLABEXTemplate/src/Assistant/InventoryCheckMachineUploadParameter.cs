/*
 * Lets the user pick a stocktake batch, read the counts held on a stocktake machine, match them
 * against that batch's goods in a grid, and submit the counted goods as a stocktake sheet. Loading
 * and the refresh button fill the batch combo and replace the cached batch list. The read button
 * runs the machine read and the goods lookup on a background task, then replaces machineResultList
 * and the grid's data source. The save button asks for confirmation, then builds the sheet from
 * the rows of machineResultList flagged 已盘 and posts it on a background task. Both background
 * continuations return to the UI thread through UIControlSafeInvoke before they touch controls or
 * dialogs.
 */
namespace PELLABEX.Template.Assistant
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using DevComponents.DotNetBar.SuperGrid;
    using PELLABEX.Common;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using PELLABEX.Entity.Inventory;
    using PELLABEX.Template.Tabs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class InventoryCheckMachineUploadParameter : AbstractTabItem
    {
        private DoubleBufferPanelX rightPanel;
        private IContainer components;
        private ReportGrid reportGrid;
        private TouchButtonX ButtonSave;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn9;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private ComboBoxEx cmbCheckNo;
        private LabelX labelX1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn1;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX4;

        /// <summary>
        ///缓存的盘点批次详细信息
        /// </summary>
        private List<PELLABEX.Entity.Inventory.InventoryApplyLists> inventoryApplyLists = new List<PELLABEX.Entity.Inventory.InventoryApplyLists>();

        /// <summary>
        /// 实盘实存数据
        /// </summary>
        private List<InventoryMachineResult> machineResultList = new List<InventoryMachineResult>();
        public InventoryCheckMachineUploadParameter()
        {
            this.InitializeComponent();
            this.ButtonSave.TouchClick += new TouchButtonX.EventHandler(this.OnButtonSaveTouchClick);
            // Removing the handler before adding it leaves exactly one PostRenderRow subscription.
            // Removing a handler that is not attached does nothing.
            this.reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(this.OnReportGridPostRenderRow);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.LoadInventoryList();
        }

        private void OnRefreshTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.LoadInventoryList();
        }

        private void LoadInventoryList()
        {
            // LoadBatches is given the combo and a callback that replaces inventoryApplyLists, the
            // cache DoSave searches by the combo's selected Id.
            InventoryCheckMachine.LoadBatches(this, this.cmbCheckNo, batches => this.inventoryApplyLists = batches);
        }
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (DialogForm.ShowConfirm(this, "操作提示", "确认提交？", null, true))
            {
                this.DoSave();
            }
        }

        private void DoSave()
        {
            // The selected batch is found by matching SelectedValue, read as a string, against Id.
            // A missing or non-string selection gives null and the "select a batch" alert.
            var batch = this.inventoryApplyLists.Find(x => x.Id == this.cmbCheckNo.SelectedValue as string);
            // Only goods whose barcode appeared in the machine records carry the 已盘 flag, so
            // uncounted goods never reach detailList. Before any read the list is empty and saving
            // stops here.
            var counted = this.machineResultList.FindAll(x => x.CheckFlagDesc == "已盘");
            if (batch == null || counted.Count == 0)
            {
                DialogForm.ShowAlert(this, "操作提示", batch == null ? "请选择盘点批号" : "没有已盘的商品", MessageBoxButtons.OK);
                return;
            }
            // The counts go up as a stocktake sheet (存货盘点) of the batch.
            var ticket = new Dictionary<string, object>
            {
                ["storeId"] = Global.Instance.Store?.Id,
                ["checkId"] = batch.Id,
                ["checkNo"] = batch.No,
                ["setMan"] = Global.Instance.Worker?.No,
                ["description"] = "盘点机上传",
                ["detailList"] = counted.Select(x => new Dictionary<string, object>
                {
                    ["productId"] = x.ProductId,
                    ["productNo"] = x.BarCode,
                    ["productName"] = x.Name,
                    ["specId"] = x.SpecId,
                    ["specName"] = x.SpecName,
                    ["unitName"] = x.UnitName,
                    ["quantity"] = x.CheckQuantity
                }).ToList()
            };
            // InventoryCheckAdd runs off the UI thread. Its tuple's first item is the success
            // flag, and on failure Item2 and Item3 are shown as "<Item2>Item3".
            Task.Factory.StartNew(() => StockUtils.Instance.InventoryCheckAdd(ticket)).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    // IsFaulted is tested first, so task.Result, which would rethrow the fault, is
                    // read only from a task that completed.
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        LOGGER.Error(task.Exception, "保存盘点机数据异常");
                        DialogForm.ShowAlert(this, "操作提示", task.IsFaulted ? "保存失败" : string.Format("<{0}>{1}", task.Result.Item2, task.Result.Item3));
                        return;
                    }
                    ShowToastNotify(this, "保存成功");
                }, true);
            });
        }

        /// <summary>
        /// After each row is painted, counted rows get a yellow flag cell. Every row gets a dotted
        /// dark-gray line under it, running from the first visible cell's left edge to the last
        /// visible cell's right edge and lowered by the post-detail row height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle contentBounds = row.FirstVisibleCell.ContentBounds;
                Rectangle rectangle2 = row.LastVisibleCell.ContentBounds;
                if (row.Cells["CheckFlagDesc"].Value.ToString() == "已盘")
                {
                    Color backColor = ColorTranslator.FromHtml("#FFFF00");
                    // The colour is written into the cell's own styles for all four states
                    // (default, mouse-over, selected, selected mouse-over), so a counted row stays
                    // yellow even when hovered or selected.
                    row.Cells["CheckFlagDesc"].CellStyles.Default.Background.Color1 = backColor;
                    row.Cells["CheckFlagDesc"].CellStyles.MouseOver.Background.Color1 = backColor;
                    row.Cells["CheckFlagDesc"].CellStyles.Selected.Background.Color1 = backColor;
                    row.Cells["CheckFlagDesc"].CellStyles.SelectedMouseOver.Background.Color1 = backColor;
                }
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(contentBounds.Left, rectangle2.Bottom + row.EffectivePostDetailRowHeight), new Point(rectangle2.Right, rectangle2.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for each row painted.
                pen.Dispose();
            }
        }

        private void OnDownloadTouchClick(object sender, TouchButtonXEventArgs e)
        {
            string checkId = this.cmbCheckNo.SelectedValue as string;
            InventoryCheckMachineItem setting = InventoryCheckMachine.Setting();
            // The machine setting is checked first, so with no setting and no batch the user is
            // told to set up the machine.
            if (string.IsNullOrEmpty(checkId) || setting == null)
            {
                DialogForm.ShowAlert(this, "操作提示", setting == null ? "请先设置盘点机" : "请选择盘点批号", MessageBoxButtons.OK);
                return;
            }
            ShowToastNotify(this, "读取中");
            // The machine read and the goods lookup both run on the background task. Any exception
            // from either one, including the InvalidOperationException from ReadResults, arrives
            // here as a faulted task.
            Task.Factory.StartNew(() => ReadResults(checkId, InventoryCheckMachine.Read(setting))).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted)
                    {
                        LOGGER.Error(task.Exception, "读取盘点机数据异常");
                        DialogForm.ShowAlert(this, "操作提示", "读取盘点机数据失败", MessageBoxButtons.OK);
                        return;
                    }
                    // The list and the grid are replaced only on success, so a failed read leaves
                    // the earlier results in place.
                    this.machineResultList = task.Result;
                    this.reportGrid.PrimaryGrid.DataSource = this.machineResultList;
                }, true);
            });
        }

        /// <summary>
        /// The goods of the batch, each with the quantity the machine counted for its barcode (the
        /// records are barcode, name, unit, quantity; a barcode counted twice adds up).
        /// </summary>
        private List<InventoryMachineResult> ReadResults(string checkId, List<string[]> records)
        {
            // The batch's goods come from a single call filtered by checkId. Only the list
            // returned by this call is used.
            var goods = StockUtils.Instance.InventoryGoodsLists(null, null, null, checkId, null, 1, 10000);
            if (!goods.Item1)
            {
                // The lookup's Item3 becomes the exception message, which the read handler logs.
                throw new InvalidOperationException(goods.Item3);
            }
            // Records with fewer than four fields are dropped, and quantities are summed per
            // barcode. For example, ["690123","Milk","box","2"], ["690123","Milk","box","3"] and
            // ["690999","Tea","bag","1"] give {690123: 5, 690999: 1}.
            var counts = records.Where(x => x.Length >= 4).GroupBy(x => x[0]).ToDictionary(x => x.Key, x => x.Sum(r => StringUtils.GetDecimal(r[3])));
            // Barcodes that match none of the batch's goods are ignored. A null ListData gives an
            // empty grid, and goods absent from the records get quantity 0 and the 未盘 flag.
            return (goods.Item4?.ListData ?? new List<InventoryGoodsLists>()).Select(x => new InventoryMachineResult
            {
                ProductId = x.Id,
                SpecId = x.SpecId,
                SpecName = x.SpecName,
                BarCode = x.ProductNo,
                Name = x.ProductName,
                UnitName = x.UnitName,
                CheckQuantity = counts.ContainsKey(x.ProductNo ?? string.Empty) ? counts[x.ProductNo] : 0,
                CheckFlagDesc = counts.ContainsKey(x.ProductNo ?? string.Empty) ? "已盘" : "未盘"
            }).ToList();
        }

        /// <summary>
        /// The "No" column gets relative width 50 and every other data column gets 25.
        /// </summary>
        private void CmbCheckNo_DataColumnCreated(object sender, DataColumnEventArgs e)
        {
            DevComponents.AdvTree.ColumnHeader header = e.ColumnHeader;
            if (header.DataFieldName == "No")
            {
                header.Width.Relative = 50;
            }
            else
            {
                header.Width.Relative = 25;
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the save and read buttons on the right and the batch label, combo and refresh
        /// button along the top, and lets the grid fill the rest. Each grid column is bound by
        /// DataPropertyName to an InventoryMachineResult property. The flag column's Name
        /// "CheckFlagDesc" is the key OnReportGridPostRenderRow looks up.
        /// </summary>
        private void InitializeComponent()
        {

            rightPanel = new DoubleBufferPanelX();
            this.touchButtonX4 = new TouchButtonX();
            this.ButtonSave = new TouchButtonX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.touchButtonX1 = new TouchButtonX();
            this.cmbCheckNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.reportGrid = new ReportGrid();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.rightPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            base.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.touchButtonX4);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.rightPanel.Location = new System.Drawing.Point(782, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 725);
            this.rightPanel.Style.Alignment = StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;

            this.touchButtonX4.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.touchButtonX4.BackColor2 = System.Drawing.Color.SandyBrown;
            this.touchButtonX4.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX4.Cursor = Cursors.Hand;
            this.touchButtonX4.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX4.KeyCode = "";
            this.touchButtonX4.Location = new System.Drawing.Point(33, 114 );
            this.touchButtonX4.Lock = false;
            this.touchButtonX4.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX4.Name = "touchButtonX4";
            this.touchButtonX4.Notify = false;
            this.touchButtonX4.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX4.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX4.NotifyText = "99+";
            this.touchButtonX4.Size = new System.Drawing.Size(116, 37);
            this.touchButtonX4.Style.Alignment = StringAlignment.Center;
            this.touchButtonX4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.touchButtonX4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.touchButtonX4.Style.Border = eBorderType.SingleLine;
            this.touchButtonX4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.touchButtonX4.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX4.Style.GradientAngle = 90;
            this.touchButtonX4.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX4.SymbolSize = 0f;
            this.touchButtonX4.TabIndex = 19;
            this.touchButtonX4.Text = "读取";
            this.touchButtonX4.TouchClick += new TouchButtonX.EventHandler(this.OnDownloadTouchClick);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(116, 37);
            this.ButtonSave.Style.Alignment = StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.Border = eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0f;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";



            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.touchButtonX1);
            this.doubleBufferPanelX1.Controls.Add(this.cmbCheckNo);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(782, 80);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderSide = eBorderSide.Bottom;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 13;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchButtonX1.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(568, 14);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(78, 34);
            this.touchButtonX1.Style.Alignment = StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(74, 179, 253);
            this.touchButtonX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0f;
            this.touchButtonX1.TabIndex = 45;
            this.touchButtonX1.Text = "刷新";
            this.touchButtonX1.TouchClick += new TouchButtonX.EventHandler(this.OnRefreshTouchClick);
            // 
            // cmbCheckNo
            // 
            this.cmbCheckNo.DisplayMember = "Text";
            this.cmbCheckNo.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCheckNo.DropDownHeight = 300;
            this.cmbCheckNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCheckNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cmbCheckNo.FormattingEnabled = true;
            this.cmbCheckNo.IntegralHeight = false;
            this.cmbCheckNo.ItemHeight = 28;
            this.cmbCheckNo.Location = new System.Drawing.Point(110, 14);
            this.cmbCheckNo.Name = "cmbCheckNo";
            this.cmbCheckNo.Size = new System.Drawing.Size(425, 34);
            this.cmbCheckNo.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbCheckNo.TabIndex = 39;
            this.cmbCheckNo.DataColumnCreated += new DataColumnEventHandler(this.CmbCheckNo_DataColumnCreated);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX1.Location = new System.Drawing.Point(15, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(98, 23);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "盘点批号：";
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.reportGrid.Location = new System.Drawing.Point(0, 80);
            this.reportGrid.Name = "reportGrid";
            // 
            // 
            // 
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "商品信息";
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding(3, 3, 3, 3);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.FromArgb(213, 234, 255));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.FromArgb(213, 234, 255));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor(System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern(DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid, DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid, DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid, DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.NotSet;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.FromArgb(213, 234, 255));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.FromArgb(213, 234, 255));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = new DevComponents.DotNetBar.SuperGrid.Style.Background(System.Drawing.Color.White);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.RowHeaderWidth = 60;
            this.reportGrid.PrimaryGrid.SelectionGranularity = SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(782, 645);
            this.reportGrid.TabIndex = 0;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "BarCode";
            this.gridColumn2.HeaderText = "条码";
            this.gridColumn2.Name = "BarCode";
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.HeaderText = "品名";
            this.gridColumn3.Name = "Name";
            this.gridColumn3.Width = 220;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "UnitName";
            this.gridColumn9.HeaderText = "单位";
            this.gridColumn9.Name = "UnitName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "CheckQuantity";
            this.gridColumn5.HeaderText = "盘点数量";
            this.gridColumn5.Name = "CheckQuantity";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "CheckFlagDesc";
            this.gridColumn1.HeaderText = "是否盘点";
            this.gridColumn1.Name = "CheckFlagDesc";
            // 
            // InventoryCheckMachineUploadParameter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.rightPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.Name = "InventoryCheckMachineUploadParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
