namespace PELLABEX.Component
{
    partial class MemberBuyInfoControl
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
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor3 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SuspendLayout();
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.LicenseKey = "<DOTNETBAR-LICENSE-KEY>";
            this.superGridControl1.Location = new System.Drawing.Point(0, 0);
            this.superGridControl1.Name = "superGridControl1";
            background1.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background1;
            borderColor1.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.BorderColor = borderColor1;
            borderColor2.Bottom = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.BorderColor = borderColor2;
            background2.Color1 = System.Drawing.Color.Transparent;
            background2.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.Background = background2;
            borderColor3.Top = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Selected.BorderColor = borderColor3;
            background3.Color1 = System.Drawing.Color.Transparent;
            background3.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background3;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.BorderHighlightColor = System.Drawing.Color.Transparent;
            background4.Color1 = System.Drawing.Color.Transparent;
            background4.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background4;
            background5.Color1 = System.Drawing.Color.Transparent;
            background5.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background5;
            background6.Color1 = System.Drawing.Color.Transparent;
            background6.Color2 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background6;
            background7.Color1 = System.Drawing.Color.Transparent;
            this.superGridControl1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background7;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl1.Size = new System.Drawing.Size(200, 110);
            this.superGridControl1.TabIndex = 0;
            this.superGridControl1.Text = "superGridControl1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // MemberBuyInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superGridControl1);
            this.Name = "MemberBuyInfoControl";
            this.Size = new System.Drawing.Size(200, 110);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
    }
}
