/*
 * A movable checkout summary card that shows the amount due, any maling amount, trade number,
 * checkout time and a reprint button, and remembers where the user dragged it. The base class's
 * SetAmount delegate is assigned here: it stores the amounts that the custom paint handler reads,
 * fills the labels, and moves the card to a position saved per cashier surface type. Dragging the
 * trade-number label or the small icon panel moves the card within the base class's MoveRegion,
 * and releasing the mouse saves the new top-left point under the same per-surface key. Theme and
 * maling events are subscribed in Init and removed in Dispose.
 */
namespace PELLABEX.Component
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using PELLABEX.Common;
    using PELLABEX.Common.EventsManager;
    using PELLABEX.Common.Utils;
    using PELLABEX.Component.Properties;
    using Resources = PELLABEX.Component.Properties.Resources;
    using PELLABEX.Core.Bean;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class ChangeAmountControl : ChangeAmountBase
    {
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor rather than this one, so
        /// only an explicit name reaches _name; ApplyTheme compares that name with viceName to
        /// choose the fixed secondary-display colors.
        /// </summary>
        public ChangeAmountControl(string name = "")
        {
            _name = name;
            Init();
        }

        public ChangeAmountControl()
        {
            Init();
        }

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because every later step
        /// touches the child controls it creates.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            // These flags ask for double-buffered, fully owner-driven painting that is redrawn on
            // resize, and they permit a transparent back color.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.InitControl(this.lblNeedPayAmount, this.lblRealPayAmount, this.lblChange, this.lblPayName, this.lblTradeNo);
            // Each call replaces the stored amounts, so the paint handler shows only the latest
            // values; Tag on each label holds a format string whose {0} receives the value.
            this.SetAmount = (maling, needPay, finishDate, tradeNo) =>
            {
                this.malingAmount = maling;
                this.needPayAmount = needPay;
                this.lblCheckoutTime.Text = "   " + finishDate;
                this.lblNeedPayAmount.Text = string.Format(this.lblNeedPayAmount.Tag.ToString(), this.needPayAmount);
                // The maling label is hidden for a zero amount, so a checkout with no maling shows
                // only the amount due.
                this.lblMaling.Visible = maling != 0m;
                this.lblMaling.Text = string.Format(this.lblMaling.Tag.ToString(), maling.ToString());
                this.lblTradeNo.Text = tradeNo;
                // Each known surface type maps to its own location key, so every cashier layout
                // keeps its own card position; an unmatched type leaves configName empty and the
                // card keeps its designer layout.
                var cashierType = (CashierSurfaceTypeEnum)Global.Instance.GlobalConfigIntValue("cashier_surface_type", 0);
                string configName = string.Empty;
                switch (cashierType)
                {
                    case CashierSurfaceTypeEnum.Cashier:
                        configName = "checkout_location_cashier";
                        break;
                    case CashierSurfaceTypeEnum.Scan:
                        configName = "checkout_location_scan";
                        break;
                    case CashierSurfaceTypeEnum.White:
                        configName = "checkout_location_white";
                        break;
                    case CashierSurfaceTypeEnum.Blend:
                        configName = "checkout_location_blend";
                        break;
                    case CashierSurfaceTypeEnum.Unattend:
                        configName = "checkout_location_unattend";
                        break;
                    default:
                        break;
                }
                if (!string.IsNullOrWhiteSpace(configName))
                {
                    var checkoutLocationConfig = Global.Instance.GlobalConfigStringValue(configName);
                    if (!string.IsNullOrWhiteSpace(checkoutLocationConfig))
                    {
                        try
                        {
                            // Deserializing comes first, so a malformed value throws before
                            // anything changes and the empty catch leaves the layout untouched.
                            var point = JsonUtils.Deserialize<Point>(checkoutLocationConfig);
                            // Anchor and Dock are cleared before SetBounds so the parent's layout
                            // does not pull the card back from the saved point; width and height
                            // stay unchanged.
                            this.Anchor = AnchorStyles.None;
                            this.Dock = DockStyle.None;
                            this.SetBounds(point.X, point.Y, this.Width, this.Height);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            };

            // When the malingChange message arrives, the reprint button label is rebuilt from the
            // current hook keys.
            EventsManager.MsgEvent.Receive("malingChange", this.MalingChangeEventNotify);

            this.RefreshPrintBtn();

            this.panelCheckout.Parent = this;
            this.ApplyTheme();


            // Removing the listener before adding it keeps a single subscription even if this code
            // runs again for the same instance.
            EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);


            // The same remove-then-add pattern prevents one drag gesture from running each handler
            // twice; only these two children start a drag.
            this.lblTradeNo.MouseDown -= this.ChangeAmountBase_MouseDown;
            this.lblTradeNo.MouseMove -= this.ChangeAmountBase_MouseMove;
            this.lblTradeNo.MouseUp -= this.ChangeAmountBase_MouseUp;
            this.panelLog.MouseDown -= this.ChangeAmountBase_MouseDown;
            this.panelLog.MouseMove -= this.ChangeAmountBase_MouseMove;
            this.panelLog.MouseUp -= this.ChangeAmountBase_MouseUp;

            this.lblTradeNo.MouseDown += this.ChangeAmountBase_MouseDown;
            this.lblTradeNo.MouseMove += this.ChangeAmountBase_MouseMove;
            this.lblTradeNo.MouseUp += this.ChangeAmountBase_MouseUp;
            this.panelLog.MouseDown += this.ChangeAmountBase_MouseDown;
            this.panelLog.MouseMove += this.ChangeAmountBase_MouseMove;
            this.panelLog.MouseUp += this.ChangeAmountBase_MouseUp;
        }

        /// <summary>
        /// Looks for a button-type function hook key bound to the reprint module; the
        /// null-conditional chain leaves the button text unchanged when the list is missing, no
        /// entry matches or the key code is blank. With key code "F5", for example, the Tag format
        /// places "F5" in its {0} placeholder.
        /// </summary>
        private void RefreshPrintBtn()
        {
            var printKey = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.Func)?.Find(f => f.MenuType == HookKeyTypeEnum.Btn && f.Module.Names(ModuleKeyCode.RePrint))?.KeyCode;
            if (!string.IsNullOrWhiteSpace(printKey))
            {
                this.btnPrinter.Text = string.Format(this.btnPrinter.Tag.ToString(), printKey);
            }
        }

        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            this.ApplyTheme();
        }

        private void MalingChangeEventNotify(object sender, MsgEventArgs e)
        {
            this.RefreshPrintBtn();
        }


        /// <summary>
        /// The vice-named card returns early with fixed colors and skips every theme lookup below.
        /// Other cards choose text colors for the Black or Black2 themes versus any other theme,
        /// then take background colors from the checkout theme group.
        /// </summary>
        public override void ApplyTheme()
        {
            if (_name == viceName)
            {
                this.panelCheckout.Style.Border = eBorderType.None;
                this.panelCheckout.Style.BorderWidth = 0;
                this.panelCheckout.CanvasColor = this.panelCheckout.Style.BackColor1.Color = this.panelCheckout.Style.BackColor2.Color = ColorTranslator.FromHtml("#DCF4F4");
                this.lblCheckoutTime.ForeColor = Color.FromArgb(104, 108, 113);
                this.lblCheckoutTime.BackgroundStyle.BackColor2 = lblCheckoutTime.BackgroundStyle.BackColor = lblCheckoutTime.BackColor = Color.FromArgb(206, 234, 234);
                return;
            }
            if (Global.Instance.Theme == ThemeEnum.Black || Global.Instance.Theme == ThemeEnum.Black2)
            {
                this.labelX1.ForeColor = this.labelX2.ForeColor = this.labelX3.ForeColor = this.labelX5.ForeColor = Color.FromArgb(213, 213, 213);
                this.lblPayName.ForeColor = Color.White;
                this.line1.ForeColor = ColorTranslator.FromHtml("#83848C");
                this.btnPrinter.Style.ForeColor.Color = Color.White;
                this.btnPrinter.Style.BorderColor.Color = ColorTranslator.FromHtml("#A5A7AE");
                this.btnPrinter.CanvasColor = ColorTranslator.FromHtml("#54565E");
                this.lblTradeNo.ForeColor = ColorTranslator.FromHtml("#D5D5D5");
                this.lblRealPayAmount.ForeColor = Color.White;
                this.lblCheckoutTime.ForeColor = ColorTranslator.FromHtml("#D5D5D5");
            }
            else
            {
                this.line1.ForeColor = Color.FromArgb(199, 224, 224);
                this.btnPrinter.Style.ForeColor.Color = Color.FromArgb(2, 190, 189);
                this.btnPrinter.Style.BorderColor.Color = Color.FromArgb(2, 190, 189);
                this.btnPrinter.CanvasColor = Color.FromArgb(206, 234, 234);
                this.lblTradeNo.ForeColor = Color.FromArgb(104, 108, 113);
                this.lblRealPayAmount.ForeColor = Color.FromArgb(40, 45, 60);
                this.lblCheckoutTime.ForeColor = Color.FromArgb(104, 108, 113);
                this.lblPayName.ForeColor = Color.FromArgb(199, 224, 224);
                this.labelX1.ForeColor = this.labelX2.ForeColor = this.labelX3.ForeColor = this.labelX5.ForeColor = Color.FromArgb(40, 45, 60);
                this.lblPayName.ForeColor = Color.FromArgb(40, 45, 60);
            }
            this.btnPrinter.Style.BackColor2.Color = this.btnPrinter.Style.BackColor1.Color = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Checkout, "checkout_content_back_color");

            this.panelCheckout.Style.Border = eBorderType.None;
            this.panelCheckout.Style.BorderWidth = 0;
            this.panelCheckout.CanvasColor = this.panelCheckout.Style.BackColor2.Color = this.panelCheckout.Style.BackColor1.Color = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Checkout, "checkout_content_back_color");
            this.lblTradeNo.BackgroundStyle.BackColor2 = lblTradeNo.BackgroundStyle.BackColor = this.lblTradeNo.BackColor = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Checkout, "checkout_content_back_color");
            // The checkout time strip uses the top background color, unlike the other content
            // areas above it.
            this.lblCheckoutTime.BackgroundStyle.BackColor2 = lblCheckoutTime.BackgroundStyle.BackColor = this.lblCheckoutTime.BackColor = ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Checkout, "checkout_top_back_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private string _name = string.Empty;

        /// <summary>
        /// Compared with _name in ApplyTheme and the paint handler to choose the secondary-display
        /// styling.
        /// </summary>
        private string viceName = "changeAmountVice";
        /// <summary>
        /// Drag step in pixels: integer division then multiplication rounds each move toward zero
        /// to a multiple of this value, and a value of 1 gives free movement.
        /// </summary>
        private int unit = 1;
        private Size size = new Size(0, 0);
        /// <summary>
        /// Cursor position at mouse-down in the sender's own coordinates; MouseMove measures each
        /// drag step from it.
        /// </summary>
        private Point offset = new Point(0, 0);

        /// <summary>
        /// Starts a drag and re-raises the event through this control's OnMouseDown, so MouseDown
        /// listeners on the card also see presses on these children, with coordinates still
        /// relative to the child.
        /// </summary>
        private void ChangeAmountBase_MouseDown(object sender, MouseEventArgs e)
        {
            this.moving = true;
            this.offset = new Point(e.X, e.Y);
            this.size.Width = this.Width;
            this.size.Height = this.Height;
            this.OnMouseDown(e);
        }

        private void ChangeAmountBase_MouseMove(object sender, MouseEventArgs e)
        {
            // The bounds are refreshed on every move, even when no drag is active, so MouseUp
            // always saves a current position even when the last step was rejected.
            this.left = this.Left;
            this.top = this.Top;
            this.width = this.Width;
            this.height = this.Height;
            if (this.moving)
            {
                // Example: Location.X 100, offset.X 10, e.X 25 gives locaX 100 + 15 = 115.
                var locaX = this.Location.X + (e.X - this.offset.X) / unit * unit;
                var locaY = this.Location.Y + (e.Y - this.offset.Y) / unit * unit;
                var region = this.MoveRegion;
                // A step that would push the right edge past region.X or the bottom edge past
                // region.Y is dropped for both axes, so the card stops instead of sliding along
                // the limit.
                if (locaX + this.width > region.X || locaY + this.height > region.Y)
                {
                    return;
                }
                this.left = locaX;
                this.top = locaY;


                // The left and upper edges are clamped to at least 1 rather than rejected, so a
                // fast drag toward them pins the card there.
                if (this.left < 1)
                {
                    this.left = 1;
                }

                if (this.top < 1)
                {
                    this.top = 1;
                }

                this.SetBounds(this.left, this.top, this.width, this.height);
            }
        }

        /// <summary>
        /// Ends the drag and stores the last left and top as a JSON point under the same
        /// per-surface key names that SetAmount reads; unknown surface types save nothing.
        /// </summary>
        private void ChangeAmountBase_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.moving = false;

            var cashierType = (CashierSurfaceTypeEnum)Global.Instance.GlobalConfigIntValue("cashier_surface_type", 0);
            string configName = string.Empty;
            switch (cashierType)
            {
                case CashierSurfaceTypeEnum.Cashier:
                    configName = "checkout_location_cashier";
                    break;
                case CashierSurfaceTypeEnum.Scan:
                    configName = "checkout_location_scan";
                    break;
                case CashierSurfaceTypeEnum.White:
                    configName = "checkout_location_white";
                    break;
                case CashierSurfaceTypeEnum.Blend:
                    configName = "checkout_location_blend";
                    break;
                case CashierSurfaceTypeEnum.Unattend:
                    configName = "checkout_location_unattend";
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrWhiteSpace(configName))
            {
                ConfigUtils.SaveConfig("operate_remember", configName, JsonUtils.Serialize(new Point(left, top)));
            }
        }

        /// <summary>
        /// Draws the amount-due text by hand. The background is cleared to the vice color or the
        /// theme content color, and the text is right-aligned inside the label.
        /// </summary>
        private void LblNeedPayAmount_Paint(object sender, PaintEventArgs e)
        {
            this.lblNeedPayAmount.Font = new Font("微软雅黑", 14f, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(this.lblNeedPayAmount.ForeColor);
            string amount = string.Format(this.lblNeedPayAmount.Tag.ToString(), this.needPayAmount);
            var color = this._name == viceName ? ColorTranslator.FromHtml("#dbf5f5") : ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Checkout, "checkout_content_back_color");
            e.Graphics.Clear(color);
            var amountWidth = e.Graphics.MeasureString(amount, this.lblNeedPayAmount.Font, 1000, StringFormat.GenericTypographic);
            //进行抹零显示的逻辑
            if (this.malingAmount != 0m)
            {
                var malingAmountText = string.Format("(抹零:{0})", malingAmount);
                var malingWidth = e.Graphics.MeasureString(malingAmountText, this.lblNeedPayAmount.Font, 1000, StringFormat.GenericTypographic);
                // The amount is placed so that its right edge sits just left of the maling text,
                // which ends 28 px past the label width. With Width 190, amount width 80 and
                // maling width 60, the amount starts at 76 and the maling text starts at 158.
                e.Graphics.DrawString(amount, this.lblNeedPayAmount.Font, brush, this.lblNeedPayAmount.Width + 26 - malingWidth.Width - amountWidth.Width, -4);
                using (Font font = new Font(this.lblNeedPayAmount.Font.FontFamily.Name, 9f, FontStyle.Bold))
                {
                    e.Graphics.DrawString(malingAmountText, font, brush, new Point(this.lblNeedPayAmount.Width + 28 - (int)malingWidth.Width, 2));
                }
            }
            else
            {
                // Without maling, the right edge is 15 px inside the label; with Width 190 and
                // text width 80, drawing starts at 95.
                e.Graphics.DrawString(amount, this.lblNeedPayAmount.Font, brush, this.lblNeedPayAmount.Width - amountWidth.Width - 15, -4);
            }
            // The brush is created on every paint, so it is disposed here; the font assigned above
            // is not.
            brush.Dispose();
        }

        private void btnPrinter_Click(object sender, EventArgs e)
        {
            // Raises the base class Print delegate only when a handler is attached.
            this.Print?.Invoke();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both MsgEvent subscriptions made in Init are removed so the event source stops
                // calling into a disposed control.
                EventsManager.MsgEvent.RemoveListener(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
                EventsManager.MsgEvent.RemoveListener("malingChange", this.MalingChangeEventNotify);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panelCheckout = new DoubleBufferPanelX();
            line1 = new Line();
            btnPrinter = new TouchButtonX();
            lblTradeNo = new LabelX();
            lblMaling = new LabelX();
            lblCheckoutTime = new LabelX();
            panelLog = new DoubleBufferPanelX();
            lblNeedPayAmount = new LabelX();
            labelX5 = new LabelX();
            lblPayName = new LabelX();
            labelX1 = new LabelX();
            lblChange = new LabelX();
            labelX2 = new LabelX();
            labelX3 = new LabelX();
            lblRealPayAmount = new LabelX();

            panelCheckout.SuspendLayout();
            SuspendLayout();

            // 
            // panelCheckout
            // 
            panelCheckout.CanvasColor = Color.Transparent;
            panelCheckout.Controls.Add(line1);
            panelCheckout.Controls.Add(btnPrinter);
            panelCheckout.Controls.Add(lblTradeNo);
            panelCheckout.Controls.Add(lblMaling);
            panelCheckout.Controls.Add(lblCheckoutTime);
            panelCheckout.Controls.Add(panelLog);
            panelCheckout.Controls.Add(lblNeedPayAmount);
            panelCheckout.Controls.Add(labelX5);
            panelCheckout.Controls.Add(lblPayName);
            panelCheckout.Controls.Add(labelX1);
            panelCheckout.Controls.Add(lblChange);
            panelCheckout.Controls.Add(labelX2);
            panelCheckout.Controls.Add(labelX3);
            panelCheckout.Controls.Add(lblRealPayAmount);
            panelCheckout.DisabledBackColor = Color.Empty;
            panelCheckout.Dock = DockStyle.Fill;
            panelCheckout.Location = new Point(0, 0);
            panelCheckout.Margin = new Padding(0);
            panelCheckout.Name = "panelCheckout";
            panelCheckout.Size = new Size(264, 280);
            panelCheckout.Style.Alignment = StringAlignment.Center;
            panelCheckout.Style.BackColor1.Color = Color.FromArgb(220, 244, 244);
            panelCheckout.Style.BackColor2.Color = Color.FromArgb(220, 244, 244);
            panelCheckout.Style.BorderColor.Color = Color.Transparent;
            panelCheckout.Style.BorderWidth = 0;
            panelCheckout.Style.CornerDiameter = 12;
            panelCheckout.Style.CornerType = eCornerType.Rounded;
            panelCheckout.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelCheckout.Style.GradientAngle = 90;
            panelCheckout.TabIndex = 119;
            // 
            // line1
            // 
            line1.ForeColor = Color.FromArgb(199, 224, 224);
            line1.Location = new Point(13, 36);
            line1.Name = "line1";
            line1.Size = new Size(241, 10);
            line1.TabIndex = 583;
            line1.Text = "line1";
            // 
            // btnPrinter
            // 
            btnPrinter.BackColor1 = Color.White;
            btnPrinter.BackColor2 = Color.White;
            btnPrinter.CanvasColor = Color.FromArgb(206, 234, 234);
            btnPrinter.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            btnPrinter.Cursor = Cursors.Hand;
            btnPrinter.DisabledBackColor = Color.Empty;
            btnPrinter.Font = new Font("微软雅黑", 12F);
            btnPrinter.KeyCode = "";
            btnPrinter.Location = new Point(175, 244);
            btnPrinter.Lock = false;
            btnPrinter.LockSize = new Size(26, 26);
            btnPrinter.Name = "btnPrinter";
            btnPrinter.Notify = false;
            btnPrinter.NotifyColor = Color.Red;
            btnPrinter.NotifySize = new Size(30, 16);
            btnPrinter.NotifyText = "99+";
            btnPrinter.Size = new Size(80, 32);
            btnPrinter.Style.Alignment = StringAlignment.Center;
            btnPrinter.Style.BackColor1.Color = Color.White;
            btnPrinter.Style.BackColor2.Color = Color.White;
            btnPrinter.Style.Border = eBorderType.SingleLine;
            btnPrinter.Style.BorderColor.Color = Color.FromArgb(2, 190, 189);
            btnPrinter.Style.CornerDiameter = 4;
            btnPrinter.Style.CornerType = eCornerType.Rounded;
            btnPrinter.Style.Font = new Font("微软雅黑", 12F);
            btnPrinter.Style.ForeColor.Color = Color.FromArgb(2, 190, 189);
            btnPrinter.Style.GradientAngle = 90;
            btnPrinter.SymbolColor = SystemColors.ControlDarkDark;
            btnPrinter.SymbolSize = 0F;
            btnPrinter.TabIndex = 582;
            btnPrinter.Tag = "打印({0})";
            btnPrinter.Text = "打印";
            btnPrinter.Click += btnPrinter_Click;
            // 
            // lblTradeNo
            // 
            lblTradeNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblTradeNo.BackColor = Color.FromArgb(220, 244, 244);
            lblTradeNo.BackgroundImageLayout = ImageLayout.Stretch;
            lblTradeNo.BackgroundStyle.BackColor = Color.FromArgb(220, 244, 244);
            lblTradeNo.BackgroundStyle.BackColor2 = Color.FromArgb(220, 244, 244);
            lblTradeNo.BackgroundStyle.CornerType = eCornerType.Square;
            lblTradeNo.Cursor = Cursors.Hand;
            lblTradeNo.Font = new Font("微软雅黑", 12F);
            lblTradeNo.ForeColor = Color.FromArgb(104, 108, 113);
            lblTradeNo.Location = new Point(42, 4);
            lblTradeNo.Name = "lblTradeNo";
            lblTradeNo.Size = new Size(219, 36);
            lblTradeNo.TabIndex = 138;
            lblTradeNo.Text = "12000000000000000000";
            // 
            // lblMaling
            // 
            lblMaling.BackColor = Color.Transparent;
            lblMaling.BackgroundStyle.CornerType = eCornerType.Square;
            lblMaling.Font = new Font("微软雅黑", 11F);
            lblMaling.FontBold = true;
            lblMaling.ForeColor = Color.FromArgb(236, 65, 65);
            lblMaling.Location = new Point(78, 89);
            lblMaling.Name = "lblMaling";
            lblMaling.Size = new Size(163, 15);
            lblMaling.TabIndex = 134;
            lblMaling.Tag = "(抹零￥{0})";
            lblMaling.Text = "(抹零￥0.00)";
            lblMaling.Visible = false;
            // 
            // lblCheckoutTime
            // 
            lblCheckoutTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCheckoutTime.BackColor = Color.FromArgb(206, 234, 234);
            lblCheckoutTime.BackgroundImageLayout = ImageLayout.Stretch;
            lblCheckoutTime.BackgroundStyle.BackColor = Color.FromArgb(206, 234, 234);
            lblCheckoutTime.BackgroundStyle.BackColor2 = Color.FromArgb(206, 234, 234);
            lblCheckoutTime.BackgroundStyle.CornerType = eCornerType.Square;
            lblCheckoutTime.Font = new Font("微软雅黑", 11F);
            lblCheckoutTime.ForeColor = Color.FromArgb(104, 108, 113);
            lblCheckoutTime.Location = new Point(0, 239);
            lblCheckoutTime.Name = "lblCheckoutTime";
            lblCheckoutTime.Size = new Size(264, 40);
            lblCheckoutTime.TabIndex = 3;
            lblCheckoutTime.Text = "   2025-02-03 09:00:00";
            // 
            // panelLog
            // 
            panelLog.CanvasColor = Color.Transparent;
            panelLog.ColorSchemeStyle = eDotNetBarStyle.Metro;
            panelLog.Cursor = Cursors.Hand;
            panelLog.DisabledBackColor = Color.Empty;
            panelLog.Location = new Point(17, 5);
            panelLog.Margin = new Padding(0);
            panelLog.Name = "panelLog";
            panelLog.Size = new Size(29, 29);
            panelLog.Style.Alignment = StringAlignment.Center;
            panelLog.Style.BackgroundImage = Resources.checkout_left_top;
            panelLog.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            panelLog.Style.Border = eBorderType.SingleLine;
            panelLog.Style.BorderColor.Color = Color.FromArgb(205, 234, 234);
            panelLog.Style.BorderWidth = 0;
            panelLog.Style.CornerDiameter = 0;
            panelLog.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelLog.Style.GradientAngle = 90;
            panelLog.TabIndex = 130;
            // 
            // lblNeedPayAmount
            // 
            lblNeedPayAmount.BackColor = Color.Transparent;
            lblNeedPayAmount.BackgroundStyle.CornerType = eCornerType.Square;
            lblNeedPayAmount.EnableMarkup = false;
            lblNeedPayAmount.Font = new Font("微软雅黑", 26F);
            lblNeedPayAmount.FontBold = true;
            lblNeedPayAmount.ForeColor = Color.FromArgb(236, 65, 65);
            lblNeedPayAmount.Location = new Point(65, 57);
            lblNeedPayAmount.Name = "lblNeedPayAmount";
            lblNeedPayAmount.Size = new Size(190, 30);
            lblNeedPayAmount.TabIndex = 1;
            lblNeedPayAmount.Tag = "￥{0}";
            lblNeedPayAmount.Text = "￥9999.00";
            // 
            // labelX5
            // 
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Font = new Font("微软雅黑", 15F);
            labelX5.ForeColor = Color.FromArgb(40, 45, 60);
            labelX5.Location = new Point(9, 152);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(50, 30);
            labelX5.TabIndex = 2;
            labelX5.Text = "付款";
            labelX5.TextAlignment = StringAlignment.Far;
            // 
            // lblPayName
            // 
            lblPayName.BackgroundStyle.CornerType = eCornerType.Square;
            lblPayName.Font = new Font("微软雅黑", 18F);
            lblPayName.ForeColor = Color.FromArgb(104, 108, 113);
            lblPayName.Location = new Point(75, 152);
            lblPayName.Name = "lblPayName";
            lblPayName.Size = new Size(180, 30);
            lblPayName.TabIndex = 3;
            lblPayName.Tag = "";
            lblPayName.Text = "人民币,储值卡";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Font = new Font("微软雅黑", 15F);
            labelX1.ForeColor = Color.FromArgb(40, 45, 60);
            labelX1.Location = new Point(9, 200);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(50, 30);
            labelX1.TabIndex = 0;
            labelX1.Text = "找零";
            labelX1.TextAlignment = StringAlignment.Far;
            // 
            // lblChange
            // 
            lblChange.BackColor = Color.Transparent;
            lblChange.BackgroundStyle.CornerType = eCornerType.Square;
            lblChange.Font = new Font("微软雅黑", 26F);
            lblChange.FontBold = true;
            lblChange.ForeColor = Color.FromArgb(5, 164, 84);
            lblChange.Location = new Point(65, 200);
            lblChange.Name = "lblChange";
            lblChange.Size = new Size(190, 30);
            lblChange.TabIndex = 1;
            lblChange.Tag = "￥{0}";
            lblChange.Text = "￥9999.00";
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("微软雅黑", 15F);
            labelX2.ForeColor = Color.FromArgb(40, 45, 60);
            labelX2.Location = new Point(9, 110);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(50, 30);
            labelX2.TabIndex = 0;
            labelX2.Text = "收款";
            labelX2.TextAlignment = StringAlignment.Far;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Font = new Font("微软雅黑", 15F);
            labelX3.ForeColor = Color.FromArgb(40, 45, 60);
            labelX3.Location = new Point(9, 57);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(50, 30);
            labelX3.TabIndex = 0;
            labelX3.Text = "应收";
            labelX3.TextAlignment = StringAlignment.Far;
            // 
            // lblRealPayAmount
            // 
            lblRealPayAmount.BackgroundStyle.CornerType = eCornerType.Square;
            lblRealPayAmount.Font = new Font("微软雅黑", 26F);
            lblRealPayAmount.FontBold = true;
            lblRealPayAmount.ForeColor = Color.FromArgb(40, 45, 60);
            lblRealPayAmount.Location = new Point(65, 110);
            lblRealPayAmount.Name = "lblRealPayAmount";
            lblRealPayAmount.Size = new Size(190, 30);
            lblRealPayAmount.TabIndex = 1;
            lblRealPayAmount.Tag = "￥{0}";
            lblRealPayAmount.Text = "￥9999.00";
            // 
            // ChangeAmountControl
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = Color.Transparent;
            Controls.Add(panelCheckout);
            ForeColor = Color.Transparent;
            Margin = new Padding(0);
            Name = "ChangeAmountControl";
            Size = new Size(264, 280);
            panelCheckout.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Set by SetAmount and read by the paint handler; a zero maling amount selects the
        /// single-text layout.
        /// </summary>
        private decimal malingAmount = 0m;
        private decimal needPayAmount = 0m;
        /// <summary>
        /// True only between mouse-down and mouse-up on the drag handles.
        /// </summary>
        private bool moving;
        /// <summary>
        /// Scratch bounds written by MouseMove and read by MouseUp when saving the position.
        /// </summary>
        private int left;
        private int top;
        private int width;
        private int height;
        private IContainer components;
        private LabelX labelX1;
        private LabelX lblChange;
        private LabelX labelX2;
        private LabelX lblRealPayAmount;
        private LabelX labelX3;
        private LabelX lblNeedPayAmount;
        private LabelX lblPayName;
        private LabelX labelX5;
        private DoubleBufferPanelX panelCheckout;
        private LabelX lblCheckoutTime;
        private DoubleBufferPanelX panelLog;
        private LabelX lblMaling;
        private LabelX lblTradeNo;
        private TouchButtonX btnPrinter;
        private Line line1;
        #endregion
    }
}
