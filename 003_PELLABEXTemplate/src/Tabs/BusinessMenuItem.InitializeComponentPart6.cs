/*
 * Positions, sizes and styles rounded caption panels, grouping them under bold heading labels
 * inside dotted-border section panels on a tab.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 业务菜单
    /// </summary>
    public partial class BusinessMenuItem : AbstractTabItem
    {
        /// <summary>
        /// Every referenced control must already be constructed, because this method only assigns
        /// properties and parent-child links.
        /// </summary>
        private void InitializeComponentPart6()
        {
            //doubleBufferPanelX67
            this.doubleBufferPanelX67.Location = new System.Drawing.Point(3, 175);
            this.doubleBufferPanelX67.Name = "doubleBufferPanelX67";
            this.doubleBufferPanelX67.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX67.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX67.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX67.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX67.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX67.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX67.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX67.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX67.Style.GradientAngle = 90;
            this.doubleBufferPanelX67.TabIndex = 144;
            this.doubleBufferPanelX72.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX72.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX72.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX72.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX72.Location = new System.Drawing.Point(256, 35);
            this.doubleBufferPanelX72.Name = "doubleBufferPanelX72";
            this.doubleBufferPanelX72.Size = new System.Drawing.Size(125, 38);
            this.doubleBufferPanelX72.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX72.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX72.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX72.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX72.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX72.Style.CornerDiameter = 15;
            this.doubleBufferPanelX72.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX72.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX72.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX72.Style.GradientAngle = 90;
            this.doubleBufferPanelX72.TabIndex = 9;
            this.doubleBufferPanelX72.Text = "扣率代销销售查询";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(3, 6);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(654, 23);
            this.labelX17.TabIndex = 33;
            this.labelX17.Text = "供应商销售查询";
            this.doubleBufferPanelX68.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX68.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX68.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX68.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX68.Location = new System.Drawing.Point(132, 35);
            this.doubleBufferPanelX68.Name = "doubleBufferPanelX68";
            this.doubleBufferPanelX68.Size = new System.Drawing.Size(108, 38);
            this.doubleBufferPanelX68.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX68.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX68.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX68.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX68.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX68.Style.CornerDiameter = 15;
            this.doubleBufferPanelX68.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX68.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX68.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX68.Style.GradientAngle = 90;
            this.doubleBufferPanelX68.TabIndex = 5;
            this.doubleBufferPanelX68.Text = "代销销售查询";
            this.doubleBufferPanelX71.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX71.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX71.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX71.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX71.Location = new System.Drawing.Point(7, 35);
            this.doubleBufferPanelX71.Name = "doubleBufferPanelX71";
            this.doubleBufferPanelX71.Size = new System.Drawing.Size(109, 38);
            this.doubleBufferPanelX71.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX71.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX71.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX71.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX71.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX71.Style.CornerDiameter = 15;
            this.doubleBufferPanelX71.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX71.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX71.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX71.Style.GradientAngle = 90;
            this.doubleBufferPanelX71.TabIndex = 1;
            this.doubleBufferPanelX71.Text = "联营销售查询";
            // 
            // doubleBufferPanelX66
            // 
            this.doubleBufferPanelX66.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX66.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX66.Controls.Add(this.labelX16);
            this.doubleBufferPanelX66.Controls.Add(this.doubleBufferPanelX69);
            this.doubleBufferPanelX66.Controls.Add(this.doubleBufferPanelX70);
            this.doubleBufferPanelX66.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX66.Location = new System.Drawing.Point(3, 89);
            this.doubleBufferPanelX66.Name = "doubleBufferPanelX66";
            this.doubleBufferPanelX66.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX66.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX66.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX66.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX66.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX66.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX66.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX66.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX66.Style.GradientAngle = 90;
            this.doubleBufferPanelX66.TabIndex = 140;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(3, 6);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(654, 23);
            this.labelX16.TabIndex = 33;
            this.labelX16.Text = "采购报表";
            this.doubleBufferPanelX69.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX69.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX69.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX69.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX69.Location = new System.Drawing.Point(97, 35);
            this.doubleBufferPanelX69.Name = "doubleBufferPanelX69";
            this.doubleBufferPanelX69.Size = new System.Drawing.Size(108, 38);
            this.doubleBufferPanelX69.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX69.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX69.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX69.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX69.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX69.Style.CornerDiameter = 15;
            this.doubleBufferPanelX69.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX69.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX69.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX69.Style.GradientAngle = 90;
            this.doubleBufferPanelX69.TabIndex = 5;
            this.doubleBufferPanelX69.Text = "采购汇总";
            this.doubleBufferPanelX70.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX70.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX70.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX70.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX70.Location = new System.Drawing.Point(7, 35);
            this.doubleBufferPanelX70.Name = "doubleBufferPanelX70";
            this.doubleBufferPanelX70.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX70.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX70.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX70.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX70.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX70.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX70.Style.CornerDiameter = 15;
            this.doubleBufferPanelX70.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX70.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX70.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX70.Style.GradientAngle = 90;
            this.doubleBufferPanelX70.TabIndex = 1;
            this.doubleBufferPanelX70.Text = "采购明细";
            // 
            // doubleBufferPanelX61
            // 
            this.doubleBufferPanelX61.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX61.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX61.Controls.Add(this.doubleBufferPanelX64);
            this.doubleBufferPanelX61.Controls.Add(this.labelX15);
            this.doubleBufferPanelX61.Controls.Add(this.doubleBufferPanelX65);
            this.doubleBufferPanelX61.Controls.Add(this.doubleBufferPanelX62);
            this.doubleBufferPanelX61.Controls.Add(this.doubleBufferPanelX63);
            this.doubleBufferPanelX61.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX61.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferPanelX61.Name = "doubleBufferPanelX61";
            this.doubleBufferPanelX61.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX61.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX61.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX61.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX61.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX61.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX61.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX61.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX61.Style.GradientAngle = 90;
            this.doubleBufferPanelX61.TabIndex = 136;
            // 
            // doubleBufferPanelX64
            // 
            this.doubleBufferPanelX64.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX64.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX64.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX64.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX64.Location = new System.Drawing.Point(301, 35);
            this.doubleBufferPanelX64.Name = "doubleBufferPanelX64";
            this.doubleBufferPanelX64.Size = new System.Drawing.Size(108, 38);
            this.doubleBufferPanelX64.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX64.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX64.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX64.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX64.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX64.Style.CornerDiameter = 15;
            this.doubleBufferPanelX64.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX64.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX64.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX64.Style.GradientAngle = 90;
            this.doubleBufferPanelX64.TabIndex = 13;
            this.doubleBufferPanelX64.Text = "促销进价单";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(3, 6);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(654, 23);
            this.labelX15.TabIndex = 33;
            this.labelX15.Text = "采购单据";
            this.doubleBufferPanelX65.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX65.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX65.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX65.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX65.Location = new System.Drawing.Point(211, 35);
            this.doubleBufferPanelX65.Name = "doubleBufferPanelX65";
            this.doubleBufferPanelX65.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX65.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX65.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX65.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX65.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX65.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX65.Style.CornerDiameter = 15;
            this.doubleBufferPanelX65.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX65.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX65.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX65.Style.GradientAngle = 90;
            this.doubleBufferPanelX65.TabIndex = 12;
            this.doubleBufferPanelX65.Text = "采购退货";
            this.doubleBufferPanelX62.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX62.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX62.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX62.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX62.Location = new System.Drawing.Point(97, 35);
            this.doubleBufferPanelX62.Name = "doubleBufferPanelX62";
            this.doubleBufferPanelX62.Size = new System.Drawing.Size(108, 38);
            this.doubleBufferPanelX62.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX62.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX62.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX62.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX62.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX62.Style.CornerDiameter = 15;
            this.doubleBufferPanelX62.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX62.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX62.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX62.Style.GradientAngle = 90;
            this.doubleBufferPanelX62.TabIndex = 5;
            this.doubleBufferPanelX62.Text = "采购入库";
            this.doubleBufferPanelX63.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX63.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX63.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX63.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX63.Location = new System.Drawing.Point(7, 35);
            this.doubleBufferPanelX63.Name = "doubleBufferPanelX63";
            this.doubleBufferPanelX63.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX63.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX63.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX63.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX63.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX63.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX63.Style.CornerDiameter = 15;
            this.doubleBufferPanelX63.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX63.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX63.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX63.Style.GradientAngle = 90;
            this.doubleBufferPanelX63.TabIndex = 1;
            this.doubleBufferPanelX63.Text = "采购订单";
            superTabItem2.AttachedControl = this.superTabControlPanel2;
            superTabItem2.GlobalItem = false;
            superTabItem2.Name = "superTabItem2";
            superTabItem2.Text = "销售";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX54);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX50);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX48);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX39);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX45);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(686, 812);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // doubleBufferPanelX54
            // 
            this.doubleBufferPanelX54.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX54.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX54.Controls.Add(this.doubleBufferPanelX60);
            this.doubleBufferPanelX54.Controls.Add(this.doubleBufferPanelX59);
            this.doubleBufferPanelX54.Controls.Add(this.doubleBufferPanelX58);
            this.doubleBufferPanelX54.Controls.Add(this.labelX11);
            this.doubleBufferPanelX54.Controls.Add(this.doubleBufferPanelX56);
            this.doubleBufferPanelX54.Controls.Add(this.doubleBufferPanelX57);
            this.doubleBufferPanelX54.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX54.Location = new System.Drawing.Point(10, 382);
            this.doubleBufferPanelX54.Name = "doubleBufferPanelX54";
            this.doubleBufferPanelX54.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX54.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX54.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX54.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX54.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX54.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX54.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX54.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX54.Style.GradientAngle = 90;
            this.doubleBufferPanelX54.TabIndex = 145;
            // 
            // doubleBufferPanelX60
            // 
            this.doubleBufferPanelX60.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX60.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX60.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX60.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX60.Location = new System.Drawing.Point(403, 34);
            this.doubleBufferPanelX60.Name = "doubleBufferPanelX60";
            this.doubleBufferPanelX60.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX60.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX60.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX60.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX60.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX60.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX60.Style.CornerDiameter = 15;
            this.doubleBufferPanelX60.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX60.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX60.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX60.Style.GradientAngle = 90;
            this.doubleBufferPanelX60.TabIndex = 13;
            this.doubleBufferPanelX60.Text = "礼品卡销售";
            this.doubleBufferPanelX59.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX59.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX59.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX59.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX59.Location = new System.Drawing.Point(271, 34);
            this.doubleBufferPanelX59.Name = "doubleBufferPanelX59";
            this.doubleBufferPanelX59.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX59.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX59.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX59.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX59.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX59.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX59.Style.CornerDiameter = 15;
            this.doubleBufferPanelX59.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX59.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX59.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX59.Style.GradientAngle = 90;
            this.doubleBufferPanelX59.TabIndex = 9;
            this.doubleBufferPanelX59.Text = "异常支付";
            this.doubleBufferPanelX58.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX58.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX58.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX58.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX58.Location = new System.Drawing.Point(535, 34);
            this.doubleBufferPanelX58.Name = "doubleBufferPanelX58";
            this.doubleBufferPanelX58.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX58.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX58.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX58.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX58.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX58.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX58.Style.CornerDiameter = 15;
            this.doubleBufferPanelX58.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX58.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX58.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX58.Style.GradientAngle = 90;
            this.doubleBufferPanelX58.TabIndex = 9;
            this.doubleBufferPanelX58.Text = "操作日志";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(3, 3);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(654, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "其他";
            this.doubleBufferPanelX56.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX56.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX56.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX56.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX56.Location = new System.Drawing.Point(139, 34);
            this.doubleBufferPanelX56.Name = "doubleBufferPanelX56";
            this.doubleBufferPanelX56.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX56.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX56.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX56.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX56.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX56.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX56.Style.CornerDiameter = 15;
            this.doubleBufferPanelX56.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX56.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX56.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX56.Style.GradientAngle = 90;
            this.doubleBufferPanelX56.TabIndex = 5;
            this.doubleBufferPanelX56.Text = "交班记录";
            this.doubleBufferPanelX57.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX57.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX57.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX57.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX57.Location = new System.Drawing.Point(7, 34);
            this.doubleBufferPanelX57.Name = "doubleBufferPanelX57";
            this.doubleBufferPanelX57.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX57.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX57.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX57.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX57.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX57.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX57.Style.CornerDiameter = 15;
            this.doubleBufferPanelX57.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX57.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX57.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX57.Style.GradientAngle = 90;
            this.doubleBufferPanelX57.TabIndex = 1;
            this.doubleBufferPanelX57.Text = "营业日报";
            // 
            // doubleBufferPanelX50
            // 
            this.doubleBufferPanelX50.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX50.Controls.Add(this.doubleBufferPanelX55);
            this.doubleBufferPanelX50.Controls.Add(this.labelX13);
            this.doubleBufferPanelX50.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX50.Location = new System.Drawing.Point(10, 290);
            this.doubleBufferPanelX50.Name = "doubleBufferPanelX50";
            this.doubleBufferPanelX50.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX50.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX50.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX50.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX50.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX50.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX50.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX50.Style.GradientAngle = 90;
            this.doubleBufferPanelX50.TabIndex = 141;
            // 
            // doubleBufferPanelX55
            // 
            this.doubleBufferPanelX55.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX55.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX55.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX55.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX55.Location = new System.Drawing.Point(7, 32);
            this.doubleBufferPanelX55.Name = "doubleBufferPanelX55";
            this.doubleBufferPanelX55.Size = new System.Drawing.Size(94, 38);
            this.doubleBufferPanelX55.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX55.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX55.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX55.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX55.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX55.Style.CornerDiameter = 15;
            this.doubleBufferPanelX55.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX55.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX55.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX55.Style.GradientAngle = 90;
            this.doubleBufferPanelX55.TabIndex = 9;
            this.doubleBufferPanelX55.Text = "跨店取货";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(3, 3);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(654, 23);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "寄存报表";
            // 
            // doubleBufferPanelX48
            // 
            this.doubleBufferPanelX48.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX48.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX48.Controls.Add(this.doubleBufferPanelX49);
            this.doubleBufferPanelX48.Controls.Add(this.doubleBufferPanelX51);
            this.doubleBufferPanelX48.Controls.Add(this.doubleBufferPanelX52);
            this.doubleBufferPanelX48.Controls.Add(this.doubleBufferPanelX53);
            this.doubleBufferPanelX48.Controls.Add(this.labelX12);
            this.doubleBufferPanelX48.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX48.Location = new System.Drawing.Point(10, 198);
            this.doubleBufferPanelX48.Name = "doubleBufferPanelX48";
            this.doubleBufferPanelX48.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX48.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX48.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX48.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX48.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX48.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX48.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX48.Style.GradientAngle = 90;
            this.doubleBufferPanelX48.TabIndex = 137;
            // 
            // doubleBufferPanelX49
            // 
            this.doubleBufferPanelX49.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX49.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX49.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX49.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX49.Location = new System.Drawing.Point(533, 32);
            this.doubleBufferPanelX49.Name = "doubleBufferPanelX49";
            this.doubleBufferPanelX49.Size = new System.Drawing.Size(135, 38);
            this.doubleBufferPanelX49.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX49.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX49.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX49.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX49.Style.CornerDiameter = 15;
            this.doubleBufferPanelX49.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX49.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX49.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX49.Style.GradientAngle = 90;
            this.doubleBufferPanelX49.TabIndex = 17;
            this.doubleBufferPanelX49.Text = "plus会员购买流水";
            this.doubleBufferPanelX51.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX51.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX51.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX51.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX51.Location = new System.Drawing.Point(333, 32);
            this.doubleBufferPanelX51.Name = "doubleBufferPanelX51";
            this.doubleBufferPanelX51.Size = new System.Drawing.Size(159, 38);
            this.doubleBufferPanelX51.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX51.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX51.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX51.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX51.Style.CornerDiameter = 15;
            this.doubleBufferPanelX51.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX51.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX51.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX51.Style.GradientAngle = 90;
            this.doubleBufferPanelX51.TabIndex = 9;
            this.doubleBufferPanelX51.Text = "计次项目充值收款流水";
            this.doubleBufferPanelX52.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX52.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX52.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX52.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX52.Location = new System.Drawing.Point(159, 32);
            this.doubleBufferPanelX52.Name = "doubleBufferPanelX52";
            this.doubleBufferPanelX52.Size = new System.Drawing.Size(133, 38);
            this.doubleBufferPanelX52.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX52.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX52.Style.BackColor2.Color = System.Drawing.Color.Transparent;
        }
    }
}
