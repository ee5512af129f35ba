/*
 * A touch-screen cashier tab that lays out the member-info strip, drives an on-screen number pad
 * and forwards its controls to the CashierMenuBase base class. The constructor sets up a
 * hand-built change-amount overlay, runs the designer setup, moves the overlays onto the grid and
 * passes the whole control set to SetControls. OnLoad then wires the menu, message-bus, keypad and
 * label handlers. Each wiring removes a handler before adding it, so it stays attached once if the
 * code runs again. Two layout methods recompute label positions from the member panel's current
 * width, both when the panel resizes and when the spent-amount text changes.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common.EventsManager;
using DevComponents.DotNetBar.SuperGrid;
using NLog;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.NUI.Adapter;
using PELLABEX.Entity;
using PELLABEX.Component;
using PELLABEX.Printer;
using PELLABEX.Core.Bean;
using PELLABEX.Common.Utils;
using PELLABEX.Payment;
using PELLABEX.Template.Utils;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar.Keyboard;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 扫描白物菜单明细
    /// </summary>
    public partial class CashierBlendMenuItem : CashierMenuBase
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        /// <summary>
        /// 购物车对象
        /// </summary>
        ScanWhiteShoppingCart shoppingCart = new ScanWhiteShoppingCart();

        /// <summary>
        /// These are designer controls. Many of them are passed by position to SetControls in the
        /// constructor, so renaming, removing or reordering one means that call must change too.
        /// </summary>
        private SuperGridControl gridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn quantity;
        private GridColumn price;
        private GridColumn amount;
        private GridColumn gridColumn2;
        private GridColumn unit;
        private GridColumn gridColumn1;
        private GridColumn flavor;
        private GridColumn group;//分组
        private GridColumn parent;
        private GridColumn underline;
        private GridColumn give;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private CheckoutControl chkOutControl;
        private CheckoutControl chkControl2;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DoubleBufferPanelX panelBottom;
        private DoubleBufferPanelX panelRight;
        private ShortcutMenuControl2 shortcutControl;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private DoubleBufferPanelX doubleBufferPanelX6;
        /// <summary>
        /// Unlike the other controls, this one is created here rather than by the designer, so the
        /// constructor has to set its geometry and visibility itself.
        /// </summary>
        private ChangeAmountControl changeAmountControl1 = new ChangeAmountControl();
        private TextBoxEx2 txtSearchCode;
        private DoubleBufferPanelX panelSearch;
        private DoubleBufferPanelX panelFilter;
        private PictureBox pictureBox1;
        private LabelX btnKeyboard;
        private LabelItem labelItem1;
        private PELLABEX.Component.FullKeyboardControl2 keyboard;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel;
        private TouchLabelX touchLabelX8;
        private TouchButtonX btnAccept;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX9;
        private TouchButtonX btnClear;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX4;
        private TouchButtonX btnDot;
        private TouchButtonX touchButtonX14;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private DoubleBufferPanelX doubleBufferPanelX7;
        private GridColumn stock;
        private DoubleBufferPanelX doubleBufferPanelX9;
        private TouchLabelX lblSalesMan;
        private TouchLabelX touchLabelX6;
        private TouchLabelX lblCashier;
        private TouchLabelX lblPosNo;
        private TouchLabelX touchLabelX2;
        private TouchLabelX touchLabelX1;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private LabelX lblTotalQuantity;
        private LabelX lblTotalNum;
        private AmountLabel lblReceivableAmount;
        private DoubleBufferPanelX doubleBufferPanelX10;
        private TouchLabelX touchLabelX12;
        private LabelX lblHead;
        private TouchLabelX lblAmount;
        private TouchLabelX lblPoints;
        private TouchLabelX lblMemberLevel;
        private TouchLabelX touchLabelX10;
        private TouchLabelX touchLabelX9;
        private DevComponents.DotNetBar.Controls.Line line1;
        private TouchLabelX lblCardNo;
        private TouchLabelX lblMemberName;
        private DoubleBufferPanelX panelOtherMenuControl;
        private OtherMenuControl otherMenuControl;
        private TouchButtonX btnRecharge;
        private TouchLabelX lblHYNO;

        /// <summary>
        /// 收银内容
        /// </summary>
        public CashierBlendMenuItem()
        {
            // It starts hidden at a fixed size. The properties are set before InitializeComponent
            // because the instance already exists from the field initializer.
            changeAmountControl1.Anchor = AnchorStyles.Top;
            changeAmountControl1.BackColor = Color.Transparent;
            changeAmountControl1.ForeColor = Color.Transparent;
            changeAmountControl1.Location = new System.Drawing.Point(271, 190);
            changeAmountControl1.Margin = new Padding(0);
            changeAmountControl1.Name = "changeAmountControl1";
            changeAmountControl1.Size = new Size(264, 280);
            changeAmountControl1.TabIndex = 84;
            changeAmountControl1.Visible = false;

            InitializeComponent();

            doubleBufferPanelX6.Controls.Add(changeAmountControl1);

            // Assigning Parent moves each control into the grid's Controls collection, so the
            // checkout and change overlays draw on top of the grid.
            this.chkOutControl.Parent = gridControl;
            this.chkControl2.Parent = gridControl;
            this.changeAmountControl1.Parent = gridControl;

            this.txtSearchCode.IsCarshier = true;

            // Removing before adding keeps exactly one Resize subscription.
            doubleBufferPanelX10.Resize -= CashierTopContentBack_Resize;
            doubleBufferPanelX10.Resize += CashierTopContentBack_Resize;

            // The spent-amount label is right-aligned and sized to its text, so each text change
            // needs a new layout.
            lblAmount.TextChanged += (s, e) =>
            {
                SettingBottomRowLocation();
            };

            // This first layout uses the designer sizes, before any resize event fires.
            SettingHYLocation();
            SettingBottomRowLocation();

            // SetControls takes its arguments by position, so the order must match its parameter
            // list. Null fills the slots this screen supplies no control for.
            SetControls(
              txtSearchCode,
              lblAmount,
              lblPosNo,
              lblCashier,
              lblSalesMan,
              lblMemberLevel,
              lblMemberName,
              lblPoints,
              lblTotalQuantity,
              lblReceivableAmount,
              chkOutControl,
              chkControl2,
              changeAmountControl1,
              gridControl,
              lblTotalNum,
              shortcutControl,
              shoppingCart,
              lblCardNo,
              null,
              panelOtherMenuControl,
              null,
              null,
              otherMenuControl,
              null,
              keyboard,
              null,
              null,
              null,
              null,
              doubleBufferPanelX10,
              null,
              null,
              null,
              btnRecharge,
              lblHYNO
              );
        }
        /// <summary>
        /// 调整会员收银信息布局容器大小
        /// </summary>
        private void CashierTopContentBack_Resize(object sender, EventArgs e)
        {
            SettingHYLocation();
            SettingBottomRowLocation();
        }

        /// <summary>
        /// 调整会员卡信息布局
        /// </summary>
        private void SettingHYLocation()
        {
            // The card-number row is split into two halves of the panel width, after a 68-pixel
            // left margin and a 4-pixel right margin. Example: a panel 300 wide gives totalWidth
            // 228 and labelLocion 114. lblCardNo then sits at x 68 and lblHYNO at x 182, each 114
            // wide.
            int left = 68;
            int right = 4;

            var totalWidth = doubleBufferPanelX10.Width - left - right;
            // A panel 72 pixels wide or narrower leaves nothing to split, so the old layout is
            // kept.
            if (totalWidth <= 0) return;

            var labelLocion = totalWidth / 2;

            lblCardNo.Width = labelLocion;
            lblCardNo.Location = new Point(left, lblCardNo.Location.Y);

            // The width is taken as a remainder rather than a second halving. With an odd
            // totalWidth such as 229, lblCardNo gets 114 and lblHYNO gets 115.
            lblHYNO.Width = totalWidth - labelLocion;
            lblHYNO.Location = new Point(left + labelLocion, lblHYNO.Location.Y);
        }

        /// <summary>
        /// 调整会员积分
        /// </summary>
        private void SettingBottomRowLocation()
        {
            int width = doubleBufferPanelX10.Width;
            // The row at y 78 is treated as three equal columns. The level pair sits on the left,
            // the points pair is centred in the middle third, and the amount pair is
            // right-aligned.
            var pointShowWidth = width / 3;

            var topHeight = 78;
            int leftPadding = 4;
            int rigthPadding = 4;

            //会员等级
            touchLabelX9.Location = new Point(leftPadding, topHeight);
            lblMemberLevel.Location = new Point(leftPadding + touchLabelX9.Width + 2, topHeight);

            //当前积分
            var curWorkWidth = pointShowWidth;
            var curPointShow = touchLabelX10.Width + 2 + lblPoints.Width;
            // Example: width 300 gives thirds of 100. With touchLabelX10 at 60 and lblPoints at
            // 30, the pair is 92 wide and starts at 100 + (100 - 92) / 2 = 104. If the pair is
            // wider than a third, the start moves left of 100.
            var curPointStart = curWorkWidth + ((pointShowWidth - curPointShow) / 2);

            touchLabelX10.Location = new Point(curPointStart, topHeight);

            lblPoints.Location = new Point(curPointStart + touchLabelX10.Width + 2, topHeight);

            //消费金额
            var amountShowWidth = lblAmount.Width;

            // With empty text the label keeps its current width. Otherwise the width is the
            // measured text plus 6 pixels, with a floor of 50. Example: text measuring 40 gives
            // 46, which is raised to 50.
            if (!string.IsNullOrEmpty(lblAmount.Text))
            {
                amountShowWidth = TextRenderer.MeasureText(lblAmount.Text, lblAmount.Font).Width + 6;
                amountShowWidth = Math.Max(amountShowWidth, 50);
            }
            lblAmount.Width = amountShowWidth;

            var rightEnd = width - rigthPadding;
            // Example: width 300 gives rightEnd 296, so lblAmount sits at x 246 and its caption
            // sits 2 pixels to the left of that.
            lblAmount.Location = new Point(rightEnd - amountShowWidth, topHeight);

            touchLabelX12.Location = new Point(lblAmount.Location.X - touchLabelX12.Width - 2, topHeight);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Both menu controls share one mouse-down handler. The secondary menu panel starts
            // hidden.
            shortcutControl.MenuMouseDown -= this.OnMenuMouseDown;
            shortcutControl.MenuMouseDown += this.OnMenuMouseDown;

            otherMenuControl.MenuMouseDown -= this.OnMenuMouseDown;
            otherMenuControl.MenuMouseDown += this.OnMenuMouseDown;
            this.panelOtherMenuControl.Visible = false;

            // The listeners subscribe to the "menu:changed" and theme-change messages. Each is
            // removed first so a repeated load does not register it twice.
            MsgEvent.RemoveListener("menu:changed", MenuChangedEventNotify, null);
            MsgEvent.Receive("menu:changed", MenuChangedEventNotify, null, false);
            MsgEvent.RemoveListener(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);

            // The current theme is applied at load, before any theme-change message arrives.
            ApplyTheme();

            //数字键盘
            foreach (var ctl in tableLayoutPanel.Controls)
            {
                if (ctl is TouchButtonX touButoon)
                {
                    touButoon.TouchClick -= this.OnTouchClick;
                    touButoon.TouchClick += this.OnTouchClick;
                }

                if (ctl is TouchLabelX label)
                {
                    label.Click -= Label_Click;
                    label.Click += Label_Click;
                }
            }

            btnKeyboard.Click -= new EventHandler(this.OnKeyboardShowClick);
            btnKeyboard.Click += new EventHandler(this.OnKeyboardShowClick);

            // The receivable amount, total quantity and total count labels all share one click
            // handler.
            lblReceivableAmount.Click -= LblReceivableAmount_Click;
            lblReceivableAmount.Click += LblReceivableAmount_Click;

            lblTotalQuantity.Click -= LblReceivableAmount_Click;
            lblTotalQuantity.Click += LblReceivableAmount_Click;

            lblTotalNum.Click -= LblReceivableAmount_Click;
            lblTotalNum.Click += LblReceivableAmount_Click;

            CashierLoadChangeMode();
        }

        /// <summary>
        /// 模拟点击回退键
        /// </summary>   
        private void Label_Click(object sender, EventArgs e)
        {
            // A simulated Back key press is sent, so it edits whichever control currently has
            // input focus.
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Senders that are not TouchButtonX are ignored. Buttons are told apart by their
            // control Name, so renaming one in the designer changes its behaviour.
            if (sender is TouchButtonX button)
            {
                //屏蔽小数点
                if (button.Name == "btnDot")
                {
                    return;
                }
                else if (button.Name == "btnClear")
                {
                    // Clear empties the search box directly instead of sending a key.
                    txtSearchCode.Text = "";
                    return;
                }
                else if (button.Name == "btnAccept")
                {
                    // Accept starts the search instead of sending a key.
                    Enter2Search(true);
                    return;
                }
                // Every other button sends the key mapped from its event value, as if typed on a
                // keyboard.
                InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
            }
        }

        protected void MenuChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Marshalling a call to the UI thread needs a live window handle, so messages arriving
            // before the handle exists or after disposal are dropped.
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }

            // The message bus can raise this off the UI thread, so the order handling is invoked
            // through the control.
            this.UIControlSafeInvoke(new Action(() =>
            {
                OrderExceptionDestory(args);
            }), true, false);
        }

        /// <summary>
        /// 主题变更
        /// </summary>
        private void ThemeChangeEventNotify(object sender, MsgEventArgs e)
        {
            // Runs each time the theme-change message subscribed in OnLoad arrives.
            ApplyTheme();
        }
    }
}
