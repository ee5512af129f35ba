namespace PELLABEX.Template.Forms
{
    partial class SelectMakeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.makeControl1 = new PELLABEX.Component.MakeControl();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.tlHand = new PELLABEX.Component.TouchLabelX();
            this.tlClear = new PELLABEX.Component.TouchLabelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.makeCategoryControl1 = new PELLABEX.Component.MakeCategoryControl();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.Color.Transparent;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.makeControl1);
            this.panelMain.Controls.Add(this.groupPanel3);
            this.panelMain.Controls.Add(this.doubleBufferPanelX2);
            this.panelMain.Controls.Add(this.makeCategoryControl1);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(1, 1);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(616, 542);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 7;
            // 
            // makeControl1
            // 
            this.makeControl1.Columns = 1;
            this.makeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.makeControl1.ItemHeight = 68;
            this.makeControl1.ItemSpace = 2;
            this.makeControl1.ItemWidth = 83;
            this.makeControl1.Location = new System.Drawing.Point(0, 116);
            this.makeControl1.Name = "makeControl1";
            this.makeControl1.PageNumber = 0;
            this.makeControl1.Rows = 1;
            this.makeControl1.Size = new System.Drawing.Size(616, 208);
            this.makeControl1.TabIndex = 2;
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.itemPanel);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel3.DrawTitleBox = false;
            this.groupPanel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.groupPanel3.Location = new System.Drawing.Point(0, 324);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(616, 163);
            this.groupPanel3.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 49;
            this.groupPanel3.Text = "已选做法，点击删除";
            // 
            // itemPanel
            // 
            this.itemPanel.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(610, 131);
            this.itemPanel.TabIndex = 0;
            this.itemPanel.Text = "itemPanel1";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.tlHand);
            this.doubleBufferPanelX2.Controls.Add(this.tlClear);
            this.doubleBufferPanelX2.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX2.Controls.Add(this.btnAccept);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 487);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(616, 55);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 3;
            // 
            // tlHand
            // 
            this.tlHand.BackColor = System.Drawing.Color.Transparent;
            this.tlHand.BackColor1 = System.Drawing.Color.Transparent;
            this.tlHand.BackColor2 = System.Drawing.Color.LightGray;
            this.tlHand.BackgroundStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tlHand.BackgroundStyle.BorderBottomWidth = 1;
            this.tlHand.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(26, 179, 148);
            this.tlHand.BackgroundStyle.BorderLeftWidth = 1;
            this.tlHand.BackgroundStyle.BorderRightWidth = 1;
            this.tlHand.BackgroundStyle.BorderTopWidth = 1;
            this.tlHand.BackgroundStyle.CornerDiameter = 4;
            this.tlHand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tlHand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlHand.ForeColor = System.Drawing.Color.FromArgb(26, 179, 148);
            this.tlHand.KeyCode = "";
            this.tlHand.Location = new System.Drawing.Point(127, 10);
            this.tlHand.Name = "tlHand";
            this.tlHand.Size = new System.Drawing.Size(118, 37);
            this.tlHand.Symbol = "\uF040";
            this.tlHand.TabIndex = 44;
            this.tlHand.Text = "手工做法";
            this.tlHand.TouchClick += new System.EventHandler(this.OnHandTouchClick);
            // 
            // tlClear
            // 
            this.tlClear.BackColor = System.Drawing.Color.Transparent;
            this.tlClear.BackColor1 = System.Drawing.Color.Transparent;
            this.tlClear.BackColor2 = System.Drawing.Color.LightGray;
            this.tlClear.BackgroundStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tlClear.BackgroundStyle.BorderBottomWidth = 1;
            this.tlClear.BackgroundStyle.BorderColor = System.Drawing.Color.Red;
            this.tlClear.BackgroundStyle.BorderLeftWidth = 1;
            this.tlClear.BackgroundStyle.BorderRightWidth = 1;
            this.tlClear.BackgroundStyle.BorderTopWidth = 1;
            this.tlClear.BackgroundStyle.CornerDiameter = 4;
            this.tlClear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tlClear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlClear.ForeColor = System.Drawing.Color.Red;
            this.tlClear.KeyCode = "";
            this.tlClear.Location = new System.Drawing.Point(14, 10);
            this.tlClear.Name = "tlClear";
            this.tlClear.Size = new System.Drawing.Size(94, 37);
            this.tlClear.Symbol = "\uF1F8";
            this.tlClear.TabIndex = 43;
            this.tlClear.Text = "清 空";
            this.tlClear.TouchClick += new System.EventHandler(this.OnClearTouchClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(483, 10);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(115, 37);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnAccept.BackColor2 = System.Drawing.Color.Tan;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(344, 10);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(115, 37);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 34;
            this.btnAccept.Text = "确定(Enter)";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
            // 
            // makeCategoryControl1
            // 
            this.makeCategoryControl1.Columns = 6;
            this.makeCategoryControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.makeCategoryControl1.ItemHeight = 47;
            this.makeCategoryControl1.ItemSpace = 2;
            this.makeCategoryControl1.ItemWidth = 84;
            this.makeCategoryControl1.Location = new System.Drawing.Point(0, 66);
            this.makeCategoryControl1.Name = "makeCategoryControl1";
            this.makeCategoryControl1.PageNumber = 1;
            this.makeCategoryControl1.Rows = 1;
            this.makeCategoryControl1.Size = new System.Drawing.Size(616, 50);
            this.makeCategoryControl1.TabIndex = 1;
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(0);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            this.newTopControl1.Size = new System.Drawing.Size(616, 66);
            this.newTopControl1.TabIndex = 48;
            this.newTopControl1.Title = "做法";
            // 
            // SelectMakeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(618, 544);
            this.Controls.Add(this.panelMain);
            this.Name = "SelectMakeForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "MoreSpecForm";
            this.panelMain.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.MakeControl makeControl1;
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.TouchLabelX tlClear;
        private PELLABEX.Component.TouchLabelX tlHand;
        private PELLABEX.Component.newTopControl newTopControl1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private PELLABEX.Component.MakeCategoryControl makeCategoryControl1;
    }
}
