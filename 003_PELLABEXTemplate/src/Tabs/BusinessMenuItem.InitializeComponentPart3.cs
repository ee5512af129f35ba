/*
 * Sets position, size, fonts and rounded-border styling for the purchase and stock tab panels,
 * labels and tab item.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 前台业务选项卡
    /// </summary>
    public partial class BusinessMenuItem : AbstractTabItem
    {
        #region InitializeComponent

        /// <summary>
        /// Each rounded button panel stores its caption in both Tag and Text and sits below a bold
        /// title label.
        /// </summary>
        private void InitializeComponentPart3()
        {

            this.doubleBufferPanelX96.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX96.Style.GradientAngle = 90;
            this.doubleBufferPanelX96.TabIndex = 162;
            // 
            // doubleBufferPanelX100
            // 
            this.doubleBufferPanelX100.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX100.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX100.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX100.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX100.Location = new System.Drawing.Point(112, 32);
            this.doubleBufferPanelX100.Name = "doubleBufferPanelX100";
            this.doubleBufferPanelX100.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX100.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX100.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX100.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX100.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX100.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX100.Style.CornerDiameter = 15;
            this.doubleBufferPanelX100.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX100.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX100.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX100.Style.GradientAngle = 90;
            this.doubleBufferPanelX100.TabIndex = 5;
            this.doubleBufferPanelX100.Tag = "采购汇总";
            this.doubleBufferPanelX100.Text = "采购汇总";
            // 
            // doubleBufferPanelX101
            // 
            this.doubleBufferPanelX101.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX101.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX101.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX101.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX101.Location = new System.Drawing.Point(3, 32);
            this.doubleBufferPanelX101.Name = "doubleBufferPanelX101";
            this.doubleBufferPanelX101.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX101.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX101.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX101.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX101.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX101.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX101.Style.CornerDiameter = 15;
            this.doubleBufferPanelX101.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX101.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX101.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX101.Style.GradientAngle = 90;
            this.doubleBufferPanelX101.TabIndex = 1;
            this.doubleBufferPanelX101.Tag = "采购明细";
            this.doubleBufferPanelX101.Text = "采购明细";
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(3, 3);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(654, 23);
            this.labelX21.TabIndex = 0;
            this.labelX21.Text = "采购报表";
            // 
            // doubleBufferPanelX90
            // 
            this.doubleBufferPanelX90.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX90.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX90.Controls.Add(this.doubleBufferPanelX92);
            this.doubleBufferPanelX90.Controls.Add(this.doubleBufferPanelX93);
            this.doubleBufferPanelX90.Controls.Add(this.doubleBufferPanelX94);
            this.doubleBufferPanelX90.Controls.Add(this.doubleBufferPanelX95);
            this.doubleBufferPanelX90.Controls.Add(this.labelX20);
            this.doubleBufferPanelX90.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX90.Location = new System.Drawing.Point(3, 3);
            this.doubleBufferPanelX90.Name = "doubleBufferPanelX90";
            this.doubleBufferPanelX90.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX90.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX90.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX90.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX90.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX90.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX90.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX90.Style.GradientAngle = 90;
            this.doubleBufferPanelX90.TabIndex = 158;
            // 
            // doubleBufferPanelX92
            // 
            this.doubleBufferPanelX92.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX92.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX92.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX92.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX92.Location = new System.Drawing.Point(398, 32);
            this.doubleBufferPanelX92.Name = "doubleBufferPanelX92";
            this.doubleBufferPanelX92.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX92.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX92.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX92.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX92.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX92.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX92.Style.CornerDiameter = 15;
            this.doubleBufferPanelX92.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX92.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX92.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX92.Style.GradientAngle = 90;
            this.doubleBufferPanelX92.TabIndex = 13;
            this.doubleBufferPanelX92.Tag = "促销进价单";
            this.doubleBufferPanelX92.Text = "促销进价单";
            // 
            // doubleBufferPanelX93
            // 
            this.doubleBufferPanelX93.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX93.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX93.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX93.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX93.Location = new System.Drawing.Point(255, 32);
            this.doubleBufferPanelX93.Name = "doubleBufferPanelX93";
            this.doubleBufferPanelX93.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX93.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX93.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX93.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX93.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX93.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX93.Style.CornerDiameter = 15;
            this.doubleBufferPanelX93.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX93.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX93.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX93.Style.GradientAngle = 90;
            this.doubleBufferPanelX93.TabIndex = 9;
            this.doubleBufferPanelX93.Tag = "采购退货";
            this.doubleBufferPanelX93.Text = "采购退货";
            // 
            // doubleBufferPanelX94
            // 
            this.doubleBufferPanelX94.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX94.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX94.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX94.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX94.Location = new System.Drawing.Point(112, 32);
            this.doubleBufferPanelX94.Name = "doubleBufferPanelX94";
            this.doubleBufferPanelX94.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX94.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX94.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX94.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX94.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX94.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX94.Style.CornerDiameter = 15;
            this.doubleBufferPanelX94.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX94.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX94.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX94.Style.GradientAngle = 90;
            this.doubleBufferPanelX94.TabIndex = 5;
            this.doubleBufferPanelX94.Tag = "采购入库";
            this.doubleBufferPanelX94.Text = "采购入库";
            // 
            // doubleBufferPanelX95
            // 
            this.doubleBufferPanelX95.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX95.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX95.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX95.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX95.Location = new System.Drawing.Point(3, 32);
            this.doubleBufferPanelX95.Name = "doubleBufferPanelX95";
            this.doubleBufferPanelX95.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX95.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX95.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX95.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX95.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX95.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX95.Style.CornerDiameter = 15;
            this.doubleBufferPanelX95.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX95.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX95.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX95.Style.GradientAngle = 90;
            this.doubleBufferPanelX95.TabIndex = 1;
            this.doubleBufferPanelX95.Tag = "采购订单";
            this.doubleBufferPanelX95.Text = "采购订单";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(3, 3);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(654, 23);
            this.labelX20.TabIndex = 0;
            this.labelX20.Text = "采购单据";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.stcpPurchase;
            // 
            // 
            // 
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "采购";
            // 
            // stcpStock
            // 
            this.stcpStock.Controls.Add(this.doubleBufferPanelX35);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX31);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX28);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX25);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX16);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX10);
            this.stcpStock.Controls.Add(this.doubleBufferPanelX4);
            this.stcpStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcpStock.Location = new System.Drawing.Point(0, 42);
            this.stcpStock.Name = "stcpStock";
            this.stcpStock.Size = new System.Drawing.Size(686, 850);
            this.stcpStock.TabIndex = 0;
            this.stcpStock.TabItem = this.库存;
            // 
            // doubleBufferPanelX35
            // 
            this.doubleBufferPanelX35.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX35.Controls.Add(this.doubleBufferPanelX36);
            this.doubleBufferPanelX35.Controls.Add(this.doubleBufferPanelX37);
            this.doubleBufferPanelX35.Controls.Add(this.doubleBufferPanelX38);
            this.doubleBufferPanelX35.Controls.Add(this.labelX9);
            this.doubleBufferPanelX35.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX35.Location = new System.Drawing.Point(6, 543);
            this.doubleBufferPanelX35.Name = "doubleBufferPanelX35";
            this.doubleBufferPanelX35.Size = new System.Drawing.Size(670, 74);
            this.doubleBufferPanelX35.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX35.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX35.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX35.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX35.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX35.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX35.Style.GradientAngle = 90;
            this.doubleBufferPanelX35.TabIndex = 159;
            // 
            // doubleBufferPanelX36
            // 
            this.doubleBufferPanelX36.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX36.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX36.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX36.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX36.Location = new System.Drawing.Point(93, 31);
            this.doubleBufferPanelX36.Name = "doubleBufferPanelX36";
            this.doubleBufferPanelX36.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX36.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX36.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX36.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX36.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX36.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX36.Style.CornerDiameter = 15;
            this.doubleBufferPanelX36.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX36.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX36.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX36.Style.GradientAngle = 90;
            this.doubleBufferPanelX36.TabIndex = 9;
            this.doubleBufferPanelX36.Tag = "出入库汇总";
            this.doubleBufferPanelX36.Text = "出入库汇总";
            // 
            // doubleBufferPanelX37
            // 
            this.doubleBufferPanelX37.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX37.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX37.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX37.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX37.Location = new System.Drawing.Point(3, 31);
            this.doubleBufferPanelX37.Name = "doubleBufferPanelX37";
            this.doubleBufferPanelX37.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX37.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX37.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX37.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX37.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX37.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX37.Style.CornerDiameter = 15;
            this.doubleBufferPanelX37.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX37.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX37.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX37.Style.GradientAngle = 90;
            this.doubleBufferPanelX37.TabIndex = 5;
            this.doubleBufferPanelX37.Tag = "出入库明细";
            this.doubleBufferPanelX37.Text = "出入库明细";
            // 
            // doubleBufferPanelX38
            // 
            this.doubleBufferPanelX38.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX38.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX38.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX38.Location = new System.Drawing.Point(183, 31);
            this.doubleBufferPanelX38.Name = "doubleBufferPanelX38";
            this.doubleBufferPanelX38.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX38.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX38.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX38.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX38.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX38.Style.CornerDiameter = 15;
            this.doubleBufferPanelX38.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX38.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX38.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX38.Style.GradientAngle = 90;
            this.doubleBufferPanelX38.TabIndex = 1;
            this.doubleBufferPanelX38.Tag = "库存查询";
            this.doubleBufferPanelX38.Text = "库存查询";
            this.doubleBufferPanelX38.Visible = false;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(3, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(667, 23);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "库存报表";
            // 
            // doubleBufferPanelX31
            // 
            this.doubleBufferPanelX31.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX31.Controls.Add(this.doubleBufferPanelX34);
            this.doubleBufferPanelX31.Controls.Add(this.doubleBufferPanelX32);
            this.doubleBufferPanelX31.Controls.Add(this.doubleBufferPanelX33);
            this.doubleBufferPanelX31.Controls.Add(this.labelX8);
            this.doubleBufferPanelX31.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX31.Location = new System.Drawing.Point(6, 460);
            this.doubleBufferPanelX31.Name = "doubleBufferPanelX31";
            this.doubleBufferPanelX31.Size = new System.Drawing.Size(670, 74);
            this.doubleBufferPanelX31.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX31.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX31.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX31.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX31.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX31.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX31.Style.GradientAngle = 90;
            this.doubleBufferPanelX31.TabIndex = 157;
            // 
            // doubleBufferPanelX34
            // 
            this.doubleBufferPanelX34.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX34.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX34.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX34.Location = new System.Drawing.Point(183, 31);
            this.doubleBufferPanelX34.Name = "doubleBufferPanelX34";
            this.doubleBufferPanelX34.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX34.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX34.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX34.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX34.Style.CornerDiameter = 15;
            this.doubleBufferPanelX34.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX34.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX34.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX34.Style.GradientAngle = 90;
            this.doubleBufferPanelX34.TabIndex = 9;
            this.doubleBufferPanelX34.Tag = "盘点差异";
            this.doubleBufferPanelX34.Text = "盘点差异";
            // 
            // doubleBufferPanelX32
            // 
            this.doubleBufferPanelX32.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX32.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX32.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX32.Location = new System.Drawing.Point(93, 31);
            this.doubleBufferPanelX32.Name = "doubleBufferPanelX32";
            this.doubleBufferPanelX32.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX32.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX32.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX32.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX32.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX32.Style.CornerDiameter = 15;
            this.doubleBufferPanelX32.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX32.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX32.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX32.Style.GradientAngle = 90;
            this.doubleBufferPanelX32.TabIndex = 5;
            this.doubleBufferPanelX32.Tag = "漏盘商品";
            this.doubleBufferPanelX32.Text = "漏盘商品";
            // 
            // doubleBufferPanelX33
            // 
            this.doubleBufferPanelX33.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX33.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX33.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX33.Location = new System.Drawing.Point(3, 31);
            this.doubleBufferPanelX33.Name = "doubleBufferPanelX33";
            this.doubleBufferPanelX33.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX33.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX33.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX33.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX33.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX33.Style.CornerDiameter = 15;
            this.doubleBufferPanelX33.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX33.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX33.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX33.Style.GradientAngle = 90;
            this.doubleBufferPanelX33.TabIndex = 1;
            this.doubleBufferPanelX33.Tag = "盘点明细";
            this.doubleBufferPanelX33.Text = "盘点明细";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(3, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(667, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "盘点报表";
            // 
            // doubleBufferPanelX28
            // 
            this.doubleBufferPanelX28.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX28.Controls.Add(this.doubleBufferPanelX117);
            this.doubleBufferPanelX28.Controls.Add(this.doubleBufferPanelX29);
            this.doubleBufferPanelX28.Controls.Add(this.doubleBufferPanelX30);
            this.doubleBufferPanelX28.Controls.Add(this.labelX7);
            this.doubleBufferPanelX28.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX28.Location = new System.Drawing.Point(6, 377);
            this.doubleBufferPanelX28.Name = "doubleBufferPanelX28";
            this.doubleBufferPanelX28.Size = new System.Drawing.Size(673, 74);
            this.doubleBufferPanelX28.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX28.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX28.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX28.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX28.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX28.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX28.Style.GradientAngle = 90;
            this.doubleBufferPanelX28.TabIndex = 155;
            // 
            // doubleBufferPanelX117
            // 
            this.doubleBufferPanelX117.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX117.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX117.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX117.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX117.Location = new System.Drawing.Point(93, 32);
            this.doubleBufferPanelX117.Name = "doubleBufferPanelX117";
            this.doubleBufferPanelX117.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX117.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX117.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX117.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX117.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX117.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX117.Style.CornerDiameter = 15;
            this.doubleBufferPanelX117.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX117.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX117.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX117.Style.GradientAngle = 90;
            this.doubleBufferPanelX117.TabIndex = 9;
            this.doubleBufferPanelX117.Tag = "配送明细";
            this.doubleBufferPanelX117.Text = "配送明细";
            // 
            // doubleBufferPanelX29
            // 
            this.doubleBufferPanelX29.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX29.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX29.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX29.Location = new System.Drawing.Point(3, 32);
            this.doubleBufferPanelX29.Name = "doubleBufferPanelX29";
            this.doubleBufferPanelX29.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX29.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX29.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX29.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX29.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX29.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX29.Style.CornerDiameter = 15;
            this.doubleBufferPanelX29.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX29.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX29.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX29.Style.GradientAngle = 90;
            this.doubleBufferPanelX29.TabIndex = 5;
            this.doubleBufferPanelX29.Tag = "要货汇总";
            this.doubleBufferPanelX29.Text = "要货汇总";
            // 
            // doubleBufferPanelX30
            // 
            this.doubleBufferPanelX30.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX30.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX30.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX30.Location = new System.Drawing.Point(183, 32);
            this.doubleBufferPanelX30.Name = "doubleBufferPanelX30";
            this.doubleBufferPanelX30.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX30.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX30.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX30.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX30.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX30.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX30.Style.CornerDiameter = 15;
            this.doubleBufferPanelX30.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX30.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX30.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX30.Style.GradientAngle = 90;
            this.doubleBufferPanelX30.TabIndex = 1;
            this.doubleBufferPanelX30.Tag = "配送汇总";
            this.doubleBufferPanelX30.Text = "配送汇总";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(3, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(667, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "配送报表";
            // 
            // doubleBufferPanelX25
            // 
            this.doubleBufferPanelX25.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX25.Controls.Add(this.doubleBufferPanelX26);
            this.doubleBufferPanelX25.Controls.Add(this.doubleBufferPanelX27);
            this.doubleBufferPanelX25.Controls.Add(this.labelX3);
            this.doubleBufferPanelX25.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX25.Location = new System.Drawing.Point(6, 294);
            this.doubleBufferPanelX25.Name = "doubleBufferPanelX25";
            this.doubleBufferPanelX25.Size = new System.Drawing.Size(673, 74);
            this.doubleBufferPanelX25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX25.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX25.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX25.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX25.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX25.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX25.Style.GradientAngle = 90;
            this.doubleBufferPanelX25.TabIndex = 153;
            // 
            // doubleBufferPanelX26
            // 
            this.doubleBufferPanelX26.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX26.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX26.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX26.Location = new System.Drawing.Point(93, 30);
            this.doubleBufferPanelX26.Name = "doubleBufferPanelX26";
            this.doubleBufferPanelX26.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX26.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX26.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX26.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX26.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX26.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX26.Style.CornerDiameter = 15;
            this.doubleBufferPanelX26.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX26.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX26.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX26.Style.GradientAngle = 90;
            this.doubleBufferPanelX26.TabIndex = 5;
            this.doubleBufferPanelX26.Tag = "其他入库";
            this.doubleBufferPanelX26.Text = "其他入库";
            // 
            // doubleBufferPanelX27
            // 
            this.doubleBufferPanelX27.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX27.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX27.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX27.Location = new System.Drawing.Point(3, 30);
            this.doubleBufferPanelX27.Name = "doubleBufferPanelX27";
            this.doubleBufferPanelX27.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX27.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX27.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX27.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX27.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX27.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX27.Style.CornerDiameter = 15;
            this.doubleBufferPanelX27.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX27.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX27.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX27.Style.GradientAngle = 90;
            this.doubleBufferPanelX27.TabIndex = 1;
            this.doubleBufferPanelX27.Tag = "其他出库";
            this.doubleBufferPanelX27.Text = "其他出库";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(3, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(667, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "库存调整";
            // 
            // doubleBufferPanelX16
            // 
            this.doubleBufferPanelX16.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.doubleBufferPanelX16.Controls.Add(this.doubleBufferPanelX24);
            this.doubleBufferPanelX16.Controls.Add(this.doubleBufferPanelX17);
            this.doubleBufferPanelX16.Controls.Add(this.doubleBufferPanelX18);
        }

        #endregion
    }
}
