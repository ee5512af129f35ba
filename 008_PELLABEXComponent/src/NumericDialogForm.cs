/*
 * Shows a touch numeric keypad as a small owned window placed under or above a target control, and
 * passes each key press to a callback as a key-code string. ShowFullKeyboard must run first: it
 * shows and positions the pad and stores the callback. On-screen buttons and physical keys both go
 * through OnTouchClick. That method closes the pad on "accept" and hands every other code to the
 * callback. Colors come from the skin configuration for the current theme; they are applied in the
 * constructor and again whenever a theme-change message arrives after load.
 */
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Common.EventsManager;
using PELLABEX.NUI.Adapter;
using PELLABEX.Common;
using PELLABEX.Common.Model;
using PELLABEX.Entity;
using System.Drawing;
 

namespace PELLABEX.Component
{
    public class NumericDialogForm : BaseForm
    {
        private decimal _currentNum;

        /// <summary>
        /// Receives key codes such as "7", "0", "clear", "back" and "oem_period". It is set only by
        /// ShowFullKeyboard, so that must run before any non-accept key reaches OnTouchClick, or
        /// the call has no target.
        /// </summary>
        Action<string> _action;
        private bool VisibleStatus;
        public NumericDialogForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer's fixed colors and
            // needs the controls to exist.
            RenderingBackColor();
            this.Name = "NumericDialogForm";
            // Deactivation closes the pad, so touching elsewhere dismisses it without calling the
            // callback (under Mono the pad loses the focus once while it opens).
            this.Deactivate += NumericDialogForm_Deactivate;
        }

