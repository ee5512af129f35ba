/*
 * Drives the checkout payment panel: it builds a tile for each pay mode it shows, optional manual
 * rounding buttons and the keypad layout, and handles deletion of recorded payments. OnLoad saves
 * the original panel sizes, subscribes to the "malingChange" and "payTypeRelayoutChange" messages,
 * and runs HandMalingStyle and LayoutPayItemUI. Both methods run again on each message, so they
 * rebuild their controls from scratch every time. Choosing a rounding button or deleting a pay
 * changes the order object, recalculates it with OrderUtils.Calculate and asks the owner to
 * refresh the summary. The showPayType flag set in LayoutPayItemUI decides how many pay tiles
 * GetPayModeList returns and how wide the tiles and keypad buttons are.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PELLABEX.Template.Bill
{
    [ToolboxItem(true)]
    public partial class PayMainControl : BaseControl
    {
        /// <summary>
        /// Order being paid; rounding clicks and pay deletions change it and recalculate it through
        /// OrderUtils.Calculate, and both handlers do nothing to the order while it is null.
        /// </summary>
        private OrderObject _orderObject;
        /// <summary>
        /// Invoked after a rounding choice changes the order totals, so the owner can redraw its
        /// summary.
        /// </summary>
        public Action RefreshSummaryAction;
        private decimal _unReceivedAmount = decimal.Zero;
        private KeyEventHandler _appHookKeyDown;

        private KeyEventHandler _appHookKeyUp;

        private DevComponents.DotNetBar.Controls.Flyout _flyout;

        public DateTime LastClickTickTime { get; set; } = DateTime.Now;

        /// <summary>
        /// Rounding labels made by CreateManualBtn; HandMalingStyle disposes each one and its font
        /// before building a new set.
        /// </summary>
        public List<TouchLabelX> MalingLabelList = new List<TouchLabelX>();
        public OtherPayControl _otherPayControl;

        /// <summary>
        /// 收款动作是否进行中
        /// </summary>
        public bool isAccepting;

        private bool checkState;

        /// <summary>
        /// Layout values saved once in OnLoad; HandMalingStyle always starts from these, so hiding
        /// and showing the rounding row many times never adds or removes height twice.
        /// </summary>
        private Point panelReciveOriginLocation = new Point(0, 0);
        private int panelReciveHeight;
        private int payItemContainerHeight;
        private int panelTopHeight;

        public Action FlayoutShowShortcutAction;

        private IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private TouchButtonX touchButtonX1;
        private TouchButtonX touchButtonX2;
        private TouchButtonX touchButtonX3;
        private TouchButtonX touchButtonX5;
        private TouchButtonX touchButtonX6;
        private TouchButtonX touchButtonX7;
        private TouchButtonX touchButtonX9;
        private TouchButtonX touchButtonX10;
        private TouchButtonX touchButtonX11;
        private TouchButtonX touchButtonX13;
        private TouchButtonX touchButtonX14;
        private TouchButtonX touchButtonX15;
        private TouchButtonX touchButtonX8;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem1;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem5;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private TouchLabelX touchLabelX8;
        private DoubleBufferPanelX doubleBufferPanelX1;
        public TouchLabelX btnCasherBox;
        public TouchLabelX btnBack;
        public TouchLabelX btnRemark;
        public DevComponents.DotNetBar.ItemPanel itemPanel1;
        public TouchButtonX touchButtonX12;
        public AmountTextBox txtAmount;
        private DoubleBufferPanelX panelReciveAmount;
        private DoubleBufferPanelX panelAmountConainer;
        private DoubleBufferPanelX panelMaling;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem2;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem3;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem5;
        private DoubleBufferPanelX panelTop;
        private AmountLabel lblBalance;
        private AmountLabel lblReceivableAmount;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.Line line1;
        private PayItemContainer payItemContainer1;
        public TouchLabelX touchLabelX6;
        public TouchLabelX touchLabelX5;
        public TouchLabelX touchLabelX2;

        public PayMainControl()
        {
            InitializeComponent();

            // Removing the handler before adding it keeps the deleted-item handler attached
            // exactly once.
            this.payItemContainer1.DeletedClick -= this.OnPayItemDeletedClick;
            this.payItemContainer1.DeletedClick += this.OnPayItemDeletedClick;
            this.txtAmount.ValueChanged += this.OnAmountValueChanged;
        }

        public void RefreshPayItem()
        {
            this.payItemContainer1?.RefreshUI();
        }

        /// <summary>
        /// Skips the runtime setup in the designer, where config, messages and order data are not
        /// needed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            this.txtAmount.ForeColor = Color.Black;
            this.txtAmount.Alignment = HorizontalAlignment.Right;
            this.txtAmount.BorderColor = Color.DarkGray;
            // These four values must be saved before HandMalingStyle runs, because that method
            // changes the same sizes and uses these values as its base.
            panelReciveOriginLocation = panelReciveAmount.Location;
            panelReciveHeight = panelReciveAmount.Height;
            payItemContainerHeight = payItemContainer1.Height;
            panelTopHeight = panelTop.Height;
            // Each message reruns a rebuild, so settings changed elsewhere show up without
            // reloading the control.
            MsgEvent.Receive("malingChange", (o, args) => { HandMalingStyle(); }, null, false);
            MsgEvent.Receive("payTypeRelayoutChange", (o, args) => { LayoutPayItemUI(); }, null, false);
            HandMalingStyle();

            LayoutPayItemUI();
        }


        /// <summary>
        /// Picks one of two fixed layouts: a narrow pay-tile column (82) with wider keypad buttons
        /// (78), or a wide column (146) with narrower keypad buttons (62) and bottom buttons moved
        /// to fit.
        /// </summary>
        private void LayoutPayItemUI()
        {
            // showPayType must be set before AddPayTypes, because GetPayModeList and
            // CreateTitleItem read it to choose the tile count and tile width.
            showPayType = Global.Instance.GlobalConfigStringValue("payTypeRelayoutChange", "0") == "1";
            this.AddPayTypes();
            if (!showPayType)
            {
                itemPanel1.Width = 82;

                doubleBufferedTableLayoutPanel1.Width = 335;
                foreach (var item in doubleBufferedTableLayoutPanel1.Controls)
                {
                    var button = item as TouchButtonX;
                    if (button != null)
                    {
                        button.Width = 78;
                    }
                }

                // The label tracks the keypad button width, two pixels narrower, so it stays
                // inside the button in the narrow layout.
                touchLabelX8.Width = touchButtonX8.Width - 2;
                doubleBufferedTableLayoutPanel1.Location = new Point(89, 7);

                doubleBufferPanelX1.Width = 328;
                doubleBufferPanelX1.Location = new Point(92, doubleBufferPanelX1.Location.Y);

                btnBack.Width = 99;
                btnBack.Location = new Point(3, btnBack.Location.Y);

                btnCasherBox.Width = 99;
                btnCasherBox.Location = new Point(116, btnCasherBox.Location.Y);

                btnRemark.Width = 99;
                btnRemark.Location = new Point(227, btnRemark.Location.Y);



            }
            else
            {
                itemPanel1.Width = 146;
                doubleBufferedTableLayoutPanel1.Width = 273;
                foreach (var item in doubleBufferedTableLayoutPanel1.Controls)
                {
                    var button = item as TouchButtonX;
                    if (button != null)
                    {
                        button.Width = 62;
                    }
                }
                touchLabelX8.Width = 58;
                doubleBufferedTableLayoutPanel1.Location = new Point(151, 8);
                doubleBufferPanelX1.Width = 281;
                doubleBufferPanelX1.Location = new Point(143, doubleBufferPanelX1.Location.Y);

                btnBack.Width = 86;
                btnBack.Location = new Point(9, btnBack.Location.Y);

                btnCasherBox.Width = 86;
                btnCasherBox.Location = new Point(101, btnCasherBox.Location.Y);

                btnRemark.Width = 86;
                btnRemark.Location = new Point(193, btnRemark.Location.Y);

            }
        }

        /// <summary>
        /// Rebuilds the manual rounding row from config and resizes the panels around it, so the
        /// payment area takes the space when the row is hidden.
        /// </summary>
        private void HandMalingStyle()
        {
            foreach (var oldLabel in this.MalingLabelList)
            {
                var oldFont = oldLabel.Font;
                // The font is read before the label is disposed, then disposed too, because each
                // label gets its own Font in CreateManualBtn.
                oldLabel.Dispose();
                oldFont?.Dispose();
            }
            this.panelMaling.Controls.Clear();
            this.MalingLabelList.Clear();
            var malingEnable = Global.Instance.GlobalConfigBoolValue("malingManualEnable");
            if (malingEnable)
            {
                this.panelMaling.Visible = true;
                panelReciveAmount.Height = panelReciveHeight;
                payItemContainer1.Height = payItemContainerHeight;
                panelTop.Height = panelTopHeight;
                panelReciveAmount.Location = panelReciveOriginLocation;
                var rule = Global.Instance.GlobalConfigStringValue("malingManualRule");
                // The rule config is a JSON list of strings; each string becomes one button whose
                // Tag is later parsed as a MalingEnums name.
                var rules = JsonUtils.Deserialize<List<string>>(rule);
                if (rules != null && rules.Count > 0)
                {
                    int baseX = this.panelAmountConainer.Location.X - 2;
                    const int baseY = 8;
                    // Only hook keys of the ScanCodePay menu type are searched; a rule with no
                    // matching Module gets an empty key code and no key suffix in its text.
                    var hookKeyList = HookKey.Instance.GetHookKeyList(HookKeyGroupEnum.KeyGrouConfig)?.FindAll(f => f.MenuType == HookKeyTypeEnum.ScanCodePay);
                    for (int i = 0; i < rules.Count; i++)
                    {
                        var keyCode = hookKeyList?.FirstOrDefault(f => f.Module == rules[i])?.KeyCode;
                        keyCode = keyCode ?? "";
                        // Buttons are 135 wide and placed 140 apart, leaving a 5-pixel gap; the
                        // third button (i = 2) starts at baseX + 280.
                        this.CreateManualBtn(rules[i], new Point(baseX + i * (140), baseY), keyCode);
                    }
                }

            }
            else
            {
                this.panelMaling.Visible = false;
                // When the row is hidden its height goes to the pay list and the top panel. With a
                // 40-high row and a saved receive-panel height of 100, the receive panel becomes
                // 63 and moves down 39 pixels.
                panelReciveAmount.Height = panelReciveHeight - panelMaling.Height + 3;
                payItemContainer1.Height = payItemContainerHeight + panelMaling.Height;
                panelTop.Height = panelTopHeight + panelMaling.Height;
                //设置位置
                panelReciveAmount.Location = new Point(panelReciveOriginLocation.X, panelReciveOriginLocation.Y + panelMaling.Height - 1);
            }
        }

        /// <summary>
        /// Builds one rounded rounding label at the given point, with the rule string as Name, Tag
        /// and text, and the key code added in parentheses when there is one.
        /// </summary>
        private void CreateManualBtn(string tag, Point point, string keyCode)
        {
            var color_0 = Color.White;
            var color_1 = Color.FromArgb(0, 163, 173);
            var keyCodeText = string.Empty;
            if (!string.IsNullOrWhiteSpace(keyCode))
            {
                keyCodeText = "(" + keyCode + ")";
            }
            var tempLable = new TouchLabelX()
            {
                BackColor = Color.Transparent,
                BackColor1 = Color.Transparent,
                BackColor2 = Color.Transparent,
                BackgroundStyle =
            {
                BackColor = color_0,
                BackColor2 = color_0,
                Border = DevComponents.DotNetBar.eStyleBorderType.Solid,
                BorderColor = color_1,
                BorderColor2 = color_1,
                BorderWidth = 1,
                CornerType = DevComponents.DotNetBar.eCornerType.Rounded
            },
                Font = new Font("微软雅黑", 10F, FontStyle.Bold),
                ForeColor = Color.White,
                KeyCode = keyCode,
                Cursor = Cursors.Hand,
                Location = point,
                Name = "" + (tag.ToString()),
                Size = new Size(135, 32),
                Tag = tag,
                Text = tag + keyCodeText,
                TextAlignment = StringAlignment.Center,
            };
            tempLable.Click += MalingBtn_Click;
            this.panelMaling.Controls.Add(tempLable);
            MalingLabelList.Add(tempLable);
        }

        /// <summary>
        /// Maps each known rounding mode to its display text; any other value keeps the text from
        /// the enum's Name().
        /// </summary>
        private string TransferMalingText(MalingEnums malingType)
        {
            var text = malingType.Name();
            switch (malingType)
            {
                case MalingEnums.Yuan:
                    text = "抹零到元";
                    break;
                case MalingEnums.Jiao:
                    text = "抹零到角";
                    break;
                case MalingEnums.FuYiJiao:
                    text = "抹零到5角";
                    break;
                case MalingEnums.Field5Yuan:
                    text = "抹零到5元";
                    break;
                case MalingEnums.Field10Yuan:
                    text = "抹零到10元";
                    break;
                case MalingEnums.Field100Yuan:
                    text = "抹零到100元";
                    break;
            }
            return text;
        }

        /// <summary>
        /// Toggles a rounding choice: a white background means the label is not selected. Selecting
        /// it clears the others, sets the mode and recalculates. Clicking the selected label sets
        /// the mode back to None.
        /// </summary>
        public void MalingBtn_Click(object sender, EventArgs e)
        {
            var color_0 = Color.White;
            var color_1 = Color.FromArgb(0, 163, 173);

            var lable = sender as TouchLabelX;
            if (lable != null)
            {
                if (lable.BackgroundStyle.BackColor == color_0)
                {
                    // All labels are reset before the tag is parsed, so a tag that is not a
                    // MalingEnums name leaves every label cleared and the rounding mode unchanged.
                    this.MalingBtnDefault();
                    MalingEnums heightLight;
                    if (Enum.TryParse(lable.Tag.ToString(), out heightLight))
                    {
                        //选中
                        lable.BackgroundStyle.BackColor = color_1;
                        lable.BackgroundStyle.BackColor2 = color_1;
                        lable.ForeColor = Color.White;
                        // The chosen mode is stored in OrderUtils before Calculate runs, so the
                        // new totals use it.
                        OrderUtils.ManualMalingTag = heightLight;
                        OrderUtils.Calculate(this._orderObject);
                        this.RefreshSummaryAction?.Invoke();
                    }
                }
                else
                {
                    this.MalingBtnDefault();
                    //清除
                    OrderUtils.ManualMalingTag = MalingEnums.None;
                    OrderUtils.Calculate(this._orderObject);
                    this.RefreshSummaryAction?.Invoke();
                }
            }
        }
        /// <summary>
        /// Puts every rounding label back to the white, unselected look; MalingBtn_Click reads that
        /// white back color to tell selected labels from unselected ones.
        /// </summary>
        private void MalingBtnDefault()
        {
            var color_0 = Color.White;
            foreach (var item in this.panelMaling.Controls)
            {
                var lable = item as TouchLabelX;
                if (lable != null)
                {
                    lable.BackgroundStyle.BackColor = color_0;
                    lable.BackgroundStyle.BackColor2 = color_0;
                    lable.ForeColor = Color.FromArgb(0, 163, 173);
                }
            }
        }

        protected override void OnParentVisibleChanged(EventArgs e)
        {
            base.OnParentVisibleChanged(e);
        }

        /// <summary>
        /// Rebuilds the pay-mode tiles: it disposes and removes the old tiles, adds one tile per
        /// mode from GetPayModeList and always ends with an "Other" tile tagged "-99".
        /// </summary>
        private void AddPayTypes()
        {
            var payModeList = GetPayModeList();
            // When there is no mode list, the old tiles stay in place and no "Other" tile is
            // added.
            if (payModeList == null)
            {
                return;
            }

            int index = 0;
            for (int i = 0; i < itemPanel1.Items.Count; i++)
            {
                var item = itemPanel1.Items[i];
                if (null != item)
                {
                    item.Dispose();
                }
            }
            itemPanel1.Items.Clear();
            foreach (var payMode in payModeList)
            {
                var metroTitleItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
                switch (payMode.No)
                {
                    case "02"://储值卡
                        metroTitleItem.Image = Properties.Resources.card;
                        metroTitleItem.Text = PayTypeEnum.储值卡.Name();
                        break;

                    case "05"://微付宝-商户扫商家
                    case "04"://微信-商户扫商家
                        metroTitleItem.Image = Properties.Resources.scanPay;
                        metroTitleItem.Text = PayTypeEnum.ScanCodePay.Name();
                        break;

                    case "09"://快速通道支付
                        metroTitleItem.Image = Properties.Resources.quickPass;
                        metroTitleItem.Text = PayTypeEnum.JHFPAY.Name();
                        break;

                    case "01"://现金
                        metroTitleItem.Image = Properties.Resources.rmb;
                        metroTitleItem.Text = PayTypeEnum.Cash.Name();
                        break;

                    case "06"://抹零
                        metroTitleItem.Image = Properties.Resources.moling;
                        metroTitleItem.Text = PayTypeEnum.MaLing.Name();
                        break;

                    case "03"://银行卡支付
                        metroTitleItem.Image = Properties.Resources.unionPay;
                        metroTitleItem.Text = PayTypeEnum.BankCard.Name();
                        break;

                    case "07"://优惠券
                        metroTitleItem.Image = Properties.Resources.discount;
                        metroTitleItem.Text = PayTypeEnum.Discount.Name();
                        break;

                    case "08"://积分
                        metroTitleItem.Image = Properties.Resources.point;
                        metroTitleItem.Text = PayTypeEnum.Point.Name();
                        break;

                    case "10"://礼品卡
                        metroTitleItem.Image = Properties.Resources.giftCard;
                        metroTitleItem.Text = PayTypeEnum.GiftCard.Name();
                        break;

                    case "11"://小额收银
                        metroTitleItem.Image = Properties.Resources.smallChamgeAmount;
                        metroTitleItem.Text = PayTypeEnum.SmallChange.Name();
                        break;

                    case "12"://商众慧收
                        metroTitleItem.Image = Properties.Resources.szhb;
                        metroTitleItem.Text = PayTypeEnum.ShangZhongHui.Name();
                        break;
                    case "13"://银收付
                        metroTitleItem.Image = Properties.Resources.yzf;
                        metroTitleItem.Text = PayTypeEnum.YinShouFu.Name();
                        break;
                    case "14":
                        //哆啦宝
                        metroTitleItem.Image = Properties.Resources.terminal;
                        metroTitleItem.Text = PayTypeEnum.DuoLaBao.Name();
                        break;

                    // Modes with no fixed icon get a default image and show their own name.
                    default:
                        metroTitleItem.Image = Properties.Resources.self;
                        metroTitleItem.Text = payMode.Name;
                        break;
                }
                //微信支付宝共用按钮
                metroTitleItem.Tag = (payMode.No == "05" || payMode.No == "04") ? "0405" : payMode.No;
                // CreateTitleItem returns the next index, so tiles are named metroTileItem0,
                // metroTileItem1 and so on in list order.
                index = this.CreateTitleItem(index, metroTitleItem);
            }
            var metroTitleItem1 = new DevComponents.DotNetBar.Metro.MetroTileItem();
            metroTitleItem1.Text = PayTypeEnum.Other.Name();
            metroTitleItem1.Tag = "-99";
            metroTitleItem1.Image = Properties.Resources.other;
            this.CreateTitleItem(index, metroTitleItem1);
        }

        /// <summary>
        /// Returns the enabled pay modes sorted, with "04" and "05" merged into one, limited to 9
        /// when showPayType is set and to 4 when it is not. With skip set it returns the modes
        /// after that limit instead, so 12 modes in the narrow layout give the first 4 here or the
        /// other 8 with skip.
        /// </summary>
        private static List<PayMode> GetPayModeList(bool skip = false)
        {
            var payModeList = OrderUtils.GetEnableForePayMode();
            payModeList.Sort();
            //折叠掉的
            if (null != payModeList)
            {
                //需要折叠掉的微信支付和支付宝支付
                var payList = payModeList.Where(x => x.No == "05" || x.No == "04").ToList();
                // The mode dropped is the one that sorts later, and only when both are enabled; a
                // single one of them is kept as it is.
                if (payList.Count == 2)
                    payModeList.Remove(payList.LastOrDefault());

                int count = 9;
                if (!showPayType)
                {
                    count = 4;
                }
                var enPayModeList = skip ? payModeList.Skip(count).ToList() : payModeList.Take(count).ToList();
                payModeList = enPayModeList;
            }
            return payModeList;
        }

        /// <summary>
        /// Styles a tile the same way as the others, sized 70 by 50, or 82 by 50 in the narrow
        /// layout to fill the 82-wide panel. It adds the tile and returns the index plus one.
        /// </summary>
        private int CreateTitleItem(int index, DevComponents.DotNetBar.Metro.MetroTileItem metroTitleItem)
        {
            int width = 70;
            int height = 50;
            int imgIndent = 5;
            if (!showPayType)
            {
                width = 82;
            }
            metroTitleItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            metroTitleItem.TileStyle.PaddingTop = -1;
            metroTitleItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            metroTitleItem.SymbolColor = Color.Empty;
            metroTitleItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            metroTitleItem.Name = string.Format("metroTileItem{0}", index++);
            metroTitleItem.TileStyle.BackColor = metroTitleItem.TileStyle.BackColor2 = Color.White;
            metroTitleItem.ImageTextAlignment = ContentAlignment.TopCenter;
            metroTitleItem.TitleTextAlignment = ContentAlignment.BottomCenter;
            metroTitleItem.ImageIndent = new Point(0, imgIndent);
            metroTitleItem.TileSize = new Size(width, height);
            metroTitleItem.TileStyle.BorderColor = ColorTranslator.FromHtml("#EBEBEB");
            metroTitleItem.TileStyle.Class = "MetroTileGroupTitle";
            metroTitleItem.TileStyle.CornerDiameter = 4;
            metroTitleItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            metroTitleItem.TileStyle.Font = new Font("微软雅黑", 11F);
            metroTitleItem.TileStyle.PaddingLeft = -1;
            metroTitleItem.TileStyle.PaddingRight = -1;
            metroTitleItem.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            metroTitleItem.TileStyle.TextColor = ColorTranslator.FromHtml("#5F6473");
            // Removing the handler before adding it means a tile never fires OnPayTypeClick twice
            // for one click.
            metroTitleItem.Click -= OnPayTypeClick;
            metroTitleItem.Click += OnPayTypeClick;
            this.itemPanel1.Items.Add(metroTitleItem);
            return index;
        }
        public override void ApplyTheme()
        {
            base.ApplyTheme();
        }
        /// <summary>
        /// Looks up a resource name for the key in the PayTypeSelect theme group of the current
        /// theme, then loads that resource and casts it to Image.
        /// </summary>
        private Image GetThemeImage(string key)
        {
            return (Image)PELLABEX.Common.Properties.Resource.ResourceManager.GetObject(ThemeUtils.Instance.GetValue(Global.Instance.Theme, ThemeGroupEnum.PayTypeSelect, key));
        }

        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PayTypeSelect, key);
        }

        /// <summary>
        /// Defaults the hook message to the checkout label, moves focus back to the active control,
        /// then registers the key-down handler with the keyboard utility under that message.
        /// </summary>
        public override void RegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
            {
                msg = "结账台";
            }
            this.ActiveControl?.Focus();
            KeyboardUtils.Instance.RegisterHook(this._appHookKeyDown, msg);
        }
        public override void UnRegisterHook(string msg = null)
        {
            // Unregisters the same key-down handler; the message gets the checkout prefix, so a
            // null msg gives just the prefix and colon.
            KeyboardUtils.Instance.UnRegisterHook(this._appHookKeyDown, String.Format("结账台:{0}", msg));
        }
        private void OnKeyboardHookEvent(object sender, EventArgs e)
        {
            RegisterHook("结账主界面");
        }
        private bool _scaningFlag;

        private decimal _oldPayAmount;

        public StringBuilder _sbScanValue = new StringBuilder();

        private DateTime lastInput = DateTime.Now;
        public int LastPayTickCount = 0;

        public event EventHandler CheckOutClick;

        public event EventHandler BackClick;

        public event EventHandler OpenCashboxClick;

        public event EventHandler OpenDescriptionClick;

        public event EventHandler PayItemChange;

        /// <summary>
        /// Removes a deleted pay from the order and its items, undoes the coupon selection for
        /// coupon pays, and raises PayItemChange with the pay as sender. Any exception is logged
        /// and not rethrown.
        /// </summary>
        private void OnPayItemDeletedClick(object sender, PayItemElementEventArgs e)
        {
            try
            {
                if (this._orderObject != null)
                {
                    if (e.Element.Tag is OrderPay pay)
                    {
                        // Matching is by pay Id, so a pay object that is no longer in Pays skips
                        // the order-level removal and summary refresh.
                        var id = this._orderObject.Pays.FindIndex(t => t.Id == pay.Id);
                        if (id >= 0)
                        {
                            logger.Info("手动删除支付方式：" + JsonUtils.Serialize(pay));

                            this._orderObject.Pays.RemoveAt(id);

                            // Recalculation here happens only when the global PayRealAmount
                            // setting and the order's own flag are both on.
                            if (Global.Instance.PayRealAmount())
                            {
                                if (this._orderObject.PayRealAmountFlag)
                                {
                                    OrderUtils.Calculate(this._orderObject);
                                }
                            }
                            //清除付款上一笔Recalc会再次计算积分
                            _orderObject.AddPoint = 0;
                            this.RefreshSummary(null, true);
                        }

                        //清除订单明细中的此次交易
                        this._orderObject.Items.ForEach(x =>
                        {
                            if (x.ItemPayList != null)
                            {
                                x.ItemPayList.RemoveAll(y => y.PayId == pay.Id);
                                OrderUtils.Calculate(x);
                            }
                        });

                        // Only coupon pays ("07") with a coupon id unselect their coupon.
                        if (pay.No == "07" && !String.IsNullOrEmpty(pay.CouponId))
                        {
                            pay.Coupon.Selected = false;
                        }

                        this.PayItemChange?.Invoke(pay, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "删除支付方式事件发生异常");
            }

        }
    }
}
