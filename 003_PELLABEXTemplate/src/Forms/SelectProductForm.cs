/*
 * A product-picker form: it shows the products already chosen in a grid, with category selectors
 * and a paged product picture panel beside it, and a search box driven by a global keyboard hook.
 * RefreshUi must run before the form is used, because it stores the order context (price type,
 * stores, supplier, customer, salesman), resets the cart, binds the supplied collection and
 * updates the summary. OnLoad wires the grid, product and hook handlers and builds the two
 * category controls once. When the scale is enabled, RefreshBySetting subscribes to scale
 * notifications that update the weight panel. A theme-change message re-applies colours through
 * RenderingBackColor.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 商品选择
    /// </summary>
    public partial class SelectProductForm : BaseForm
    {
        /// <summary>
        /// Collection handed in by RefreshUi and bound to the grid; each RefreshUi call replaces
        /// it.
        /// </summary>
        private GridProductCollection _gridProductCollection;
        /// <summary>
        /// Tag of the most recently activated grid row, set in GridControlRowActivated; null when
        /// that Tag is not a GridProduct.
        /// </summary>
        private GridProduct _gridProduct;
        public string _saleman { get; set; }
        /// <summary>
        /// Together with the context fields below, set only in RefreshUi here, so it holds the
        /// values from the last call.
        /// </summary>
        private PriceTypeEnum _priceType;
        /// <summary>
        /// 叫货标记
        /// </summary>
        private bool _askGoodsFlag;
        private string _storeId;

        private string _supplierId; //供应商编号（采购专用）
        private string _purchaseUser;//采购专用
        private long _customerId;//客户信息

        private string _dispatchStoreId;
        private string _dispatchWarehouseId;
        /// <summary>
        /// Passed to DoQuery as the category filter alongside the search text.
        /// </summary>
        private string _selectCategoryId;

        private bool _otherStorageFlag;
        /// <summary>
        /// Stays false until RefreshUi stores its purchaseFlag argument.
        /// </summary>
        private bool _purchaseProductFlag = false;

        private IContainer components;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private TopControl topControl1;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private DoubleBufferPanelX leftContainer;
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
        private LayoutControl layoutControl1;
        private TouchLabelX btnPageUp;
        private TouchLabelX btnPageDown;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private LabelX lblReceivableAmount;
        private LabelX lblTotalQuantity;
        private ItemPanel shortcutItemPanel;
        private MetroTileItem metroTileItem1;
        private MetroTileItem metroTileItem2;
        private MetroTileItem metroTileItem3;
        private DoubleBufferPanelX rightContainer;
        private ProductPictureControl productControl1;
        private ItemPanel itemPanel1;
        private MetroTileItem metroTileItem9;
        private MetroTileItem metroTileItem10;
        private MetroTileItem metroTileItem14;
        private MetroTileItem metroTileItem13;
        private MetroTileItem metroTileItem12;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private LabelX labelX1;
        private LabelX labelX2;
        private DoubleBufferPanelX weightPanel;
        private LabelX lblWeightNum;
        private LabelX lblWeightStatus;
        private NormalTextBox txtSearchCode;

        /// <summary>
        /// The search box is forced to one line so that Enter reaches the hook as a search key.
        /// Removing the page handler before adding it keeps exactly one subscription.
        /// </summary>
        public SelectProductForm()
        {
            InitializeComponent();
            txtSearchCode.Multiline = false;
            productControl1.PageClick -= new PageEventHandler(OnSearchProductPageClick);
            productControl1.PageClick += new PageEventHandler(OnSearchProductPageClick);
            // Runs before OnLoad creates the category controls, which is why RenderingBackColor
            // uses null-conditional calls on them.
            RenderingBackColor();
            
            // Every later theme change re-runs RenderingBackColor through ThemeChangeEventNotify.
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
        }
        /// <summary>
        /// Both category controls are null until the first OnLoad and are created at most once per
        /// form instance.
        /// </summary>
        private CategoryControlX mainCategoryX;
        private CategorySubControX subCategoryX;
        private ProductExt data = new ProductExt();

        /// <summary>
        /// Wires the cart grid, product clicks and the key hook, then builds the category controls.
        /// Because it is guarded by null checks, loading again only resizes the existing controls
        /// and does not add duplicates.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer no runtime wiring is done.
            if (DesignMode)
            {
                return;
            }
            InitializeShoppingCart(gridControl);
            productControl1.ProductClick -= OnProductClick;
            productControl1.ProductClick += OnProductClick;
            // Stays hidden until RefreshBySetting finds the scale enabled.
            weightPanel.Visible = false;
            txtSearchCode.Focus();
            // Unregistering first keeps the key hook (Enter searches) registered only once.
            this.UnRegisterHook();
            // UnRegisterHook also clears txtSearchCode, so the box is empty after every load.
            this.RegisterHook();

            rightContainer.AutoSize = true;
            // The main control docks at the top and the sub control at the bottom. Both raise the
            // same OnCategoryCheckedChanged handler.
            if (mainCategoryX == null)
            {
                mainCategoryX = new CategoryControlX();
                mainCategoryX.CategoryCheckedChanged -= new CategoryEventHandler(OnCategoryCheckedChanged);
                mainCategoryX.CategoryCheckedChanged += new CategoryEventHandler(OnCategoryCheckedChanged);
                mainCategoryX.Dock = DockStyle.Top;
                rightContainer.Controls.Add(mainCategoryX);
            }
            // Called on every load, not only at creation, so the layout follows the container's
            // current size.
            mainCategoryX.ReSize();

            if (subCategoryX == null)
            {
                subCategoryX = new CategorySubControX();
                subCategoryX.CategoryCheckedChanged -= new CategoryEventHandler(OnCategoryCheckedChanged);
                subCategoryX.CategoryCheckedChanged += new CategoryEventHandler(OnCategoryCheckedChanged);
                subCategoryX.Dock = DockStyle.Bottom;
                rightContainer.Controls.Add(subCategoryX);
            }
            subCategoryX.ReSize();
        }


        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// Applies the shared grid styling first, then overrides its header lines and borders. It
        /// re-themes the category and product controls and recolours tiles 1, 2, 3 and 10 from the
        /// current skin.
        /// </summary>
        private void RenderingBackColor()
        {
            RenderingSuperGird(gridControl);

            // Header separator lines and the panel border are removed, so rows are separated only
            // by the custom underline drawn in GridControlPostRenderRow.
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            gridControl.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            mainCategoryX?.ApplyTheme();
            subCategoryX?.ApplyTheme();
            productControl1.ApplyTheme();

            
            // Each of the four tiles gets the same accept colour pair, used both for the
            // background gradient and for the border.
            metroTileItem1.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem1.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            metroTileItem1.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem1.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");


            metroTileItem2.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem2.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            metroTileItem2.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem2.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            metroTileItem3.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem3.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            metroTileItem3.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem3.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");



            metroTileItem10.TileStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem10.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            metroTileItem10.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color");
            metroTileItem10.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ButtonArea, "btn_accept_color2");

            // Forces a repaint so the new grid styles show at once.
            gridControl.Invalidate();
        }
        /// <summary>
        ///  刷新磅称，称重时会用到
        /// </summary>
        public void RefreshBySetting()
        {
            try
            {
                if (Global.Instance.GlobalConfigBoolValue("SteelyardEnable"))
                {
                    if (Global.Instance.GlobalConfigBoolValue("steelyard_unit_use_jin"))
                    {
                        // Only the unit text in the label changes; the reading itself is shown as
                        // WeightUtils reports it.
                        lblWeightNum.Tag = "重量(500g)     {0}";
                    }
                    else
                    {
                        lblWeightNum.Tag = "重量(kg)     {0}";
                    }

                    weightPanel.Visible = true;
                    // Shows a zero reading immediately, before any weight notification arrives.
                    lblWeightNum.Text = string.Format(lblWeightNum.Tag.ToString(), "0.000");

                    //磅称监听通知
                    MsgEvent.RemoveListener("steelyard_status:notify", new EventHandler<MsgEventArgs>(WeightStatusChangeNotify), this);
                    // Each listener is removed before it is added again, so repeated RefreshUi
                    // calls leave one subscription per notification.
                    MsgEvent.Receive("steelyard_status:notify", new EventHandler<MsgEventArgs>(WeightStatusChangeNotify), this, false);

                    //磅称数量通知
                    MsgEvent.RemoveListener("steelyard_weight:notify", new EventHandler<MsgEventArgs>(WeightNumChangeNotify), this);
                    MsgEvent.Receive("steelyard_weight:notify", new EventHandler<MsgEventArgs>(WeightNumChangeNotify), this, false);
                }
                else
                {
                    // With the scale disabled, the panel is hidden and both listeners are dropped,
                    // so no more readings reach the labels.
                    weightPanel.Visible = false;
                    MsgEvent.RemoveListener("steelyard_status:notify", new EventHandler<MsgEventArgs>(WeightStatusChangeNotify), this);
                    MsgEvent.RemoveListener("steelyard_weight:notify", new EventHandler<MsgEventArgs>(WeightNumChangeNotify), this);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "刷新设置发生异常");
                Global.Instance.BugReport(ex, "刷新设置发生异常");
            }
        }
        /// <summary>
        /// Starting at OVERLOAD means a first notification whose status is OVERLOAD returns at the
        /// comparison, leaving the label text unchanged.
        /// </summary>
        private WeightStatusEnum _lastWeightStatus = WeightStatusEnum.OVERLOAD;
        /// <summary>
        /// 称状态通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void WeightStatusChangeNotify(object sender, MsgEventArgs args)
        {
            try
            {
                // The status is read from WeightUtils, not from the event args; the notification
                // only signals a change.
                WeightStatusEnum status = WeightUtils.Instance.Status;
                // Repeated notifications with an unchanged status cause no UI work.
                if (status == _lastWeightStatus)
                {
                    return;
                }
                _lastWeightStatus = status;

                // The status is recorded before this check. If the form has no handle yet, a later
                // notification with the same status still returns at the comparison above.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                // The label update runs through UIControlSafeInvoke, with its own try block so
                // that errors inside the delegate are logged under a separate message.
                this.UIControlSafeInvoke(() =>
                {
                    try
                    {
                        lblWeightStatus.Text = status.Name();
                        // WELLWEIGHED shows green, OVERZERO and BELOWZERO show yellow, and any
                        // other status shows red. The text and the symbol colour always match.
                        switch (status)
                        {
                            case WeightStatusEnum.WELLWEIGHED:
                                // Parses the RGB triple 0,192,0, a medium green.
                                lblWeightStatus.ForeColor = ColorTranslator.FromHtml("0,192,0");
                                lblWeightStatus.SymbolColor = ColorTranslator.FromHtml("0,192,0");
                                break;
                            case WeightStatusEnum.OVERZERO:
                                lblWeightStatus.ForeColor = Color.Yellow;
                                lblWeightStatus.SymbolColor = Color.Yellow;
                                break;

                            case WeightStatusEnum.BELOWZERO:
                                lblWeightStatus.ForeColor = Color.Yellow;
                                lblWeightStatus.SymbolColor = Color.Yellow;
                                break;
                            default:
                                lblWeightStatus.ForeColor = Color.Red;
                                lblWeightStatus.SymbolColor = Color.Red;
                                break;
                        }

                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "称重状态变更2，主界面发生异常");
                        Global.Instance.BugReport(ex, "称重状态变更2，主界面发生异常");
                    }
                }, true, true);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "称重状态变更，主界面发生异常");
                Global.Instance.BugReport(ex, "称重状态变更，主界面发生异常");
            }
        }
        /// <summary>
        /// Starts at 0, so a zero reading is skipped until the weight first changes; the label
        /// already shows 0.000 from RefreshBySetting.
        /// </summary>
        private decimal _lastWeight;

        /// <summary>
        /// 称数量通知，这个方法比较频繁调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void WeightNumChangeNotify(object sender, MsgEventArgs args)
        {
            try
            {
                // Called often, so an unchanged weight returns before any cross-thread UI call.
                decimal weight = WeightUtils.Instance.Weight;
                if (weight == _lastWeight)
                {
                    return;
                }
                _lastWeight = weight;

                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    // Tag was set by RefreshBySetting before these listeners were registered. The
                    // decimal prints with its own scale, for example 1.250 shows as "1.250" after
                    // the spaces.
                    lblWeightNum.Text = string.Format(lblWeightNum.Tag.ToString(), weight);
                }, true, true);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "称重数量变更，主界面发生异常");
                Global.Instance.BugReport(ex, "称重数量变更，主界面发生异常");
            }
        }

        /// <summary>
        /// 商品搜索
        /// </summary>
        private void SearchProduct()
        {
            try
            {
                string searchContent = txtSearchCode.Text;
                if (!string.IsNullOrEmpty(searchContent) && searchContent.Length > 0)
                {
                    int size = GetTotalPageSize();
                    //根据搜索条件查询商品数据
                    DoQuery(1, size, _selectCategoryId, searchContent);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "商品搜索异常");
                Global.Instance.BugReport(ex, "商品搜索异常");
            }
        }
        /// <summary>
        /// One cell less than the grid holds, for example 4 rows by 5 columns gives a page size of
        /// 19.
        /// </summary>
        private int GetTotalPageSize()
        {
            return productControl1.Rows * productControl1.Columns - 1;
        }

        /// <summary>
        /// 注册热键事件
        /// </summary>
        public override void RegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
            {
                msg = "";
            }
            base.RegisterHook(msg);
            KeyboardUtils.Instance.RegisterHook(AppHookKeyDown, msg);
        }
        /// <summary>
        /// 取消注册热键事件
        /// </summary>
        public override void UnRegisterHook(string msg = null)
        {
            txtSearchCode.Text = "";
            KeyboardUtils.Instance.UnRegisterHook(AppHookKeyDown, string.Format("选择商品:{0}", msg));
        }
        /// <summary>
        /// Enter runs a search. For any key present in KeysTransfer.Map, when the search box lacks
        /// focus, the key moves focus to the box.
        /// </summary>
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchProduct();
            }

            Keys key = e.KeyCode;
            if (!txtSearchCode.ContainsFocus && KeysTransfer.Map.ContainsKey(key.ToString()))
            {
                int keyCode = (int)key;
                // Keys.D0 through Keys.Z and NumPad0 through NumPad9, both inclusive because of
                // the +1. For these keys, the mapped value, lower-cased, replaces the whole box
                // text and the caret goes to its end. Other mapped keys only move focus.
                if ((keyCode >= (int)Keys.D0 && keyCode < (int)Keys.Z + 1) || (keyCode >= (int)Keys.NumPad0 && keyCode < (int)Keys.NumPad9 + 1))
                {
                    string value = KeysTransfer.Map[key.ToString()];
                    this.txtSearchCode.Focus();

                    LOGGER.Info("1设置了focus");
                    this.txtSearchCode.Text = value.ToLower();
                    this.txtSearchCode.SelectionStart = this.txtSearchCode.Text.Length;
                }
                else
                {
                    this.txtSearchCode.Focus();
                }
            }

        }
        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="priceType">价格类型</param>
        /// <param name="productCollection">商品集合</param>
        /// <param name="askGoodsFlag">叫货标记</param>
        /// <param name="storeId">库房号</param>
        /// <param name="dispatchStoreId">调度库房</param>
        /// <param name="dispatchWarehouseId">调拨仓库</param>
        /// <param name="otherStorageFlag">显示其他库房中的商品的标记</param>
        public void RefreshUi(PriceTypeEnum priceType, GridProductCollection productCollection, bool askGoodsFlag = false, string storeId = null, string dispatchStoreId = null, string dispatchWarehouseId = null, bool otherStorageFlag = false, bool purchaseFlag = false, string supplierId = null, string purchaseUser = null,long customerId = 0L,string saleMan = "")
        {

            _customerId = customerId;
            _saleman = saleMan;
            _purchaseProductFlag = purchaseFlag;
            _priceType = priceType;
            _supplierId = supplierId;
            _purchaseUser = purchaseUser;
            _storeId = storeId;
            _dispatchStoreId = dispatchStoreId;
            _dispatchWarehouseId = dispatchWarehouseId;

            _askGoodsFlag = askGoodsFlag;
            _otherStorageFlag = otherStorageFlag;
            //如果是叫货，就设置不可调节磅称
            if (!askGoodsFlag)
            {
                // With askGoodsFlag true, scale settings are not refreshed, so the weight panel
                // and listeners keep whatever state an earlier call left.
                RefreshBySetting();
            }
            // A new empty cart is built on each call, so nothing from a previous call carries over
            // into the grid rendering.
            ShoppingCart shoppingCart = new ShoppingCart();
            RefreshShoppingCart(shoppingCart, gridControl, null);
            _gridProductCollection = productCollection;
            BindGrid(gridControl, _gridProductCollection);
            RefreshSummary();
        }

        private Color GetThemeColor(string key)  
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchArea, key);
        }

        /// <summary>
        /// 初始化购物车界面
        /// </summary>
        protected void InitializeShoppingCart(SuperGridControl gridControl, DoubleBufferPanelX container = null)
        {
            try
            {
                //只需在渲染行时做统一处理
                gridControl.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(GridControlPostRenderRow);
                gridControl.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(GridControlPostRenderRow);

                //行被激活时(第一行)
                gridControl.RowActivated -= new EventHandler<GridRowActivatedEventArgs>(GridControlRowActivated);
                gridControl.RowActivated += new EventHandler<GridRowActivatedEventArgs>(GridControlRowActivated);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "初始化购物车界面异常");
            }
        }
        /// <summary>
        /// 第一行活动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            if (e.NewActiveRow != null)
            {
                GridPanel gridPanel = e.GridPanel;
                gridPanel.SetSelected(e.OldActiveRow, false);
                gridPanel.SetSelected(e.NewActiveRow, true);
                gridPanel.SetActiveRow(e.NewActiveRow);
                //获取数据
                GridProduct data = e.NewActiveRow.Tag as GridProduct;
                _gridProduct = data;
            }
        }
        /// <summary>
        /// 表格每一行渲染完成后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControlPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            //获取行
            GridRow gridRow = e.GridRow as GridRow;
            if (gridRow != null)
            {
                //获取第一个和最后一个单元格的绘制范围
                Rectangle firstCellBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle lastCellBounds = gridRow.LastVisibleCell.ContentBounds;

                if ((int)gridRow["underline"].Value == 1)
                {
                    // The pen is created for each underlined row and disposed right after drawing.
                    Pen myPen = new Pen(Color.DarkGray);
                    //绘制单线
                    e.Graphics.DrawLine(myPen, new Point(firstCellBounds.Left, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight)
                        , new Point(lastCellBounds.Right, lastCellBounds.Bottom + gridRow.EffectivePostDetailRowHeight));
                    myPen.Dispose();
                }
            }
        }

    }
}