        void NumericDialogForm_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        public void RenderingBackColor(bool showBorder = false)
        {
            // Every color is looked up by the current theme and the SubScreen group. Both panel
            // gradient colors get the same value, so the panel fills flat.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "back_trans_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
            // Only TouchButtonX and LabelX children are restyled. Any other control in the grid
            // keeps its designer colors.
            foreach (var item in tableLayoutPanel.Controls)
            {
                if (item is TouchButtonX)
                {
                    ((TouchButtonX)item).BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
                    ((TouchButtonX)item).BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "btn_accept_color");
                    ((TouchButtonX)item).Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "keyboard_font_fore_color");
                    ((TouchButtonX)item).Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "keyboard_split_color");
                    ((TouchButtonX)item).Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                }
                else if (item is DevComponents.DotNetBar.LabelX)
                {
                    ((DevComponents.DotNetBar.LabelX)item).ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "keyboard_font_fore_color");
                    ((DevComponents.DotNetBar.LabelX)item).BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "module_back_color");
                    ((DevComponents.DotNetBar.LabelX)item).BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "keyboard_split_color");
                    ((DevComponents.DotNetBar.LabelX)item).BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "keyboard_split_color");
                    ((DevComponents.DotNetBar.LabelX)item).BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "btn_accept_color");
                }
            }
            // These lines must stay after the loop. btnAccept sits in the table, so the loop first
            // gives it the shared button colors and these lines then replace them.
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SubScreen, "btn_accept_color2");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The subscription starts at load. A theme change before then is covered by the
            // constructor's own RenderingBackColor call.
            MsgEvent.Receive(Common.Constant.THEME_CHANGE,
                new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
        }

        protected void ThemeChangeEventNotify(Object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

    


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Delete and Enter are routed through OnTouchClick as "clear" and "accept", just like
            // their on-screen buttons. Add and Subtract reach handlers with empty bodies.
            switch(keyData)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Delete:
                    OnTouchClick(this, new TouchButtonXEventArgs("clear"));
                    break;
                case Keys.Add:
                    OnPlusTouchClick(this, EventArgs.Empty);
                    break;
                case Keys.Subtract:
                    OnMinusTouchClick(this, EventArgs.Empty);
                    break;
                case Keys.Enter:
                    OnTouchClick(this, new TouchButtonXEventArgs("accept"));
                    break;
            }
            // The base handler runs for every key, including the ones handled above.
            return base.ProcessCmdKey(ref msg, keyData);
        }



        bool ValidateInputValue()
        {
            return true;
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        protected override void CloseForm()
        {
            // The owner is closed before this form, so closing through this path takes down the
            // window that opened the pad as well.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        public void ShowFullKeyboard(IWin32Window owner, Control target, Action<string> action, string value)
        {
            // Hiding first lets Show(owner) re-show the pad under the new owner even when it is
            // already visible.
            this.Hide();
            this.Show(owner);
            VisibleStatus = true;
            // The target's Location is passed in its parent's coordinates and then subtracted
            // again. This leaves the screen position of the target's client origin. Example:
            // Location (100,40) with client origin on screen at (400,300) gives (500,340). With a
            // 256-wide pad and a 120-wide target, centerOffsetX is 128-60=68, so keyX is
            // 500-100-68=332 and the pad is centered on the target. With a target height of 30,
            // keyY is 340-40+30=330, just below it.
            Point currentPointToScreen = target.PointToScreen(target.Location);
            int centerOffsetX = (this.Width / 2) - (target.Width / 2);
            int keyX = currentPointToScreen.X - target.Location.X - centerOffsetX;
            int keyY = currentPointToScreen.Y - target.Location.Y + (target.Height);
            Rectangle bounds = Screen.GetBounds(this);
            // If the pad would run past the bottom of the screen it is moved up, so that it sits
            // directly above the target's screen position.
            if (keyY + this.Height > bounds.Height)
            {
                // Continuing the example on a 480-high screen: 330+210 exceeds 480, so keyY
                // becomes 300-210=90.
                keyY = currentPointToScreen.Y - target.Location.Y - this.Height;
            }
            // Only the left edge is clamped. A pad too far right keeps its computed X.
            if (keyX < 0)
            {
                keyX = 0;
            }
            this.Location = new Point(keyX, keyY);

            // The callback is stored after showing and positioning, so it replaces any callback
            // from an earlier call.
            this._action = action;
        }
       

        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Accept closes the pad without calling the callback. The callback must therefore have
            // applied each earlier key as it arrived.
            if (e.Value == "accept")
            {
                this.Close();
                return;
            }
            _action(e.Value);
        }

        private void OnPlusTouchClick(object sender, EventArgs e)
        {
        }

        private void OnMinusTouchClick(object sender, EventArgs e)
        {
        }

        private void OnValueEnterClick(object sender, EnterEventArg e)
        {
            // Maps the enter event to the same path as the accept button.
            OnTouchClick(sender, new TouchButtonXEventArgs("accept"));
        }

        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // The back label raises a plain TouchClick, so this handler supplies its "back" code.
            OnTouchClick(sender, new TouchButtonXEventArgs("back"));
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Grid layout, four equal columns by four equal rows. Row 0 holds 7, 8, 9 and the back
        /// label. Row 1 holds 4, 5, 6 and clear. Row 2 holds 1, 2, 3 and accept, which spans rows 2
        /// and 3. Row 3 holds 0, spanning columns 0 and 1, and the period key.
        /// </summary>
        private DoubleBufferPanelX panelMain;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel;
        private TouchLabelX touchLabelX8;
        private TouchButtonX btnAccept;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX8;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX13;
        private TouchButtonX touchButtonX14;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DoubleBufferPanelX();
            this.tableLayoutPanel = new DoubleBufferedTableLayoutPanel();
            this.touchLabelX8 = new TouchLabelX();
            this.btnAccept = new TouchButtonX();
            this.touchButtonX11 = new TouchButtonX();
            this.touchButtonX10 = new TouchButtonX();
            this.touchButtonX9 = new TouchButtonX();
            this.touchButtonX8 = new TouchButtonX();
            this.touchButtonX7 = new TouchButtonX();
            this.touchButtonX6 = new TouchButtonX();
            this.touchButtonX5 = new TouchButtonX();
            this.touchButtonX3 = new TouchButtonX();
            this.touchButtonX2 = new TouchButtonX();
            this.touchButtonX1 = new TouchButtonX();
            this.touchButtonX13 = new TouchButtonX();
            this.touchButtonX14 = new TouchButtonX();
            this.panelMain.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // panelMain
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelMain.Controls.Add(this.tableLayoutPanel);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(256, 210);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.Color = System.Drawing.Color.Transparent;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 47;
            // tableLayoutPanel
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.touchLabelX8, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnAccept, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX11, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX10, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX9, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX8, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX7, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX6, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX5, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX3, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX2, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX13, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.touchButtonX14, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel.ForeColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(256, 210);
            this.tableLayoutPanel.TabIndex = 53;
            // touchLabelX8
            this.touchLabelX8.BackColor = System.Drawing.Color.White;
            this.touchLabelX8.BackColor1 = System.Drawing.Color.White;
            this.touchLabelX8.BackColor2 = System.Drawing.Color.LightGray;
            this.touchLabelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderBottomWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderColor = System.Drawing.Color.Silver;
            this.touchLabelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderLeftWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderRightWidth = 1;
            this.touchLabelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.touchLabelX8.BackgroundStyle.BorderTopWidth = 1;
            this.touchLabelX8.BackgroundStyle.CornerDiameter = 4;
            this.touchLabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchLabelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchLabelX8.KeyCode = "";
            this.touchLabelX8.Location = new System.Drawing.Point(190, 1);
            this.touchLabelX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchLabelX8.Name = "touchLabelX8";
            this.touchLabelX8.PaddingLeft = 17;
            this.touchLabelX8.Size = new System.Drawing.Size(65, 52);
            this.touchLabelX8.Symbol = "";
            this.touchLabelX8.SymbolColor = System.Drawing.Color.DimGray;
            this.touchLabelX8.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.touchLabelX8.SymbolSize = 15F;
            this.touchLabelX8.TabIndex = 86;
            this.touchLabelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.touchLabelX8.TouchClick += new System.EventHandler(this.OnBackTouchClick);
            // btnAccept
            this.btnAccept.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccept.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "accept";
            this.btnAccept.Location = new System.Drawing.Point(190, 105);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel.SetRowSpan(this.btnAccept, 2);
            this.btnAccept.Size = new System.Drawing.Size(65, 104);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.btnAccept.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 11;
            this.btnAccept.Text = "完成\r\n(Enter)";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX11
            this.touchButtonX11.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX11.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX11.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX11.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX11.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.KeyCode = "3";
            this.touchButtonX11.Location = new System.Drawing.Point(127, 105);
            this.touchButtonX11.Lock = false;
            this.touchButtonX11.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX11.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX11.Name = "touchButtonX11";
            this.touchButtonX11.Notify = false;
            this.touchButtonX11.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX11.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX11.NotifyText = "99+";
            this.touchButtonX11.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX11.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX11.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX11.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX11.Style.CornerDiameter = 4;
            this.touchButtonX11.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX11.Style.GradientAngle = 90;
            this.touchButtonX11.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX11.SymbolSize = 0F;
            this.touchButtonX11.TabIndex = 10;
            this.touchButtonX11.Text = "3";
            this.touchButtonX11.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX10
            this.touchButtonX10.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX10.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX10.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX10.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.KeyCode = "2";
            this.touchButtonX10.Location = new System.Drawing.Point(64, 105);
            this.touchButtonX10.Lock = false;
            this.touchButtonX10.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX10.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX10.Name = "touchButtonX10";
            this.touchButtonX10.Notify = false;
            this.touchButtonX10.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX10.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX10.NotifyText = "99+";
            this.touchButtonX10.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX10.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX10.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX10.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX10.Style.CornerDiameter = 4;
            this.touchButtonX10.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX10.Style.GradientAngle = 90;
            this.touchButtonX10.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX10.SymbolSize = 0F;
            this.touchButtonX10.TabIndex = 9;
            this.touchButtonX10.Text = "2";
            this.touchButtonX10.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX9
            this.touchButtonX9.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX9.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX9.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX9.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.KeyCode = "1";
            this.touchButtonX9.Location = new System.Drawing.Point(1, 105);
            this.touchButtonX9.Lock = false;
            this.touchButtonX9.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX9.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX9.Name = "touchButtonX9";
            this.touchButtonX9.Notify = false;
            this.touchButtonX9.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX9.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX9.NotifyText = "99+";
            this.touchButtonX9.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX9.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX9.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX9.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX9.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX9.Style.CornerDiameter = 4;
            this.touchButtonX9.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX9.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX9.Style.GradientAngle = 90;
            this.touchButtonX9.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX9.SymbolSize = 0F;
            this.touchButtonX9.TabIndex = 8;
            this.touchButtonX9.Text = "1";
            this.touchButtonX9.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX8
            this.touchButtonX8.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX8.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX8.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX8.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.KeyCode = "clear";
            this.touchButtonX8.Location = new System.Drawing.Point(190, 53);
            this.touchButtonX8.Lock = false;
            this.touchButtonX8.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX8.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX8.Name = "touchButtonX8";
            this.touchButtonX8.Notify = false;
            this.touchButtonX8.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX8.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX8.NotifyText = "99+";
            this.touchButtonX8.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX8.Size = new System.Drawing.Size(65, 52);
            this.touchButtonX8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX8.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.touchButtonX8.Style.CornerDiameter = 4;
            this.touchButtonX8.Style.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX8.Style.GradientAngle = 90;
            this.touchButtonX8.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX8.SymbolSize = 0F;
            this.touchButtonX8.TabIndex = 7;
            this.touchButtonX8.Text = "清空\r\n(Del)";
            this.touchButtonX8.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX7
            this.touchButtonX7.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX7.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX7.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX7.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.KeyCode = "6";
            this.touchButtonX7.Location = new System.Drawing.Point(127, 53);
            this.touchButtonX7.Lock = false;
            this.touchButtonX7.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX7.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX7.Name = "touchButtonX7";
            this.touchButtonX7.Notify = false;
            this.touchButtonX7.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX7.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX7.NotifyText = "99+";
            this.touchButtonX7.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX7.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX7.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX7.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX7.Style.CornerDiameter = 4;
            this.touchButtonX7.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX7.Style.GradientAngle = 90;
            this.touchButtonX7.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX7.SymbolSize = 0F;
            this.touchButtonX7.TabIndex = 6;
            this.touchButtonX7.Text = "6";
            this.touchButtonX7.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX6
            this.touchButtonX6.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX6.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX6.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX6.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.KeyCode = "5";
            this.touchButtonX6.Location = new System.Drawing.Point(64, 53);
            this.touchButtonX6.Lock = false;
            this.touchButtonX6.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX6.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX6.Name = "touchButtonX6";
            this.touchButtonX6.Notify = false;
            this.touchButtonX6.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX6.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX6.NotifyText = "99+";
            this.touchButtonX6.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX6.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX6.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX6.Style.CornerDiameter = 4;
            this.touchButtonX6.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX6.Style.GradientAngle = 90;
            this.touchButtonX6.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX6.SymbolSize = 0F;
            this.touchButtonX6.TabIndex = 5;
            this.touchButtonX6.Text = "5";
            this.touchButtonX6.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX5
            this.touchButtonX5.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX5.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX5.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX5.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.KeyCode = "4";
            this.touchButtonX5.Location = new System.Drawing.Point(1, 53);
            this.touchButtonX5.Lock = false;
            this.touchButtonX5.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX5.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX5.Name = "touchButtonX5";
            this.touchButtonX5.Notify = false;
            this.touchButtonX5.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX5.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX5.NotifyText = "99+";
            this.touchButtonX5.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX5.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX5.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX5.Style.CornerDiameter = 4;
            this.touchButtonX5.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX5.Style.GradientAngle = 90;
            this.touchButtonX5.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX5.SymbolSize = 0F;
            this.touchButtonX5.TabIndex = 4;
            this.touchButtonX5.Text = "4";
            this.touchButtonX5.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX3
            this.touchButtonX3.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX3.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX3.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.KeyCode = "9";
            this.touchButtonX3.Location = new System.Drawing.Point(127, 1);
            this.touchButtonX3.Lock = false;
            this.touchButtonX3.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX3.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX3.Name = "touchButtonX3";
            this.touchButtonX3.Notify = false;
            this.touchButtonX3.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX3.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX3.NotifyText = "99+";
            this.touchButtonX3.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX3.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.touchButtonX3.Style.CornerDiameter = 4;
            this.touchButtonX3.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX3.Style.GradientAngle = 90;
            this.touchButtonX3.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX3.SymbolSize = 0F;
            this.touchButtonX3.TabIndex = 2;
            this.touchButtonX3.Text = "9";
            this.touchButtonX3.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX2
            this.touchButtonX2.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX2.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.KeyCode = "8";
            this.touchButtonX2.Location = new System.Drawing.Point(64, 1);
            this.touchButtonX2.Lock = false;
            this.touchButtonX2.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX2.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX2.Name = "touchButtonX2";
            this.touchButtonX2.Notify = false;
            this.touchButtonX2.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX2.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX2.NotifyText = "99+";
            this.touchButtonX2.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX2.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.touchButtonX2.Style.CornerDiameter = 4;
            this.touchButtonX2.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX2.Style.GradientAngle = 90;
            this.touchButtonX2.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX2.SymbolSize = 0F;
            this.touchButtonX2.TabIndex = 1;
            this.touchButtonX2.Text = "8";
            this.touchButtonX2.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX1
            this.touchButtonX1.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX1.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "7";
            this.touchButtonX1.Location = new System.Drawing.Point(1, 1);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 0;
            this.touchButtonX1.Text = "7";
            this.touchButtonX1.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX13
            this.touchButtonX13.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX13.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX13.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.touchButtonX13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX13.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX13.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.KeyCode = "oem_period";
            this.touchButtonX13.Location = new System.Drawing.Point(127, 157);
            this.touchButtonX13.Lock = false;
            this.touchButtonX13.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX13.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX13.Name = "touchButtonX13";
            this.touchButtonX13.Notify = false;
            this.touchButtonX13.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX13.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX13.NotifyText = "99+";
            this.touchButtonX13.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX13.Size = new System.Drawing.Size(63, 52);
            this.touchButtonX13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX13.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX13.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX13.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX13.Style.CornerDiameter = 4;
            this.touchButtonX13.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX13.Style.GradientAngle = 90;
            this.touchButtonX13.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX13.SymbolSize = 0F;
            this.touchButtonX13.TabIndex = 12;
            this.touchButtonX13.Tag = "";
            this.touchButtonX13.Text = ".";
            this.touchButtonX13.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // touchButtonX14
            this.touchButtonX14.BackColor1 = System.Drawing.Color.White;
            this.touchButtonX14.BackColor2 = System.Drawing.Color.LightGray;
            this.touchButtonX14.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.tableLayoutPanel.SetColumnSpan(this.touchButtonX14, 2);
            this.touchButtonX14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX14.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.touchButtonX14.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.KeyCode = "0";
            this.touchButtonX14.Location = new System.Drawing.Point(1, 157);
            this.touchButtonX14.Lock = false;
            this.touchButtonX14.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX14.Margin = new System.Windows.Forms.Padding(0);
            this.touchButtonX14.Name = "touchButtonX14";
            this.touchButtonX14.Notify = false;
            this.touchButtonX14.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX14.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX14.NotifyText = "99+";
            this.touchButtonX14.Padding = new System.Windows.Forms.Padding(1);
            this.touchButtonX14.Size = new System.Drawing.Size(126, 52);
            this.touchButtonX14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.BackColor2.Color = System.Drawing.Color.White;
            this.touchButtonX14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.touchButtonX14.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.touchButtonX14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right;
            this.touchButtonX14.Style.CornerDiameter = 4;
            this.touchButtonX14.Style.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.touchButtonX14.Style.GradientAngle = 90;
            this.touchButtonX14.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX14.SymbolSize = 0F;
            this.touchButtonX14.TabIndex = 85;
            this.touchButtonX14.Text = "0";
            this.touchButtonX14.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTouchClick);
            // NumericDialogForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(256, 210);
            this.Controls.Add(this.panelMain);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Name = "NumericDialogForm";
            this.Text = "QuantityDialogForm";
            this.panelMain.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
