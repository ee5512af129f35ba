/*
 * Handles the drawing and theming side of the shift-handover form. It draws light-gray horizontal
 * rules, either solid or dashed, and repaints the report area whenever the memo text changes. It
 * toggles a single shared on-screen keyboard for the memo box. It applies theme colors from
 * SkinConfig to the panels, text boxes and buttons. Every color is looked up by key for the
 * current Global.Instance.Theme, so a theme change only shows after RenderingBackColor runs again.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NPoco;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class ShiftOverForm : BaseForm
    {
        /// <summary>
        /// 绘制带虚线的线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="x1">起点X坐标</param>
        /// <param name="y1">起点Y坐标</param>
        /// <param name="width">长度</param>
        /// <param name="isLine">是否为实线</param>
        private void DrawLine(Graphics g, float x1, float y1, float width, bool isLine)
        {
            // The pen is created before the try block so that the finally block can dispose it
            // even when drawing throws.
            Pen pen1 = new Pen(Color.LightGray);
            try
            {
                if (isLine)
                {
                    pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                }
                else
                {
                    pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                    // GDI+ scales dash lengths by the pen width, which is 1 here. So this draws a
                    // 5-pixel dash followed by a 2-pixel gap, and the repeated pair gives the same
                    // look as {5, 2}.
                    float[] dashValues = { 5, 2, 5, 2 };
                    //注意：dashValues的float[] 数组表示短划线图案。 元素的编号（从 0 开始）是偶数的每个条目都表示一个短划线，
                    //编号是奇数的每个条目表示一个空格。 例如，如果 dashValues 数组中的元素为 {6, 4, 3, 2}，则这是一个短划线图案，
                    //由宽为 6 的短划线、宽为 4 的间隔、宽为 3 的短划线和宽为 2 的间隔交错而成。
                    pen1.DashPattern = dashValues;
                }

                // Only horizontal lines are drawn, because both ends share y1. For example, x1 =
                // 10 and width = 200 runs from x = 10 to x = 210, and a negative width draws to
                // the left.
                g.DrawLine(pen1, x1, y1, x1 + width, y1);
            }
            catch (Exception ex)
            {
                // Drawing errors are logged and swallowed, so the caller and the rest of the paint
                // continue as if the line had been drawn.
                logger.Error(ex, "绘制线条异常");
            }
            finally
            {
                // The pen is disposed on both the success and the failure paths, so no GDI handle
                // is left behind per call.
                pen1.Dispose();
            }
        }

        /// <summary>
        /// 输入框变化时wenben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMemoTextChanged(object sender, EventArgs e)
        {
            // Invalidate only marks reportContainer for repaint. The container redraws on its next
            // paint cycle, and its own paint handling decides how the memo text appears.
            reportContainer.Invalidate();
        }

        /// <summary>
        /// 键盘点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Looks up the open form by the name "FullKeyboardForm". The as-cast yields null when
            // no form has that name or when it is not a FullKeyboardForm.
            FullKeyboardForm keyboard =
                System.Windows.Forms.Application.OpenForms["FullKeyboardForm"] as FullKeyboardForm;

            if (keyboard == null)
            {
                // A new keyboard is created only when none is open, which keeps repeated clicks
                // from stacking several keyboards.
                keyboard = new FullKeyboardForm();
            }

            // A single click toggles the keyboard: if it is visible it is closed, otherwise it is
            // shown for this form and bound to txtMemo.
            if (keyboard.VisibleStatus)
            {
                keyboard.CloseFullKeyboard();
            }
            else
            {
                keyboard.ShowFullKeyboard(this, txtMemo);
            }
        }

        /// <summary>
        /// 渲染背景样式
        /// </summary>
        /// <param name="showBorder"></param>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Every color in this method comes from the Default group of the current theme by
            // string key. A key that does not match an entry in the skin configuration affects the
            // result of that lookup alone.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "back_trans_color");

            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            // The main panel drops its border and gets rounded corners 4 pixels in diameter,
            // matching the text boxes and buttons below.
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            // The report container's canvas and both gradient stops use the same module color, so
            // it paints as a flat, borderless area.
            reportContainer.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            reportContainer.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            reportContainer.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "module_back_color");
            reportContainer.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "back_color3");
            doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "back_color3");
            doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "back_color3");
            doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            // Both border back-color stops of the amount box use one color, which gives it a flat
            // fill with a light solid outline and rounded corners.
            txtAmount.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            txtAmount.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtAmount.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtAmount.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_border_light_color");
            txtAmount.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_border_light_color");
            txtAmount.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_font_color");
            txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtAmount.Border.CornerDiameter = 4;

            txtMemo.Border.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            // txtMemo sets BackColor directly as well as the border colors, so the memo box itself
            // is filled with the text background color.
            txtMemo.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtMemo.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtMemo.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtMemo.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_border_light_color");
            txtMemo.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_border_light_color");
            txtMemo.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_back_color");
            txtMemo.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "text_font_color");
            txtMemo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            txtMemo.Border.CornerDiameter = 4;

            //取消按钮、退出按钮统一样式
            btnCancel.Style.ForeColor.Color = touchButtonX2.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_cancel_fore_color");
            // The chained assignments give btnCancel and touchButtonX2 the same value from a
            // single lookup, so the two buttons always stay identical in style.
            btnCancel.BackColor1 = touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_cancel_color");
            btnCancel.BackColor2 = touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = touchButtonX2.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_cancel_border_color");
            btnCancel.Style.Border = touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            // touchButtonX1 and btnPrint share the accept colors. BackColor1 and BackColor2 hold
            // the two gradient stops.
            touchButtonX1.BackColor1 = btnPrint.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_accept_color");
            touchButtonX1.BackColor2 = btnPrint.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_accept_color2");
            // The cast makes the compiler use the Style property as declared on PanelEx for
            // btnPrint, so the colors land on that Style object.
            touchButtonX1.Style.BackColor1.Color = ((DevComponents.DotNetBar.PanelEx)btnPrint).Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_accept_color");
            touchButtonX1.Style.BackColor2.Color = ((DevComponents.DotNetBar.PanelEx)btnPrint).Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Default, "btn_accept_color2");
            // The accept buttons' text color is fixed to white and is not read from the skin, so
            // it does not change with the theme.
            touchButtonX1.Style.ForeColor.Color = ((DevComponents.DotNetBar.PanelEx)btnPrint).Style.ForeColor.Color = System.Drawing.Color.White;
            touchButtonX1.Style.CornerType = ((DevComponents.DotNetBar.PanelEx)btnPrint).Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on an explicit Dispose (disposing
            // is true) and only if it was created. base.Dispose always runs so that the form's own
            // resources are freed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
