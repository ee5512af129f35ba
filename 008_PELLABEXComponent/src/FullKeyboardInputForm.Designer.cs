namespace PELLABEX.Component
{
    partial class FullKeyboardInputForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            PELLABEX.Component.ThreeDRenderer threeDRenderer1 = new PELLABEX.Component.ThreeDRenderer();
            this.topPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.fullKeyboardControl1 = new PELLABEX.Component.FullKeyboardControl();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.topPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.topPanel.Controls.Add(this.txtValue);
            this.topPanel.Controls.Add(this.labelX1);
            this.topPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.topPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(2, 2);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(896, 46);
            this.topPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.topPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.topPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.topPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.topPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.topPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.topPanel.Style.GradientAngle = 90;
            this.topPanel.TabIndex = 1;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtValue.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtValue.Border.Class = "TextBoxBorder";
            this.txtValue.Border.CornerDiameter = 4;
            this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.ForeColor = System.Drawing.Color.Black;
            this.txtValue.Location = new System.Drawing.Point(75, 6);
            this.txtValue.Name = "txtValue";
            this.txtValue.PreventEnterBeep = true;
            this.txtValue.Size = new System.Drawing.Size(478, 33);
            this.txtValue.TabIndex = 1;
            this.txtValue.CommandKeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTxtCommandKeyDown);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingLeft = 10;
            this.labelX1.Size = new System.Drawing.Size(69, 46);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "输入：";
            // 
            // fullKeyboardControl1
            // 
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.LightGray;
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.DarkRed;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.Black;
            this.fullKeyboardControl1.ColorTable = virtualKeyboardColorTable1;
            this.fullKeyboardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fullKeyboardControl1.IsTopBarVisible = false;
            this.fullKeyboardControl1.Location = new System.Drawing.Point(2, 48);
            this.fullKeyboardControl1.Name = "fullKeyboardControl1";
            threeDRenderer1.ColorTable = virtualKeyboardColorTable1;
            threeDRenderer1.Radius = 0;
            this.fullKeyboardControl1.Renderer = threeDRenderer1;
            this.fullKeyboardControl1.Size = new System.Drawing.Size(896, 320);
            this.fullKeyboardControl1.TabIndex = 9;
            this.fullKeyboardControl1.Text = "fullKeyboardControl1";
            // 
            // FullKeyboardInputForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(900, 370);
            this.Controls.Add(this.fullKeyboardControl1);
            this.Controls.Add(this.topPanel);
            this.Name = "FullKeyboardInputForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FullKeyboardForm";
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DoubleBufferPanelX topPanel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValue;
        private FullKeyboardControl fullKeyboardControl1;
    }
}
