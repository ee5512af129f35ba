/*
 * Builds a settings tab from a control box docked at the top and a panel docked at the right that
 * holds a save button, and sends the control box's back action to the settings menu in the parent
 * panel.
 */
using DevComponents.DotNetBar;
using PELLABEX.Component;
using PELLABEX.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public class EmptyParameter : AbstractTabItem
    {
        private IContainer components;
        private ControlBox controlBox;
        private DoubleBufferPanelX rightPanel;
        private TouchButtonX ButtonSave;

        public EmptyParameter()
        {
            // This must run first, because it creates controlBox and ButtonSave, and the two
            // subscriptions below would otherwise dereference null fields.
            InitializeComponent();
            controlBox.Text = "收银参数配置";
            controlBox.BackToClick += BackToTouchClick;
            ButtonSave.TouchClick += OnButtonSaveTouchClick;
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // The base handling runs before the switch. If the parent is not a DoubleBufferPanelX,
            // the `as` cast passes null.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.Setting);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rightPanel = new DoubleBufferPanelX();
            this.ButtonSave = new TouchButtonX();
            this.controlBox = new ControlBox();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = Color.Empty;
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new Size(180, 677);
            this.rightPanel.Style.Alignment = StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = Color.Transparent;
            this.rightPanel.Style.Border = eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = Color.FromArgb(26, 179, 148);
            this.ButtonSave.BackColor2 = Color.SandyBrown;
            this.ButtonSave.CanvasColor = SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = Cursors.Hand;
            this.ButtonSave.DisabledBackColor = Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = Color.Red;
            this.ButtonSave.NotifySize = new Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new Size(116, 37);
            this.ButtonSave.Style.Alignment = StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.Border = eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.ForeColor.Color = Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // controlBox
            // 
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "标题";
            // 
            // EmptyParameter
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "EmptyParameter";
            this.Size = new Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
