/*
 * Draws light-gray horizontal rule lines for the shift record report, solid or dashed, returns to
 * the sales menu when leaving the report, and releases the control's components on disposal.
 */
using PELLABEX.Component;
using PELLABEX.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Runtime.Remoting.Contexts;

namespace PELLABEX.Template.Report
{
    public partial class ShiftRecordControl : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Draws from (x1, y1) to (x1 + width, y1), so the line is always horizontal; isLine false
        /// gives a dashed line.
        /// </summary>
        private void DrawLine(Graphics g, float x1, float y1, float width, bool isLine = false)
        {
            Pen linePen = new Pen(Color.LightGray);
            try
            {   //isLine 画线，不是画虚线
                if (isLine)
                {
                    linePen.DashStyle = DashStyle.Solid;
                }
                else
                {
                    linePen.DashStyle = DashStyle.Custom;
                    // With the default pen width of 1, this repeats 5 units drawn, then 2 units
                    // blank.
                    float[] dashValues = { 5, 2, 5, 2 };
                    linePen.DashPattern = dashValues;
                }
                g.DrawLine(linePen, x1, y1, x1 + width, y1);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so one failed line does not abort the
                // surrounding painting.
                logger.Error(ex, "绘制线条异常");
            }
            finally
            {
                linePen.Dispose();
            }
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the sales business menu is shown in the parent panel.
            CacheManager.ShowMainMenuItem<Tabs.BusinessMenuItem>(Parent as DoubleBufferPanelX, PELLABEX.Core.MainMenuItem.Sales, false, null);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
