using DevComponents.DotNetBar;
using PELLABEX.Component;
using System.Drawing;

namespace PELLABEX.Template.Tabs
{
    public partial class BusinessMenuItem
    {
        /// <summary>
        /// The stock page's document groups above 库存调整: their places, titles and buttons. Each
        /// button's Tag names the ModuleKeyCode that StockReport opens.
        /// </summary>
        private void InitializeStockDocumentGroups()
        {
            InitializeStockGroup(doubleBufferPanelX4, labelX2, "总部统配", 45,
                new[] { doubleBufferPanelX9, doubleBufferPanelX8, doubleBufferPanelX7, doubleBufferPanelX5, doubleBufferPanelX6 },
                new[] { "要货单", "总部统配收货", "统配收货差异", "商品调回申请", "商品调回总部" });
            InitializeStockGroup(doubleBufferPanelX10, labelX4, "店间直调", 128,
                new[] { doubleBufferPanelX22, doubleBufferPanelX11, doubleBufferPanelX12, doubleBufferPanelX19, doubleBufferPanelX20, doubleBufferPanelX21 },
                new[] { "店间直调申请", "店间直调发货", "店间直调收货", "店间直调差异", "店间直调退货", "店间退货申请" });
            InitializeStockGroup(doubleBufferPanelX16, labelX6, "盘点", 211,
                new[] { doubleBufferPanelX24, doubleBufferPanelX17, doubleBufferPanelX18 },
                new[] { "盘点号申请", "商品盘点单", "盘点差异处理" });
        }

        /// <summary>
        /// Lays one group out as the 库存调整 group is: a dotted 673x74 frame at the given top, a bold
        /// title and a row of rounded buttons.
        /// </summary>
        private static void InitializeStockGroup(DoubleBufferPanelX group, LabelX title, string text, int top, DoubleBufferPanelX[] buttons, string[] keys)
        {
            group.Location = new Point(6, top);
            group.Size = new Size(673, 74);
            group.Style.BackColor1.Color = group.Style.BackColor2.Color = Color.Transparent;
            group.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            group.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            title.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            title.ForeColor = Color.Black;
            title.Location = new Point(3, 3);
            title.Size = new Size(667, 23);
            title.Text = text;
            group.Controls.Add(title);
            for (int i = 0; i < buttons.Length; i++)
            {
                DoubleBufferPanelX button = buttons[i];
                button.Font = new Font("微软雅黑", 7F);
                button.Location = new Point(3 + i * 112, 30);
                button.Size = new Size(106, 38);
                button.Style.Alignment = StringAlignment.Center;
                button.Style.BackColor1.Color = button.Style.BackColor2.Color = Color.Transparent;
                button.Style.Border = eBorderType.SingleLine;
                button.Style.CornerDiameter = 15;
                button.Style.CornerType = eCornerType.Rounded;
                button.Style.Font = new Font("宋体", 10.5F);
                button.Tag = button.Text = keys[i];
                group.Controls.Add(button);
            }
        }
    }
}
