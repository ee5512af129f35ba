/*
 * Shows a grid of refund reasons loaded from base parameters, lets the cashier pick one and either
 * confirm or exit. OnLoad binds the reasons, applies theme colors, and subscribes to theme-change
 * messages so the colors are reapplied later. ProcessCmdKey routes keys: arrows move the
 * selection, Esc closes, and Enter accepts the same way the confirm button does. Accepting passes
 * the selected reason name and the single-item refund action to OnAcceptButtonClick, then closes
 * this form and its owner, unless training mode is on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;


namespace PELLABEX.Template.Forms
{
    public class SelectRefundForm : BaseForm
    {
        private IContainer components;

        public SelectRefundForm()
        {
            InitializeComponent();
            Name = "SelectRefundForm";
            newTopControl1.Title = "退货原因";
            // The title bar's close button takes the same CloseForm path as Esc and the cancel
            // button.
            newTopControl1.CloseClick += OnCloseClick;
        }

        #region 初始化样式设置

        /// <summary>
        /// Looks up every color for the current Global theme on each call, so calling it again
        /// after a theme change recolors the form; it overrides the colors set in
        /// InitializeComponent.
        /// </summary>
        private void RenderingBackColor()
        {
            // 设置透明背景色
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;


            panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");
            panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW, "module_back_color");

            btnSave.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                 "btn_accept_color");
            btnSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.THEME_VIEW, "btn_accept_color");
            btnSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
        "btn_accept_color");
            btnSave.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
        "btn_accept_color");
            btnSave.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
        "btn_accept_color");
            btnSave.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                "font_white_color");
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.THEME_VIEW,
                      "btn_cancel_border_color");
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer host also runs OnLoad, so returning here keeps the parameter lookup and
            // event subscription out of design time.
            if (DesignMode) return;

            var reasons = BaseParameterUtils.GetDetailReason("refundReason");
            // These replace the designer's 5 rows by 2 columns before the reasons are bound.
            reasonControl.Rows = 3;
            reasonControl.Columns = 4;
            reasonControl.BindDataSource(reasons, true);
            RenderingBackColor();
            // Each theme-change message runs ThemeChangeEventNotify, which reruns
            // RenderingBackColor.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Up and Down always move the selection, while Left and Right move it only when
        /// IsNotInText returns true. Every branch falls through to the base call, so the key is
        /// never marked handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                    reasonControl.SelectPre();
                    break;
                case Keys.Down:
                    reasonControl.SelectNext();
                    break;
                case Keys.Left:
                    if (IsNotInText())
                    {
                        reasonControl.SelectPre();
                    }
                    break;
                case Keys.Right:
                    if (IsNotInText())
                    {
                        reasonControl.SelectNext();
                    }
                    break;
                case Keys.Escape:
                    {
                        CloseForm();
                        break;
                    }
                // Passes null event args, which OnAcceptClick never reads, so Enter behaves like
                // clicking the confirm button.
                case Keys.Return:
                    {
                        OnAcceptClick(this, null);
                    }
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void RefreshUi()
        {
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owner before this form, so confirming, cancelling or pressing Esc also
        /// dismisses the owner. With no owner, only this form closes.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            string reason;
            // In training mode the handler only logs and returns: no accept event is raised and
            // the form stays open.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行退货！");
                return;
            }
            // With no selection the reason is an empty string, and the accept event is still
            // raised with it.
            if (reasonControl.Value != null)
            {
                reason = reasonControl.Value.Name;
            }
            else
            {
                reason = string.Empty;
            }

            // The event is raised before closing, so listeners receive the reason while this form
            // and its owner are still open.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CLOSE, reason, CashierAction.REFUND_SINGLE));
            OnCloseClick(sender, EventArgs.Empty);
        }

        private void OnCancelClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelMain fills the 530 by 400 client area. Docking runs from the last added control
        /// back to the first: the 66-high title bar docks top, the 80-high button panel docks
        /// bottom at y 320, and the 204-high reason grid docks above it at y 116. That leaves 400 -
        /// 66 - 80 - 204 = 50 pixels at y 66 for the hint row. In that row labelX3 (15 wide) and
        /// labelX1 (34 wide) dock left, and labelX2 fills the rest from x 49.
        /// </summary>
        private void InitializeComponent()
        {
            panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            btnCancel = new PELLABEX.Component.TouchButtonX();
            btnSave = new PELLABEX.Component.TouchButtonX();
            reasonControl = new PELLABEX.Component.ReasonControl();
            panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            newTopControl1 = new PELLABEX.Component.newTopControl();
            panelBottom.SuspendLayout();
            panelMain.SuspendLayout();
            SuspendLayout();
            // 
            // panelBottom
            // 
            panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelBottom.Controls.Add(btnCancel);
            panelBottom.Controls.Add(btnSave);
            panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelBottom.Location = new System.Drawing.Point(0, 320);
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new System.Drawing.Size(530, 80);
            panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelBottom.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelBottom.Style.GradientAngle = 90;
            panelBottom.TabIndex = 8;
            // 
            // btnCancel
            // 
            btnCancel.BackColor1 = System.Drawing.Color.DarkGray;
            btnCancel.BackColor2 = System.Drawing.Color.Transparent;
            btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnCancel.KeyCode = "";
            btnCancel.Location = new System.Drawing.Point(12, 0);
            btnCancel.Lock = false;
            btnCancel.LockSize = new System.Drawing.Size(26, 26);
            btnCancel.Name = "btnCancel";
            btnCancel.Notify = false;
            btnCancel.NotifyColor = System.Drawing.Color.Red;
            btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            btnCancel.NotifyText = "99+";
            btnCancel.Size = new System.Drawing.Size(242, 50);
            btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            btnCancel.Style.BackColor1.Color = System.Drawing.Color.DarkGray;
            btnCancel.Style.BackColor2.Color = System.Drawing.Color.DarkGray;
            btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            btnCancel.Style.CornerDiameter = 4;
            btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnCancel.Style.ForeColor.Color = System.Drawing.Color.White;
            btnCancel.Style.GradientAngle = 90;
            btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            btnCancel.SymbolSize = 0F;
            btnCancel.TabIndex = 31;
            btnCancel.Text = "退出(Esc)";
            btnCancel.TouchClick += OnCancelClick;
            //
            // btnSave
            //
            btnSave.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            btnSave.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            btnSave.CanvasColor = System.Drawing.SystemColors.Control;
            btnSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.DisabledBackColor = System.Drawing.Color.Empty;
            btnSave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnSave.KeyCode = "";
            btnSave.Location = new System.Drawing.Point(276, 0);
            btnSave.Lock = false;
            btnSave.LockSize = new System.Drawing.Size(26, 26);
            btnSave.Name = "btnSave";
            btnSave.Notify = false;
            btnSave.NotifyColor = System.Drawing.Color.Red;
            btnSave.NotifySize = new System.Drawing.Size(30, 16);
            btnSave.NotifyText = "99+";
            btnSave.Size = new System.Drawing.Size(242, 50);
            btnSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            btnSave.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            btnSave.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            btnSave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            btnSave.Style.BorderWidth = 0;
            btnSave.Style.CornerDiameter = 4;
            btnSave.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            btnSave.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnSave.Style.ForeColor.Color = System.Drawing.Color.White;
            btnSave.Style.GradientAngle = 90;
            btnSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            btnSave.SymbolSize = 0F;
            btnSave.TabIndex = 30;
            btnSave.Text = "确定(Enter)";
            btnSave.TouchClick += OnAcceptClick;
            // 
            // reasonControl
            // 
            reasonControl.BackColor = System.Drawing.SystemColors.Window;
            reasonControl.Columns = 2;
            reasonControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            reasonControl.Location = new System.Drawing.Point(0, 116);
            reasonControl.Margin = new System.Windows.Forms.Padding(12, 17, 12, 17);
            reasonControl.Name = "reasonControl";
            reasonControl.Padding = new System.Windows.Forms.Padding(15, 10, 15, 0);
            reasonControl.PageNumber = 0;
            reasonControl.Rows = 5;
            reasonControl.Size = new System.Drawing.Size(530, 204);
            reasonControl.TabIndex = 83;
            // 
            // panelMain
            // 
            panelMain.CanvasColor = System.Drawing.Color.Transparent;
            panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelMain.Controls.Add(labelX2);
            panelMain.Controls.Add(labelX1);
            panelMain.Controls.Add(labelX3);
            panelMain.Controls.Add(reasonControl);
            panelMain.Controls.Add(panelBottom);
            panelMain.Controls.Add(newTopControl1);
            panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(530, 400);
            panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelMain.Style.CornerDiameter = 4;
            panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelMain.Style.GradientAngle = 90;
            panelMain.TabIndex = 87;
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX2.ForeColor = System.Drawing.Color.DimGray;
            labelX2.Location = new System.Drawing.Point(49, 66);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(481, 50);
            labelX2.TabIndex = 161;
            labelX2.Text = "提示：可进行“↑ ↓”进行切换，再按“Enter”确定";
            labelX2.WordWrap = true;
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            labelX1.ForeColor = System.Drawing.Color.DimGray;
            labelX1.Location = new System.Drawing.Point(15, 66);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(34, 50);
            labelX1.Symbol = "\uF06A";
            labelX1.TabIndex = 160;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            labelX3.Location = new System.Drawing.Point(0, 66);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(15, 50);
            labelX3.TabIndex = 162;
            // 
            // newTopControl1
            // 
            newTopControl1.BackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            newTopControl1.Location = new System.Drawing.Point(0, 0);
            newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            newTopControl1.Name = "newTopControl1";
            newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(81, 123, 170);
            newTopControl1.Size = new System.Drawing.Size(530, 66);
            newTopControl1.TabIndex = 88;
            newTopControl1.Title = "退货原因";
            // 
            // SelectRefundForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DimGray;
            ClientSize = new System.Drawing.Size(530, 400);
            Controls.Add(panelMain);
            Name = "SelectRefundForm";
            Text = "SelectRefundForm";
            panelBottom.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            ResumeLayout(false);

        }

        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        /// <summary>
        /// OnAcceptClick reads its Value to get the selected reason's Name.
        /// </summary>
        private PELLABEX.Component.ReasonControl reasonControl;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnSave;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private PELLABEX.Component.newTopControl newTopControl1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
