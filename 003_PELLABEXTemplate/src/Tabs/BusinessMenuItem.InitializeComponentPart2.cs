/*
 * Sets the position, size and rounded-border styling of report buttons, which sit under
 * bold-titled panels on the sales and purchase tab pages.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using NPoco;

namespace PELLABEX.Template.Tabs
{
    public partial class BusinessMenuItem : AbstractTabItem
    {
        

        /// <summary>
        /// Summary buttons carry their group heading as Tag, while the other buttons carry their
        /// own text.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.btnSaleSupplyCount.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSaleSupplyCount.Style.GradientAngle = 90;
            this.btnSaleSupplyCount.TabIndex = 13;
            this.btnSaleSupplyCount.Tag = "商品销售汇总";
            this.btnSaleSupplyCount.Text = "供应商汇总";
            // 
            // btnSaleBranch
            // 
            this.btnSaleBranch.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSaleBranch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaleBranch.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSaleBranch.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnSaleBranch.Location = new System.Drawing.Point(247, 32);
            this.btnSaleBranch.Name = "btnSaleBranch";
            this.btnSaleBranch.Size = new System.Drawing.Size(106, 38);
            this.btnSaleBranch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSaleBranch.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnSaleBranch.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnSaleBranch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSaleBranch.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnSaleBranch.Style.CornerDiameter = 15;
            this.btnSaleBranch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSaleBranch.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaleBranch.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSaleBranch.Style.GradientAngle = 90;
            this.btnSaleBranch.TabIndex = 9;
            this.btnSaleBranch.Tag = "商品销售汇总";
            this.btnSaleBranch.Text = "品牌汇总";
            // 
            // btnSaleTypeCount
            // 
            this.btnSaleTypeCount.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSaleTypeCount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaleTypeCount.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSaleTypeCount.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnSaleTypeCount.Location = new System.Drawing.Point(114, 32);
            this.btnSaleTypeCount.Name = "btnSaleTypeCount";
            this.btnSaleTypeCount.Size = new System.Drawing.Size(106, 38);
            this.btnSaleTypeCount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSaleTypeCount.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnSaleTypeCount.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnSaleTypeCount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSaleTypeCount.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnSaleTypeCount.Style.CornerDiameter = 15;
            this.btnSaleTypeCount.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSaleTypeCount.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaleTypeCount.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSaleTypeCount.Style.GradientAngle = 90;
            this.btnSaleTypeCount.TabIndex = 5;
            this.btnSaleTypeCount.Tag = "商品销售汇总";
            this.btnSaleTypeCount.Text = "类别汇总";
            // 
            // btnSaleProductCount
            // 
            this.btnSaleProductCount.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSaleProductCount.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaleProductCount.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSaleProductCount.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnSaleProductCount.Location = new System.Drawing.Point(3, 32);
            this.btnSaleProductCount.Name = "btnSaleProductCount";
            this.btnSaleProductCount.Size = new System.Drawing.Size(84, 38);
            this.btnSaleProductCount.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSaleProductCount.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnSaleProductCount.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnSaleProductCount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSaleProductCount.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnSaleProductCount.Style.CornerDiameter = 15;
            this.btnSaleProductCount.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSaleProductCount.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaleProductCount.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSaleProductCount.Style.GradientAngle = 90;
            this.btnSaleProductCount.TabIndex = 1;
            this.btnSaleProductCount.Tag = "商品销售汇总";
            this.btnSaleProductCount.Text = "商品汇总";
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX26.ForeColor = System.Drawing.Color.Black;
            this.labelX26.Location = new System.Drawing.Point(3, 3);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(654, 23);
            this.labelX26.TabIndex = 0;
            this.labelX26.Text = "商品销售汇总";
            // 
            // doubleBufferPanelX115
            // 
            this.doubleBufferPanelX115.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX115.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX115.Controls.Add(this.btnMentOrder);
            this.doubleBufferPanelX115.Controls.Add(this.btnJiaobanHistory);
            this.doubleBufferPanelX115.Controls.Add(this.btnSalesDay);
            this.doubleBufferPanelX115.Controls.Add(this.btnProductSaleFlow);
            this.doubleBufferPanelX115.Controls.Add(this.btnSaleFlow);
            this.doubleBufferPanelX115.Controls.Add(this.labelX25);
            this.doubleBufferPanelX115.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX115.Location = new System.Drawing.Point(11, 14);
            this.doubleBufferPanelX115.Name = "doubleBufferPanelX115";
            this.doubleBufferPanelX115.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX115.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX115.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX115.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX115.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX115.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX115.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX115.Style.GradientAngle = 90;
            this.doubleBufferPanelX115.TabIndex = 162;
            // 
            // btnMentOrder
            // 
            this.btnMentOrder.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnMentOrder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMentOrder.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnMentOrder.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnMentOrder.Location = new System.Drawing.Point(525, 31);
            this.btnMentOrder.Name = "btnMentOrder";
            this.btnMentOrder.Size = new System.Drawing.Size(106, 38);
            this.btnMentOrder.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMentOrder.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnMentOrder.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnMentOrder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnMentOrder.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnMentOrder.Style.CornerDiameter = 15;
            this.btnMentOrder.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnMentOrder.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMentOrder.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnMentOrder.Style.GradientAngle = 90;
            this.btnMentOrder.TabIndex = 17;
            this.btnMentOrder.Tag = "缴款单";
            this.btnMentOrder.Text = "缴款单";
            this.btnMentOrder.Visible = false;
            // 
            // btnJiaobanHistory
            // 
            this.btnJiaobanHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnJiaobanHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnJiaobanHistory.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnJiaobanHistory.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnJiaobanHistory.Location = new System.Drawing.Point(389, 32);
            this.btnJiaobanHistory.Name = "btnJiaobanHistory";
            this.btnJiaobanHistory.Size = new System.Drawing.Size(106, 38);
            this.btnJiaobanHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnJiaobanHistory.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnJiaobanHistory.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnJiaobanHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnJiaobanHistory.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnJiaobanHistory.Style.CornerDiameter = 15;
            this.btnJiaobanHistory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnJiaobanHistory.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnJiaobanHistory.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnJiaobanHistory.Style.GradientAngle = 90;
            this.btnJiaobanHistory.TabIndex = 13;
            this.btnJiaobanHistory.Tag = "交班记录";
            this.btnJiaobanHistory.Text = "交班记录";
            // 
            // btnSalesDay
            // 
            this.btnSalesDay.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSalesDay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSalesDay.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSalesDay.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnSalesDay.Location = new System.Drawing.Point(253, 32);
            this.btnSalesDay.Name = "btnSalesDay";
            this.btnSalesDay.Size = new System.Drawing.Size(106, 38);
            this.btnSalesDay.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSalesDay.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnSalesDay.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnSalesDay.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSalesDay.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnSalesDay.Style.CornerDiameter = 15;
            this.btnSalesDay.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSalesDay.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSalesDay.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSalesDay.Style.GradientAngle = 90;
            this.btnSalesDay.TabIndex = 9;
            this.btnSalesDay.Tag = "营业日报";
            this.btnSalesDay.Text = "营业日报";
            // 
            // btnProductSaleFlow
            // 
            this.btnProductSaleFlow.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnProductSaleFlow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProductSaleFlow.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnProductSaleFlow.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnProductSaleFlow.Location = new System.Drawing.Point(117, 32);
            this.btnProductSaleFlow.Name = "btnProductSaleFlow";
            this.btnProductSaleFlow.Size = new System.Drawing.Size(106, 38);
            this.btnProductSaleFlow.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnProductSaleFlow.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnProductSaleFlow.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnProductSaleFlow.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnProductSaleFlow.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnProductSaleFlow.Style.CornerDiameter = 15;
            this.btnProductSaleFlow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnProductSaleFlow.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProductSaleFlow.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnProductSaleFlow.Style.GradientAngle = 90;
            this.btnProductSaleFlow.TabIndex = 5;
            this.btnProductSaleFlow.Tag = "商品销售流水";
            this.btnProductSaleFlow.Text = "商品销售流水";
            // 
            // btnSaleFlow
            // 
            this.btnSaleFlow.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSaleFlow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaleFlow.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSaleFlow.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.btnSaleFlow.Location = new System.Drawing.Point(3, 32);
            this.btnSaleFlow.Name = "btnSaleFlow";
            this.btnSaleFlow.Size = new System.Drawing.Size(84, 38);
            this.btnSaleFlow.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSaleFlow.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.btnSaleFlow.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.btnSaleFlow.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSaleFlow.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnSaleFlow.Style.CornerDiameter = 15;
            this.btnSaleFlow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnSaleFlow.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaleFlow.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.btnSaleFlow.Style.GradientAngle = 90;
            this.btnSaleFlow.TabIndex = 1;
            this.btnSaleFlow.Tag = "销售流水";
            this.btnSaleFlow.Text = "销售流水";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX25.ForeColor = System.Drawing.Color.Black;
            this.labelX25.Location = new System.Drawing.Point(3, 3);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(654, 23);
            this.labelX25.TabIndex = 0;
            this.labelX25.Text = "销售";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.stcpSales;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "销售";
            // 
            // stcpPurchase
            // 
            this.stcpPurchase.Controls.Add(this.doubleBufferPanelX97);
            this.stcpPurchase.Controls.Add(this.doubleBufferPanelX91);
            this.stcpPurchase.Controls.Add(this.doubleBufferPanelX96);
            this.stcpPurchase.Controls.Add(this.doubleBufferPanelX90);
            this.stcpPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcpPurchase.Location = new System.Drawing.Point(0, 42);
            this.stcpPurchase.Name = "stcpPurchase";
            this.stcpPurchase.Size = new System.Drawing.Size(686, 850);
            this.stcpPurchase.TabIndex = 0;
            this.stcpPurchase.TabItem = this.superTabItem1;
            // 
            // doubleBufferPanelX97
            // 
            this.doubleBufferPanelX97.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX97.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX110);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX109);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX108);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX107);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX106);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX103);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX104);
            this.doubleBufferPanelX97.Controls.Add(this.doubleBufferPanelX105);
            this.doubleBufferPanelX97.Controls.Add(this.labelX23);
            this.doubleBufferPanelX97.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX97.Location = new System.Drawing.Point(7, 276);
            this.doubleBufferPanelX97.Name = "doubleBufferPanelX97";
            this.doubleBufferPanelX97.Size = new System.Drawing.Size(673, 134);
            this.doubleBufferPanelX97.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX97.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX97.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX97.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX97.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX97.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX97.Style.GradientAngle = 90;
            this.doubleBufferPanelX97.TabIndex = 166;
            // 
            // doubleBufferPanelX110
            // 
            this.doubleBufferPanelX110.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX110.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX110.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX110.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX110.Location = new System.Drawing.Point(465, 83);
            this.doubleBufferPanelX110.Name = "doubleBufferPanelX110";
            this.doubleBufferPanelX110.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX110.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX110.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX110.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX110.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX110.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX110.Style.CornerDiameter = 15;
            this.doubleBufferPanelX110.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX110.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX110.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX110.Style.GradientAngle = 90;
            this.doubleBufferPanelX110.TabIndex = 21;
            this.doubleBufferPanelX110.Tag = "供应商往来账款";
            this.doubleBufferPanelX110.Text = "供应商往来账款";
            // 
            // doubleBufferPanelX109
            // 
            this.doubleBufferPanelX109.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX109.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX109.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX109.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX109.Location = new System.Drawing.Point(311, 86);
            this.doubleBufferPanelX109.Name = "doubleBufferPanelX109";
            this.doubleBufferPanelX109.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX109.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX109.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX109.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX109.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX109.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX109.Style.CornerDiameter = 15;
            this.doubleBufferPanelX109.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX109.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX109.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX109.Style.GradientAngle = 90;
            this.doubleBufferPanelX109.TabIndex = 21;
            this.doubleBufferPanelX109.Tag = "供应商结算单";
            this.doubleBufferPanelX109.Text = "供应商结算单";
            // 
            // doubleBufferPanelX108
            // 
            this.doubleBufferPanelX108.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX108.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX108.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX108.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX108.Location = new System.Drawing.Point(157, 86);
            this.doubleBufferPanelX108.Name = "doubleBufferPanelX108";
            this.doubleBufferPanelX108.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX108.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX108.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX108.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX108.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX108.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX108.Style.CornerDiameter = 15;
            this.doubleBufferPanelX108.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX108.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX108.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX108.Style.GradientAngle = 90;
            this.doubleBufferPanelX108.TabIndex = 21;
            this.doubleBufferPanelX108.Tag = "供应商预付款单";
            this.doubleBufferPanelX108.Text = "供应商预付款单";
            // 
            // doubleBufferPanelX107
            // 
            this.doubleBufferPanelX107.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX107.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX107.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX107.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX107.Location = new System.Drawing.Point(3, 86);
            this.doubleBufferPanelX107.Name = "doubleBufferPanelX107";
            this.doubleBufferPanelX107.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX107.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX107.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX107.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX107.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX107.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX107.Style.CornerDiameter = 15;
            this.doubleBufferPanelX107.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX107.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX107.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX107.Style.GradientAngle = 90;
            this.doubleBufferPanelX107.TabIndex = 17;
            this.doubleBufferPanelX107.Tag = "供应商费用单";
            this.doubleBufferPanelX107.Text = "供应商费用单";
            // 
            // doubleBufferPanelX106
            // 
            this.doubleBufferPanelX106.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX106.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX106.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX106.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX106.Location = new System.Drawing.Point(397, 32);
            this.doubleBufferPanelX106.Name = "doubleBufferPanelX106";
            this.doubleBufferPanelX106.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX106.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX106.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX106.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX106.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX106.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX106.Style.CornerDiameter = 15;
            this.doubleBufferPanelX106.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX106.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX106.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX106.Style.GradientAngle = 90;
            this.doubleBufferPanelX106.TabIndex = 13;
            this.doubleBufferPanelX106.Tag = "扣率代销账款单";
            this.doubleBufferPanelX106.Text = "扣率代销账款单";
            // 
            // doubleBufferPanelX103
            // 
            this.doubleBufferPanelX103.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX103.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX103.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX103.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX103.Location = new System.Drawing.Point(243, 32);
            this.doubleBufferPanelX103.Name = "doubleBufferPanelX103";
            this.doubleBufferPanelX103.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX103.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX103.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX103.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX103.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX103.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX103.Style.CornerDiameter = 15;
            this.doubleBufferPanelX103.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX103.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX103.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX103.Style.GradientAngle = 90;
            this.doubleBufferPanelX103.TabIndex = 9;
            this.doubleBufferPanelX103.Tag = "代销账款单";
            this.doubleBufferPanelX103.Text = "代销账款单";
            // 
            // doubleBufferPanelX104
            // 
            this.doubleBufferPanelX104.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX104.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX104.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX104.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX104.Location = new System.Drawing.Point(112, 32);
            this.doubleBufferPanelX104.Name = "doubleBufferPanelX104";
            this.doubleBufferPanelX104.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX104.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX104.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX104.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX104.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX104.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX104.Style.CornerDiameter = 15;
            this.doubleBufferPanelX104.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX104.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX104.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX104.Style.GradientAngle = 90;
            this.doubleBufferPanelX104.TabIndex = 5;
            this.doubleBufferPanelX104.Tag = "联营账款单";
            this.doubleBufferPanelX104.Text = "联营账款单";
            // 
            // doubleBufferPanelX105
            // 
            this.doubleBufferPanelX105.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX105.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX105.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX105.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX105.Location = new System.Drawing.Point(3, 32);
            this.doubleBufferPanelX105.Name = "doubleBufferPanelX105";
            this.doubleBufferPanelX105.Size = new System.Drawing.Size(84, 38);
            this.doubleBufferPanelX105.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX105.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX105.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX105.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX105.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX105.Style.CornerDiameter = 15;
            this.doubleBufferPanelX105.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX105.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX105.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX105.Style.GradientAngle = 90;
            this.doubleBufferPanelX105.TabIndex = 1;
            this.doubleBufferPanelX105.Tag = "促销补差单";
            this.doubleBufferPanelX105.Text = "促销补差单";
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Location = new System.Drawing.Point(3, 3);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(654, 23);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "供应商结算";
            // 
            // doubleBufferPanelX91
            // 
            this.doubleBufferPanelX91.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX91.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX91.Controls.Add(this.doubleBufferPanelX98);
            this.doubleBufferPanelX91.Controls.Add(this.doubleBufferPanelX99);
            this.doubleBufferPanelX91.Controls.Add(this.doubleBufferPanelX102);
            this.doubleBufferPanelX91.Controls.Add(this.labelX22);
            this.doubleBufferPanelX91.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX91.Location = new System.Drawing.Point(6, 185);
            this.doubleBufferPanelX91.Name = "doubleBufferPanelX91";
            this.doubleBufferPanelX91.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX91.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX91.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX91.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX91.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX91.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.doubleBufferPanelX91.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX91.Style.GradientAngle = 90;
            this.doubleBufferPanelX91.TabIndex = 162;
            // 
            // doubleBufferPanelX98
            // 
            this.doubleBufferPanelX98.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX98.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX98.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX98.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX98.Location = new System.Drawing.Point(254, 32);
            this.doubleBufferPanelX98.Name = "doubleBufferPanelX98";
            this.doubleBufferPanelX98.Size = new System.Drawing.Size(129, 38);
            this.doubleBufferPanelX98.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX98.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX98.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX98.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX98.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX98.Style.CornerDiameter = 15;
            this.doubleBufferPanelX98.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX98.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX98.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX98.Style.GradientAngle = 90;
            this.doubleBufferPanelX98.TabIndex = 9;
            this.doubleBufferPanelX98.Tag = "扣率代销销售查询";
            this.doubleBufferPanelX98.Text = "扣率代销销售查询";
            // 
            // doubleBufferPanelX99
            // 
            this.doubleBufferPanelX99.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX99.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX99.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX99.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX99.Location = new System.Drawing.Point(127, 32);
            this.doubleBufferPanelX99.Name = "doubleBufferPanelX99";
            this.doubleBufferPanelX99.Size = new System.Drawing.Size(106, 38);
            this.doubleBufferPanelX99.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX99.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX99.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX99.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX99.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX99.Style.CornerDiameter = 15;
            this.doubleBufferPanelX99.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX99.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX99.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX99.Style.GradientAngle = 90;
            this.doubleBufferPanelX99.TabIndex = 5;
            this.doubleBufferPanelX99.Tag = "代销销售查询";
            this.doubleBufferPanelX99.Text = "代销销售查询";
            // 
            // doubleBufferPanelX102
            // 
            this.doubleBufferPanelX102.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX102.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX102.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX102.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.doubleBufferPanelX102.Location = new System.Drawing.Point(3, 32);
            this.doubleBufferPanelX102.Name = "doubleBufferPanelX102";
            this.doubleBufferPanelX102.Size = new System.Drawing.Size(103, 38);
            this.doubleBufferPanelX102.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX102.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX102.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX102.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX102.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.doubleBufferPanelX102.Style.CornerDiameter = 15;
            this.doubleBufferPanelX102.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX102.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.doubleBufferPanelX102.Style.ForeColor.Color = System.Drawing.Color.MediumTurquoise;
            this.doubleBufferPanelX102.Style.GradientAngle = 90;
            this.doubleBufferPanelX102.TabIndex = 1;
            this.doubleBufferPanelX102.Tag = "联营销售查询";
            this.doubleBufferPanelX102.Text = "联营销售查询";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelX22.ForeColor = System.Drawing.Color.Black;
            this.labelX22.Location = new System.Drawing.Point(3, 3);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(654, 23);
            this.labelX22.TabIndex = 0;
            this.labelX22.Text = "供应商销售查询";
            // 
            // doubleBufferPanelX96
            // 
            this.doubleBufferPanelX96.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX96.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX96.Controls.Add(this.doubleBufferPanelX100);
            this.doubleBufferPanelX96.Controls.Add(this.doubleBufferPanelX101);
            this.doubleBufferPanelX96.Controls.Add(this.labelX21);
            this.doubleBufferPanelX96.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX96.Location = new System.Drawing.Point(3, 94);
            this.doubleBufferPanelX96.Name = "doubleBufferPanelX96";
            this.doubleBufferPanelX96.Size = new System.Drawing.Size(673, 80);
            this.doubleBufferPanelX96.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX96.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX96.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX96.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX96.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
        }
    }
}
