/*
 * Builds the cashier screen on top of CashierMenuBase. The constructor reads product-style, width
 * and scale settings from the global config, creates the text or picture product control and the
 * matching weight control, and lays out the overlay and header labels. It then hands every control
 * to the base class through SetControls. The left shopping-cart panel can be resized by dragging
 * its right edge: MouseMove classifies the hover position into m_MousePointPosition, MouseDown
 * records dragStart, and MouseMove records dragCurrent while the left button is held. MouseUp then
 * applies the clamped width, saves it, and re-lays out the categories, AI panel and header labels.
 * RefreshBySetting re-syncs scale visibility and engine state with the config.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Component.Category.Vertical;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierMenuItem : CashierMenuBase
    {
        #region 初始化

        ProductControlBase productControl1;

        private WeightLoading weightLoading;
        protected bool ShowPicture;
        private WeightShowType weightShowType;
        private WeightControlBase weightControl;
        private ProductStyleParam productStyleParam;
        private bool enableProductStyle;
        private ShortcutMenuControl3 shortcutMenuControl3;
        private CategoryControlX mainCategoryX;
        private CategoryControV mainCategoryV;
        private CategorySubControX subCategoryX;
        private CategorySubControV subCategoryV;

        public CashierMenuItem()
        {
            // Added before InitializeComponent, so it comes before the designer's controls in the
            // collection; WinForms draws lower indexes on top, which keeps the loading overlay
            // above them.
            this.weightLoading = new WeightLoading();
            this.Controls.Add(this.weightLoading);
            this.InitializeComponent();
            this.weightLoading.AutoSize = true;
            // Alpha 120 of 255 makes the overlay a translucent white.
            this.weightLoading.BackColor = Color.FromArgb(120, 255, 255, 255);
            this.weightLoading.Name = "weightLoading1";
            this.weightLoading.Padding = new Padding(1);
            this.weightLoading.Size = new Size(408, 201);
            // Centers the overlay on the primary screen and lifts it 30 px; on 1920x1080 with the
            // 408x201 size this gives x = 960 - 204 = 756 and y = 540 - 100 - 30 = 410.
            this.weightLoading.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.weightLoading.Size.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - this.weightLoading.Size.Height / 2 - 30);
            this.weightLoading.TabIndex = 57;
            
            // Subscribes ThemeChangeEventNotify to theme-change messages so the screen can restyle
            // when the theme switches.
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(this.ThemeChangeEventNotify), null, false);

            //刷零找补界面
            this.changeAmountControl1 = new ChangeAmountControl();
            this.changeAmountControl1.Anchor = AnchorStyles.Top;
            this.changeAmountControl1.BackColor = Color.Transparent;
            this.changeAmountControl1.ForeColor = Color.Transparent;
            this.changeAmountControl1.Location = new Point(77, 401);
            this.changeAmountControl1.Margin = new Padding(0);
            this.changeAmountControl1.Name = "changeAmountControl1";
            this.changeAmountControl1.Size = new Size(264, 280);
            this.changeAmountControl1.TabIndex = 3;
            this.changeAmountControl1.Visible = false;
            this.leftContainer.Controls.Add(this.changeAmountControl1);

            //自由找补Parent格式
            this.changeAmountControl1.Parent = this.gridControl;
            this.checkoutControl1.Parent = this.gridControl;
            this.checkControl2.Parent = this.gridControl;

            this.leftContainer.MouseMove += this.LeftContainer_MouseMove;
            this.leftContainer.MouseDown += this.LeftContainer_MouseDown;
            this.leftContainer.MouseUp += this.LeftContainer_MouseUp;
            this.leftContainer.MouseLeave += this.LeftContainer_MouseLeave;
            // maxWidth is one third of the primary screen width, e.g. 640 on a 1920-wide screen;
            // it caps drags in LeftContainer_MouseUp.
            maxWidth = Screen.PrimaryScreen.Bounds.Width / 3;
            // A width saved by LeftContainer_MouseUp takes priority; an unparsable saved value
            // falls back to minWidth through TryConvertUtil.ToInt.
            var width = Global.Instance.GlobalConfigStringValue("cashierShoppingWidth");
            if (!string.IsNullOrWhiteSpace(width))
            {
                this.leftContainer.Width = TryConvertUtil.ToInt(width, this.minWidth);
            }
            else if (maxWidth > 433)
            {
                // With no saved width, 433 is used only when a third of the screen exceeds it; on
                // a 1024-wide screen maxWidth is 341, so the designer width is kept.
                this.leftContainer.Width = 433;
            }
            // Final floor: whatever the source, the panel is not narrower than minWidth (330)
            // after construction.
            if (this.leftContainer.Width < this.minWidth)
            {
                this.leftContainer.Width = this.minWidth;
            }
            // Must follow the width decision, because SettingTopControlLocation derives every
            // header label position from leftContainer.Width.
            this.SettingTopControlLocation();
            // Removing before adding keeps the handler attached exactly once even if this code
            // runs again on the same instance.
            this.cashier_top_content_back.Resize -= this.CashierTopContentBack_Resize;
            this.cashier_top_content_back.Resize += this.CashierTopContentBack_Resize;
            this.SettingHYLocation();
            // The checkout overlay is centered horizontally on the grid and placed 5 px below the
            // group header; checkControl2 and changeAmountControl1 both go 5 px under it, so they
            // share the same top.
            this.checkoutControl1.Location = new Point(this.gridControl.Location.X + this.gridControl.Width / 2 - this.checkoutControl1.Width / 2, this.gridControl.PrimaryGrid.GroupHeaderHeight + 5);
            this.checkControl2.Location = new Point(this.checkoutControl1.Location.X, this.checkoutControl1.Location.Y + this.checkoutControl1.Height + 5);
            this.changeAmountControl1.Location = new Point(this.gridControl.Location.X + this.gridControl.Width / 2 - this.changeAmountControl1.Width / 2, this.checkoutControl1.Location.Y + this.checkoutControl1.Height + 5);
            // Must run before the branches below, because it sets ShowPicture and weightShowType,
            // which choose the product control and the weight control type.
            this.ProductSettingStyle();

            // ShowPicture false selects the text list, true the picture grid; productControl1
            // holds either one and is later passed to SetControls.
            if (!this.ShowPicture)
            {
                //文本商品
                this.productControl1 = new PELLABEX.Component.ProductControl();
                this.productControl1.Dock = DockStyle.Fill;
                this.panelProduct.Controls.Add(this.productControl1);
                productControl1.BringToFront();
            }
            else
            {
                //图片商品
                this.productControl1 = new PELLABEX.Component.ProductPictureControl();
                this.productControl1.Dock = DockStyle.Fill;
                this.panelProduct.Controls.Add(this.productControl1);
                this.productControl1.BringToFront();
                var productPictureControl = this.productControl1 as PELLABEX.Component.ProductPictureControl;
                if (productPictureControl != null)
                {
                    // 图片商品处刷新AI动态形象
                    productPictureControl.RefreshAi = () =>
                    {
                        CashierMenuItem_RefreshAIRegion(false);
                    };
                }
            }

            //图片商品刷新库存数量
            StockUtils.RefreshStockQuantity = (refresh) =>
            {
                // In picture mode each ProductItemControl inside an ItemPanel is only invalidated
                // so it repaints with the new quantity; in text mode the whole list is reloaded
                // instead.
                if (productControl1 is ProductPictureControl)
                {
                    foreach (var controlItem in productControl1.Controls)
                    {
                        var itemPanel = controlItem as ItemPanel;
                        if (itemPanel != null)
                        {
                            foreach (var panelItem in itemPanel.Controls)
                            {
                                var item = panelItem as ProductItemControl;
                                if (item != null)
                                {
                                    // The try sits around each item, so one control failing to
                                    // repaint is logged and the remaining items are still
                                    // refreshed.
                                    try
                                    {
                                        item.Invalidate();
                                    }
                                    catch (Exception ex)
                                    {
                                        LOGGER.Error(ex, "商品组件刷新库存异常");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    RefereshProductList(true);
                }
            };

            // Same remove-then-add pattern as the resize handler, so a product click or an AI
            // refresh never runs its handler twice.
            this.DoProductClick -= DoProductClickAction;
            this.DoProductClick += DoProductClickAction;
            this.RefreshAIRegion -= this.CashierMenuItem_RefreshAIRegion;
            this.RefreshAIRegion += this.CashierMenuItem_RefreshAIRegion;

            //称重
            if (this.weightShowType == WeightShowType.MainRegion)
            {
                this.weightControl = new WeightControl();
                this.weightControl.Dock = DockStyle.Top;
                this.panelMain.Controls.Add(this.weightControl);
            }
            else
            {
                this.weightControl = new WeightControl2();
                this.weightControl.Dock = DockStyle.Top;
                this.leftContainer.Controls.Add(this.weightControl);
            }
            // 启用电子秤时显示称重并启动秤
            this.weightControl.Visible = Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
            // weightPanel is hidden because the weight control created above is what shows the
            // reading.
            this.weightPanel.Visible = false;
            this.weightControl.StartEngine();

            txtSearchCode.Multiline = false;
            this.txtSearchCode.ButtonCustom.Visible = false;
            // Next(0, 9) returns 0 to 8 from a Guid-hash seed, so DrawContainDot is true for the
            // five even values and false for the four odd ones, decided once per instance.
            lblReceivableAmount.DrawContainDot = new Random(Guid.NewGuid().GetHashCode()).Next(0, 9) % 2 == 0;

            ApplyTheme();
            txtSearchCode.IsCarshier = true;
            // Arguments are positional, so their order must match the base SetControls parameters;
            // slots this layout has no control for get null or a fresh, unattached LabelX.
            this.SetControls(txtSearchCode, lblAmount, new LabelX(), lblCashier, lblSalesMan, new LabelX(), lblName, lblPoints, lblTotalQuantity, lblReceivableAmount, checkoutControl1, checkControl2, changeAmountControl1, gridControl, lblNumberCount, shortcutControl, shoppingCart, lblCardNo, null, panelOtherMenuControl, null, productControl1, otherMenuControl, weightControl, keyboard, shortcutMenuControl3, null, null, null, null, weightLoading, null, lblSmallChangeAmount, btnRecharge, lblHYNO);

            // Shows the allowed drag range in the tooltip title, e.g. 330-640 on a 1920-wide
            // screen.
            toolTip1.ToolTipTitle = string.Format("购物车宽度调整范围{0}-{1}", this.minWidth, this.maxWidth);
        }

        /// <summary>
        /// Each time the cashier is shown: 启用电子秤时显示称重并启动未启动的秤, else hides it and
        /// stops a running scale, so 设置 → 外设 → 电子秤's save takes effect at once and a running
        /// scale keeps its port.
        /// </summary>
        public override void RefreshBySetting()
        {
            // Comparing with WeightUtils.Instance.IsRunning means the engine is started or closed
            // only when its state differs from the setting; repeated calls with no change leave it
            // alone.
            bool enable = Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
            this.weightControl.Visible = enable;
            if (enable && !WeightUtils.Instance.IsRunning)
            {
                this.weightControl.StartEngine();
            }
            else if (!enable && WeightUtils.Instance.IsRunning)
            {
                this.weightControl.CloseEngine();
            }
        }

        private void CashierTopContentBack_Resize(object sender, EventArgs e)
        {
            // Keeps the card-number and member labels splitting the header width after each
            // resize.
            this.SettingHYLocation();
        }

        private void SettingHYLocation()
        {
            // Both labels start after a 60 px left area and share the rest minus an 8 px gap. For
            // a 400 px header tatalWidth is 332, so each gets 166, with lblCardNo at x 60 and
            // lblHYNO at x 226. An odd total such as 333 gives the extra pixel to lblHYNO.
            var labelLeft = 60;
            var gap = 8;
            var tatalWidth = this.cashier_top_content_back.Width - labelLeft - gap;
            // A header of 68 px or less would give zero or negative widths, so the labels are left
            // as they are.
            if (tatalWidth <= 0)
            {
                return;
            }
            var width = tatalWidth / 2;
            this.lblCardNo.Width = width;
            this.lblCardNo.Location = new Point(labelLeft, this.lblCardNo.Location.Y);
            this.lblHYNO.Width = tatalWidth - width;
            this.lblHYNO.Location = new Point(labelLeft + width, this.lblHYNO.Location.Y);
        }

        /// <summary>
        /// 设置顶部控件位置（随着左侧菜单栏宽度的改变而改变）
        /// </summary>
        private void SettingTopControlLocation()
        {
            // The label row is split into thirds of the cart width, rounded up: at 433 px each
            // third is ceil(144.33) = 145. The amount title starts at x 145 with its value right
            // after it, then a 15 px gap before the small-change pair; each value label gets the
            // third minus its title width.
            var menuWidth = this.leftContainer.Width;
            // All pairs share the vertical position of lblPointsTitle, so moving that title in the
            // designer moves the whole row.
            var groupHeight = lblPointsTitle.Location.Y;
            //ceiling 向上取整
            var groupWidth = (int)Math.Ceiling(menuWidth / (decimal)3);
            this.lblPoints.Width = groupWidth - this.lblPointsTitle.Width;
            this.lblSmallChangeAmount.Width = groupWidth - this.lblSmallChangeTitle.Width;
            this.lblAmount.Width = groupWidth - this.lblAmountTitle.Width;
            int initialWidth = groupWidth;
            //金额
            this.lblAmountTitle.Location = new Point(initialWidth, groupHeight);
            initialWidth += this.lblAmountTitle.Width;
            this.lblAmount.Location = new Point(initialWidth, groupHeight);

            //零钱
            initialWidth += this.lblAmount.Width + 15;
            this.lblSmallChangeTitle.Location = new Point(initialWidth, groupHeight);
            initialWidth += this.lblSmallChangeTitle.Width;
            this.lblSmallChangeAmount.Location = new Point(initialWidth, groupHeight);

            // The salesman pair is aligned under the small-change pair, and its value gets half
            // the cart width minus its title width, e.g. 216 minus the title at 433 px.
            this.lblSalesMan.Width = menuWidth / 2 - this.lblSalesManTitle.Width;
            this.lblSalesManTitle.Location = new Point(this.lblSmallChangeTitle.Location.X, this.lblSalesManTitle.Location.Y);
            this.lblSalesMan.Location = new Point(this.lblSmallChangeAmount.Location.X, this.lblSalesMan.Location.Y);
        }

        /// <summary>
        /// 商品界面样式设置
        /// </summary>
        private void ProductSettingStyle()
        {
            // If the feature is off, the JSON is blank or it deserializes to null, ShowPicture
            // stays false and weightShowType keeps its default value, which the constructor
            // compares with MainRegion.
            this.enableProductStyle = Global.Instance.GlobalConfigBoolValue("ProductStyleEnable");
            if (this.enableProductStyle)
            {
                string paramJson = Global.Instance.GlobalConfigStringValue("ProductStyleParameter");
                if (!string.IsNullOrWhiteSpace(paramJson))
                {
                    this.productStyleParam = JsonUtils.Deserialize<ProductStyleParam>(paramJson);
                    if (this.productStyleParam != null)
                    {
                        //是否图文模式
                        this.ShowPicture = (this.productStyleParam.ShowPicture == 1);
                        this.weightShowType = this.productStyleParam.WeightStyleType;
                    }
                }
            }
        }

        private void LeftContainer_MouseLeave(object sender, EventArgs e)
        {
            // Restores the arrow when the pointer leaves, since MouseMove only updates the cursor
            // while the pointer is over the panel.
            this.leftContainer.Cursor = Cursors.Default;
        }

        private void LeftContainer_MouseUp(object sender, MouseEventArgs e)
        {
            // The width is applied only on release, from the net drag distance dragCurrent.X - dragStart.X, then
            // clamped to minWidth..maxWidth.
            if (m_MousePointPosition == EnumMousePointPosition.MouseSizeRight)
            {
                toolTip1.Hide(this.middleContainer);
                // Example: width 400, pressed at x 398 and released at x 450 gives 452, kept as is
                // with maxWidth 640; a release at x 300 gives 302, which is raised to 330.
                int width = this.leftContainer.Width + this.dragCurrent.X - this.dragStart.X;
                if (width < minWidth)
                {
                    this.leftContainer.Width = minWidth;
                }
                else if (width > maxWidth)
                {
                    this.leftContainer.Width = maxWidth;
                }
                else
                {
                    this.leftContainer.Width = width;
                }
                // Saves the clamped width under cashierShoppingWidth, the key the constructor
                // reads back on the next start.
                ConfigUtils.SaveConfig("cashierShoppingWidthGroup", "cashierShoppingWidth", this.leftContainer.Width.ToString());

                // Only category controls that exist are resized to the new width.
                if (mainCategoryX != null)
                {
                    mainCategoryX.ReSize();
                }
                if (mainCategoryV != null)
                {
                    mainCategoryV.ReSize();
                }
                //商品
                if (this.pnlAIContainer != null && this.panelProduct != null)
                {
                    // Keeps the AI container 15 px right and 10 px down from the product panel's
                    // corner, which moves when the cart width changes.
                    this.pnlAIContainer.Location = new Point(this.panelProduct.Location.X + 15, this.panelProduct.Location.Y + 10);
                }
                //过渡屏
                if (this.checkoutControl1 != null)
                {
                    // MoveRegion becomes the grid's bottom-right corner, e.g. a grid at (0, 0)
                    // sized 430x600 gives (430, 600).
                    this.changeAmountControl1.MoveRegion = new Point(this.gridControl.Location.X + this.gridControl.Width, this.gridControl.Location.Y + this.gridControl.Height);
                }
                //顶部控制区域
                this.SettingTopControlLocation();
            }
        }

        /// <summary>
        /// Set once in the constructor from the screen width, and shown as the upper bound in the
        /// tooltip title.
        /// </summary>
        private int maxWidth;

        //小于这个宽度就不再缩小了
        private int minWidth = 330;

        private void LeftContainer_MouseDown(object sender, MouseEventArgs e)
        {
            // m_MousePointPosition holds whatever the last hover in MouseMove classified, so a
            // press only starts a resize when it lands on the 5 px right edge.
            if (m_MousePointPosition == EnumMousePointPosition.MouseSizeRight)
            {
                this.dragStart.X = e.X;
                this.dragStart.Y = e.Y;
                //防止单击的时候也会触发拖动操作
                this.dragCurrent.X = e.X;
                this.dragCurrent.Y = e.Y;

                // Because dragStart.X was just set to e.X, the shown value equals the current
                // width at the moment of the press.
                toolTip1.Show(string.Format("当前宽度{0}", this.leftContainer.Width + e.X - dragStart.X), this.middleContainer);
            }
        }

        private void LeftContainer_MouseMove(object sender, MouseEventArgs e)
        {
            var leftContainer = sender as DoubleBufferPanelX;
            // While the left button is held, m_MousePointPosition is not re-evaluated, so the drag
            // keeps its resize mode even after the pointer leaves the edge band.
            if (e.Button == MouseButtons.Left)
            {
                if (m_MousePointPosition == EnumMousePointPosition.MouseSizeRight)
                {
                    // The width does not change during the drag; only the tooltip preview and
                    // dragCurrent follow the pointer, and MouseUp applies the result.
                    toolTip1.SetToolTip(this.middleContainer, string.Format("当前宽度{0}", leftContainer.Width + e.X - dragStart.X));
                    // 鼠标移动的时候不断获得点dragCurrent
                    this.dragCurrent.X = e.X;
                    this.dragCurrent.Y = e.Y;
                }
            }
            else
            {
                //鼠标点不动的时候开始判断点的位置
                m_MousePointPosition = this.MousePointPosition(leftContainer.Size, e);
                // Any position other than the right edge, including the corners, keeps the default
                // cursor, and MouseDown and MouseUp act only on MouseSizeRight.
                leftContainer.Cursor = Cursors.Default;
                if (m_MousePointPosition == EnumMousePointPosition.MouseSizeRight)
                    leftContainer.Cursor = Cursors.VSplit;

                // Hovering also enforces the minWidth floor in case the panel was made narrower
                // elsewhere.
                if (leftContainer.Width < minWidth)
                {
                    leftContainer.Width = minWidth;
                }
            }
        }

        //判断鼠标位置，在右边（鼠标跟随右边线性拉伸放大缩小）
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            // e.X 和 e.Y 鼠标相对于窗体左上角的坐标
            if ((e.X >= -5 | e.X <= size.Width) | (e.Y >= -5 | e.Y <= size.Height))
            {
                // Positions are tested against a 5 px band on each side. For a 400x700 panel, x
                // 396 with y 300 is past 395 and between 5 and 695, giving MouseSizeRight; x 396
                // with y 2 gives MouseSizeTopRight instead, so corners do not start a resize.
                if (e.X < 5)
                {
                    if (e.Y < 5)
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    else if (e.Y > -5 + size.Height)
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    else
                        return EnumMousePointPosition.MouseSizeLeft;
                }
                else if (e.X > -5 + size.Width)
                {
                    if (e.Y < 5)
                        return EnumMousePointPosition.MouseSizeTopRight;
                    else if (e.Y > -5 + size.Height)
                        return EnumMousePointPosition.MouseSizeBottomRight;
                    else
                        return EnumMousePointPosition.MouseSizeRight;
                }
                else
                {
                    if (e.Y < 5)
                        return EnumMousePointPosition.MouseSizeTop;
                    else if (e.Y > -5 + size.Height)
                        return EnumMousePointPosition.MouseSizeBottom;
                    else
                        return EnumMousePointPosition.MouseDrag;
                }
            }
            else
                return EnumMousePointPosition.MouseSizeNone;
        }

        //记录鼠标位置坐标点
        private Point dragStart, dragCurrent;

        //鼠标的5像素内可以拖拽
        private const int band = 5;

        //当前鼠标所在的位置
        private EnumMousePointPosition m_MousePointPosition;

        #endregion


        private List<ProductExt> _lastAiProducts = null;//保存 上一次 AI 推荐商品列表
        private List<ProductItemControl> _aiProductItemControls = new List<ProductItemControl>();//AI推荐商品组件列表

        /// <summary>
        /// 正常显示AI商品的条件满足情况。
        /// 如果AI功能开启的时候 数据不符合显示要求，则后面检测是否符合AI业务场景，若符合，需要执行重新检测操作
        /// </summary>
        private bool _isAICorrectModel = false;

        /// <summary>
        /// 配置的AI项数
        /// 如果不足项数量，商品列表全部显示，否则，只显示AI项数量
        /// </summary>
        private int aiCount;

        private int oldPanelProductHeight;//panelProduct一开始的高度
        private List<ProductExt> _aiCorrectProducts = new List<ProductExt>();//满足AI商品规格的列表（包含已经推荐了的和没有推荐的）
        /// <summary>
        /// The cart instance is created with the form and passed to the base class through
        /// SetControls.
        /// </summary>
        private ShoppingCart shoppingCart = new ShoppingCart();
        //当前类别的完整记述
        private string currenCategoryPath = string.Empty;

        #region 样式处理

        //是否保存 冰点立减的分类 标识
        private static bool isStablMark = false;
        private static bool isUnstableMark = false;

        #endregion

        #region 界面控件

        private IContainer components;
        /// <summary>
        /// The resizable cart panel; its width drives the header layout, the category resize and
        /// the saved cashierShoppingWidth setting.
        /// </summary>
        private DoubleBufferPanelX leftContainer;
        private DoubleBufferPanelX middleContainer;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DoubleBufferPanelX topPanel;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem40;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem41;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem42;
        private DoubleBufferPanelX rightContainer;
        /// <summary>
        /// Parent of the checkout, check and change overlays set in the constructor, so their
        /// positions are in grid coordinates.
        /// </summary>
        private SuperGridControl gridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn quantity;
        private GridColumn price;
        private GridColumn amount;
        private GridColumn gridColumn2;
        private GridColumn refund;
        private GridColumn unit;
        private GridColumn gridColumn1;
        private GridColumn flavor;
        private GridColumn group;
        private GridColumn parent;
        private GridColumn underline;
        private GridColumn give;
        private ShortcutMenuControl shortcutControl;
        private LabelX lblTotalQuantity;
        private CheckoutControl checkoutControl1;
        private OtherMenuControl otherMenuControl;
        private DoubleBufferPanelX panelOtherMenuControl;
        private DoubleBufferPanelX pnlAIContainer;
        private DoubleBufferPanelX panelLeftTop;
        private LabelX lblSearchKeyboard;
        private TextBoxEx2 txtSearchCode;
        private CheckoutControl checkControl2;
        private ChangeAmountControl changeAmountControl1;
        private DoubleBufferPanelX weightPanel;
        private FullKeyboardControl2 keyboard;
        /// <summary>
        /// Host for the text or picture product control, which is docked to fill it.
        /// </summary>
        private DoubleBufferPanelX panelProduct;
        private DoubleBufferPanelX memberBuyInfoPanel;
        private TouchButtonX tbxBuyBrand;
        private TouchButtonX tbxBuyRecent;
        private TouchButtonX tbxBuyProduct;
        private TouchButtonX tbxConsume;
        private LabelX lblNumberCount;
        private DoubleBufferPanelX pnlAiProductContainer;
        private ItemPanel pnlAiItems;
        private DoubleBufferPanelX panelBoard;
        private DoubleBufferPanelX panelMain;
        private ToolTip toolTip1;
        private DoubleBufferPanelX panelRightMainCategory;
        private AmountLabel lblReceivableAmount;
        private DoubleBufferPanelX panelTotal;
        private LabelX lblQuantityTitle;
        private LabelX lblTotalTitle;
        private DoubleBufferPanelX panelSearch;
        private DoubleBufferPanelX panel_left_pageBtn;
        private DoubleBufferPanelX panel_left_promotion;
        private LabelX lblPromotion;
        private TouchButtonX btnPageDown;
        private TouchButtonX btnPageUp;
        private LabelX lblCashier;
        private LabelX lblSalesMan;
        private LabelX lblName;
        private LabelX lblPoints;
        private LabelX lblAmount;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem2;
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem3;
        private LabelX lblSalesManTitle;
        private LabelX lblAmountTitle;
        private LabelX lblPointsTitle;
        private LabelX lblCashierTitle;
        private LabelX lblCardNo;
        private LabelX lblSmallChangeTitle;
        private LabelX lblSmallChangeAmount;
        private LabelX lblHead;
        private DoubleBufferPanelX cashier_top_content_back;
        private DoubleBufferPanelX cashier_top_title_back;
        private DevComponents.DotNetBar.Controls.Line line1;
        private TouchButtonX btnRecharge;
        private LabelX lblHYNO;

        #endregion
    }
}
