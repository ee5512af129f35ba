/*
 * Lets the user pick a printer port type from four radio-style options and reports the choice to a
 * listener. Clicking a picture label checks its matching option, and the accept button turns the
 * checked option into a PrintPortType value. That value is raised through OnAcceptButtonClick
 * before the form closes. Closing this form also closes its owner. Button and title colours come
 * from the current theme and are reapplied whenever a theme change message arrives.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public class SelectPrintPortForm : BaseForm
    {
        private IContainer components = null;

        private DoubleBufferPanelX doubleBufferPanelX1;

        private LabelX labelX1;

        private LabelX labelX2;

        private LabelX labelX3;

        private LabelX labelX4;

        private newTopControl newTopControl1;

        private TouchButtonX btnCancel;

        private TouchButtonX btnAccept;

        private CheckBoxX cbxP;

        private CheckBoxX cbxS;

        private CheckBoxX cbxN;

        private CheckBoxX cbxU;

        public SelectPrintPortForm()
        {
            this.InitializeComponent();
            base.Name = "SelectPrintPortForm";
            this.newTopControl1.Title = "选择打印机端口";
            // The title bar's close button and both touch buttons all end in CloseForm, so every
            // exit also closes the owner.
            this.newTopControl1.CloseClick += new EventHandler(this.OnTopCloseClick);
            this.RenderingBackColor();
            // Colours are applied once above so the form matches the current theme before any
            // change message is received.
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify), null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "top_back_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "font_white_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_accept_color2");
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_cancel_border_color");
            this.btnCancel.Style.Border = eBorderType.SingleLine;
        }

        /// <summary>
        /// Puts the selection back on the U option, which is also the designer default.
        /// </summary>
        public void RefreshUi()
        {
            this.cbxU.Checked = true;
        }

        private void OnLabelClick(object sender, EventArgs e)
        {
            if (sender is LabelX)
            {
                // A label with a null or unknown Tag matches no branch and leaves the selection
                // unchanged.
                string str = (sender as LabelX).Tag as string;
                if (str == "u")
                {
                    this.cbxU.Checked = true;
                    return;
                }
                if (str == "n")
                {
                    this.cbxN.Checked = true;
                    return;
                }
                if (str == "s")
                {
                    this.cbxS.Checked = true;
                    return;
                }
                if (str == "p")
                {
                    this.cbxP.Checked = true;
                }
            }
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        protected override void CloseForm()
        {
            // The owner is closed before this form; with no owner, only this form closes.
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Cancel reuses the close path and raises no accept event, so listeners get no port
            // value.
            this.OnTopCloseClick(sender, EventArgs.Empty);
        }

        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Starts at DEVICE_NONE so that no checked option can be caught below. The else-if
            // chain takes the first checked option in the order U, N, S, P; for example, with only
            // cbxS checked the result is DEVICE_SERIAL.
            PELLABEX.Entity.PrintPortType printPortType = PELLABEX.Entity.PrintPortType.DEVICE_NONE;
            if (this.cbxU.Checked)
            {
                printPortType = PELLABEX.Entity.PrintPortType.DEVICE_U;
            }
            else if (this.cbxN.Checked)
            {
                printPortType = PELLABEX.Entity.PrintPortType.DEVICE_NETENT;
            }
            else if (this.cbxS.Checked)
            {
                printPortType = PELLABEX.Entity.PrintPortType.DEVICE_SERIAL;
            }
            else if (this.cbxP.Checked)
            {
                printPortType = PELLABEX.Entity.PrintPortType.DEVICE_PARALLEL;
            }
            if (printPortType == PELLABEX.Entity.PrintPortType.DEVICE_NONE)
            {
                // The form stays open after the alert so the user can still choose a port.
                DialogForm.ShowAlert(this, "操作提示", "请选择端口", MessageBoxButtons.OK, null, null);
                return;
            }
            // The port type goes to the listener as an int in the event args. It is sent before
            // the close call, while this form and its owner are still open.
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CANCEL, "", (int)printPortType));
            this.OnTopCloseClick(sender, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the area under the 60-pixel title bar in a 619 by 307 client area. Each
        /// picture label's Tag ("u", "n", "s", "p") pairs it with an option for OnLabelClick, and
        /// cbxU starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PELLABEX.Template.Forms.SelectPrintPortForm));
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbxS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbxN = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxU = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.doubleBufferPanelX1.Controls.Add(this.cbxP);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.cbxS);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.cbxN);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.cbxU);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.btnCancel);
            this.doubleBufferPanelX1.Controls.Add(this.btnAccept);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 60);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(619, 247);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 1;
            // cbxP
            this.cbxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxP.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxP.FocusCuesEnabled = false;
            this.cbxP.Location = new System.Drawing.Point(473, 124);
            this.cbxP.Name = "cbxP";
            this.cbxP.Size = new System.Drawing.Size(77, 23);
            this.cbxP.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxP.TabIndex = 23;
            this.cbxP.Text = "并口";
            // labelX4
            this.labelX4.BackgroundImage = global::PELLABEX.Template.Properties.Resources.print_p;
            this.labelX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(440, 32);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(145, 73);
            this.labelX4.TabIndex = 22;
            this.labelX4.Tag = "p";
            this.labelX4.Click += new System.EventHandler(this.OnLabelClick);
            // cbxS
            this.cbxS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxS.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxS.FocusCuesEnabled = false;
            this.cbxS.Location = new System.Drawing.Point(323, 124);
            this.cbxS.Name = "cbxS";
            this.cbxS.Size = new System.Drawing.Size(77, 23);
            this.cbxS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxS.TabIndex = 21;
            this.cbxS.Text = "串口";
            // labelX3
            this.labelX3.BackgroundImage = global::PELLABEX.Template.Properties.Resources.print_s;
            this.labelX3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(305, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 73);
            this.labelX3.TabIndex = 20;
            this.labelX3.Tag = "s";
            this.labelX3.Click += new System.EventHandler(this.OnLabelClick);
            // cbxN
            this.cbxN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxN.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxN.FocusCuesEnabled = false;
            this.cbxN.Location = new System.Drawing.Point(185, 124);
            this.cbxN.Name = "cbxN";
            this.cbxN.Size = new System.Drawing.Size(77, 23);
            this.cbxN.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbxN.TabIndex = 19;
            this.cbxN.Text = "网口";
            // labelX2
            this.labelX2.BackgroundImage = global::PELLABEX.Template.Properties.Resources.print_n;
            this.labelX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(182, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 73);
            this.labelX2.TabIndex = 18;
            this.labelX2.Tag = "n";
            this.labelX2.Click += new System.EventHandler(this.OnLabelClick);
            // cbxU
            this.cbxU.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxU.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxU.Checked = true;
            this.cbxU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxU.CheckValue = "Y";
            this.cbxU.FocusCuesEnabled = false;
            this.cbxU.Location = new System.Drawing.Point(54, 124);
            this.cbxU.Name = "cbxU";
            this.cbxU.Size = new System.Drawing.Size(77, 23);
            this.cbxU.TabIndex = 17;
            this.cbxU.Text = "U口";
            // labelX1
            this.labelX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelX1.BackgroundImage")));
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(46, 32);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(77, 73);
            this.labelX1.TabIndex = 16;
            this.labelX1.Tag = "u";
            this.labelX1.Click += new System.EventHandler(this.OnLabelClick);
            // btnCancel
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(486, 198);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(87, 37);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取  消";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCancelTouchClick);
            // btnAccept
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(370, 198);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(87, 37);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "确  定";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnAcceptTouchClick);
            // newTopControl1
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(619, 60);
            this.newTopControl1.TabIndex = 5;
            this.newTopControl1.Title = "选择打印机端口";
            // SelectPrintPortForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(619, 307);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.newTopControl1);
            this.Name = "SelectPrintPortForm";
            this.Text = "SelectPrintPortForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
