/*
 * Lets the user pick options ("makes") for one order item held in _orderItem, which RefreshUi must
 * set before any handler runs. Choosing a category reloads the option grid on a background task
 * and binds the result back on the UI thread. Clicking an option, tapping a chosen tile, clearing
 * or entering a typed option each edits _orderItem.Flavors, rebuilds the chosen-tile panel through
 * RefreshItemMake and reports the item through the base form's OnAcceptButtonClick with an empty
 * action string. Accept and Enter close the form and report it again with "accept"; Cancel and Esc
 * only close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Forms
{
    public partial class SelectMakeForm : BaseForm
    {
        /// <summary>
        /// 间距
        /// </summary>
        public int ItemSpace { get; set; } = 2;
        /// <summary>
        /// 菜品高度
        /// </summary>
        public int ItemHeight { get; set; } = 60;
        /// <summary>
        /// Assigned only in RefreshUi; the click, clear, accept and keyboard handlers dereference
        /// it without a null check, so RefreshUi has to run before the user can interact.
        /// </summary>
        private OrderItem _orderItem;
        public SelectMakeForm()
        {
            InitializeComponent();
            // Has to follow InitializeComponent, because it writes colors onto the controls
            // created there.
            RenderingBackColor();
            Name = nameof(SelectMakeForm);
            newTopControl1.Title = "做法";
            newTopControl1.CloseClick += OnCloseClick;
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Each color is looked up for the current theme in the NewMoreSpecForm group of the
            // skin config, replacing the colors set in the designer.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "top_back_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            // The main panel drops its designer border in favour of rounded corners with a
            // diameter of 4.
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;
            makeControl1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            itemPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            //控制按钮背景
            doubleBufferPanelX2.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "module_back_color");
            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_cancel_border_color");
            btnCancel.Style.Border = eBorderType.SingleLine;
            btnAccept.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_accept_color");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "btn_accept_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "font_white_color");
        }

        /// <summary>
        /// 关闭视图
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void CloseForm()
        {
            // The owner, if there is one, is closed before this form.
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer there is no data or cache to use, so wiring and loading are skipped.
            if (DesignMode)
            {
                return;
            }
            // Removing before adding keeps a single subscription if OnLoad runs more than once, so
            // each category change loads options only once.
            makeCategoryControl1.MakeCategoryCheckedChanged -= OnMakeCategoryChecked;
            makeCategoryControl1.MakeCategoryCheckedChanged += OnMakeCategoryChecked;

            // The same remove-then-add pattern keeps one click handler on the option grid.
            makeControl1.MakeClick -= OnMakeClick;
            makeControl1.MakeClick += OnMakeClick;
            // The options are bound once the form is shown (it has a handle then); null shows
            // options from all categories.
            LoadMake(null);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc closes like the Cancel button.
            if (keyData == Keys.Escape)
            {
                CloseForm();
            }
            else if (keyData == Keys.Return)
            {
                // Enter behaves like the Accept button, which closes the form and reports the item
                // with the "accept" action.
                OnAcceptTouchClick(this, null);
            }
            // The base handler still sees every key, including Esc and Enter.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnMakeClick(object sender, MakeEventArgs e)
        {
            var make = e.Data;
            // The existing flavor for this option is found before the single-choice removal below;
            // that removal skips this option's id, so the reference stays valid.
            var flavor = _orderItem.Flavors.FirstOrDefault(x => x.MakeId == make.Id);
            if (make.IsRadio == 1)
            {
                // For a single-choice option (IsRadio 1), every other flavor in the same category
                // group is removed. Example: option A of category C is chosen and B of C is
                // clicked; A is removed and B is added with group C.
                var removeItems = _orderItem.Flavors.FindAll(x => x.Group == make.CategoryId && x.MakeId != make.Id);
                foreach (var item in removeItems)
                {
                    _orderItem.Flavors.Remove(item);
                }
            }
            if (flavor == null)
            {
                flavor = new FlavorItem
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = _orderItem.TenantId,
                    OrderId = _orderItem.OrderId,
                    TradeNo = _orderItem.TradeNo,
                    MakeId = make.Id,
                    Quantity = 1,
                    SalePrice = make.AddPrice,
                    Price = make.AddPrice,
                    Name = make.Description,
                    Hand = 0,
                    QtyFlag = make.QtyFlag,
                    ItemId = _orderItem.Id,
                    IsRadio = make.IsRadio,
                    BaseQuantity = 1.0M,
                    CreateDate = DateTimeUtils.GetNowFormat(),
                    CreateUser = Global.Instance.Worker.No
                };
                // Free options get their own Id as group, so the single-choice removal above does
                // not match them by category; single-choice options share the category id as
                // group.
                flavor.Group = make.IsRadio == 0 ? flavor.Id : make.CategoryId;
                _orderItem.Flavors.Add(flavor);
            }
            else
            {
                // Clicking an option that is already chosen changes it only when Type is 1;
                // otherwise the click leaves it as it is.
                if (make.Type == 1)//合并
                {
                    flavor.BaseQuantity += 1;
                    // The per-unit count rises by one and the total follows the order item's
                    // quantity. Example: BaseQuantity 1, item quantity 3; after the click
                    // BaseQuantity is 2 and Quantity is 6.
                    flavor.Quantity = flavor.BaseQuantity * _orderItem.Quantity;
                    flavor.ModifyDate = DateTimeUtils.GetNowFormat();
                    flavor.ModifyUser = Global.Instance.Worker.No;
                }
            }
            RefreshItemMake();
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "", _orderItem));
        }

        /// <summary>
        /// 刷新已选的做法
        /// </summary>
        private void RefreshItemMake()
        {
            try
            {
                // The panel is rebuilt from scratch on every call, so the tiles always mirror the
                // current Flavors list.
                itemPanel.Items.Clear();
                var itemContainer = new ItemContainer();
                itemContainer.Name = "makeContainer";
                // One horizontal, wrapping container holds all the tiles.
                itemContainer.MultiLine = true;
                itemContainer.ItemSpacing = ItemSpace;
                itemContainer.LayoutOrientation = eOrientation.Horizontal;
                if (_orderItem.Flavors != null)
                {
                    foreach (var f in _orderItem.Flavors)
                    {
                        var setFlavor = new MetroTileItem();
                        setFlavor.TileStyle.PaddingLeft = setFlavor.TileStyle.PaddingRight = -2;
                        setFlavor.EnableMarkup = true;
                        setFlavor.OptionGroup = "make";
                        setFlavor.TileStyle.BorderWidth = 1;
                        setFlavor.TileStyle.CornerDiameter = 4;
                        setFlavor.TileStyle.CornerType = eCornerType.Rounded;
                        setFlavor.TileStyle.BackColor = setFlavor.TileStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "top_back_color");
                        setFlavor.TileStyle.BorderColor = setFlavor.TileStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NewMoreSpecForm, "top_back_color");
                        // The white set further down overrides this text color.
                        setFlavor.TileStyle.TextColor = GetThemeColor("right_category_fore_color");
                        setFlavor.TitleTextAlignment = ContentAlignment.MiddleCenter;
                        setFlavor.Checked = false;
                        // ItemWidth is the form width divided by 6, minus 10. Example: width 618
                        // gives 618 / 6 = 103, minus 10, so 93.
                        setFlavor.TileSize = new Size(ItemWidth, ItemHeight);
                        setFlavor.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                        setFlavor.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                        setFlavor.TitleTextAlignment = ContentAlignment.BottomCenter;
                        // The Price-based title assigned further down replaces this one.
                        setFlavor.TitleText = f.SalePrice > 0 ? OrderUtils.ToRound(f.SalePrice, 2).ToString() : "";
                        setFlavor.TileStyle.TextColor = Color.White;
                        setFlavor.TitleTextColor = Color.White;
                        var makeName = f.Name;
                        // A count appears only above 1. Example: "Name" with quantity 6 becomes
                        // "Name×6".
                        if (f.Quantity > 1.0M)
                        {
                            makeName = String.Format("{0}×{1}", f.Name, f.Quantity);
                        }
                        setFlavor.Text = makeName;
                        // The price is rounded to two places and shown only when it is above zero.
                        setFlavor.TitleText = f.Price > 0 ? OrderUtils.ToRound(f.Price, 2).ToString() : string.Empty;
                        // The flavor is kept on the tile so a tap can remove that exact object
                        // from the list.
                        setFlavor.Tag = f;
                        setFlavor.MouseDown -= OnSelectedMouseDown;
                        setFlavor.MouseDown += OnSelectedMouseDown;
                        itemContainer.SubItems.Add(setFlavor);
                    }
                }
                // The panel was cleared above, so this container becomes its only item.
                itemPanel.Items.Insert(0, itemContainer);
                itemPanel.Invalidate();
            }
            catch (Exception ex)
            {
                // A failure is logged and not rethrown, so the panel can stay cleared or partly
                // built.
                LOGGER.Error(ex, "刷新已选做法异常");
            }
        }

        /// <summary>
        /// 获取主题颜色
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private System.Drawing.Color GetThemeColor(string key)
        {
            // Reads from the Common group through ThemeUtils, unlike the form's other colors,
            // which come from SkinConfig's NewMoreSpecForm group.
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, key);
        }

        /// <summary>
        /// 选择已选做法删除
        /// </summary>
        private void OnSelectedMouseDown(object sender, MouseEventArgs e)
        {
            // A press with any mouse button removes the tile's flavor.
            if (sender is MetroTileItem)
            {
                var flavor = (sender as MetroTileItem).Tag as FlavorItem;
                // Removal matches the object stored in the tile's Tag, then the tiles are rebuilt
                // and the item is reported.
                _orderItem.Flavors.Remove(flavor);
                RefreshItemMake();
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "", _orderItem));
            }
        }

        /// <summary>
        /// 选择做法分类
        /// </summary>
        private void OnMakeCategoryChecked(object sender, MakeCategoryEventArgs e)
        {
            var category = e.Data;
            // Reloads the grid with only the options of the checked category.
            LoadMake(category.Id);
        }

        /// <summary>
        /// 加载做法信息
        /// </summary>
        /// <param name="categoryId"></param>
        private void LoadMake(string categoryId)
        {
            try
            {
                // The try block only covers starting the task; errors inside the task reach the
                // continuation as a faulted task.
                Task.Factory.StartNew(() =>
                {
                    var makes = DataCacheManager.GetCacheList<MakeInfo>(DataCacheEnum.Make);
                    List<MakeInfo> result = null;
                    // If the cache returns null, result stays null and null is what gets bound.
                    if (makes != null)
                    {
                        makeControl1.PageNumber = 1;
                        // A null or empty id keeps every cached option; otherwise only options
                        // whose CategoryId equals it are kept.
                        if (string.IsNullOrEmpty(categoryId))
                        {
                            result = ObjectUtils.Copy(makes);
                        }
                        else
                        {
                            result = ObjectUtils.Copy(makes.Where(p => p.CategoryId == categoryId).ToList());
                        }
                    }
                    return result;
                }).ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        // GetBaseException unwraps the AggregateException so the log holds the
                        // inner error.
                        LOGGER.Error(task.Exception.GetBaseException(), "加载对应分类做法到做法控件异常");
                    }
                    else
                    {
                        // The form may be closed, or have no handle yet, when the load finishes;
                        // binding is then skipped.
                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        // The continuation may run off the UI thread, so binding is marshalled
                        // onto it.
                        this.UIControlSafeInvoke(() =>
                        {
                            makeControl1.BindDataSource(task.Result);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载做法信息异常");
            }
        }

        /// <summary>
        /// 重画界面
        /// </summary>
        public void RefreshUi(OrderItem orderItem)
        {
            // The order item must be set before the refresh below, which reads it.
            _orderItem = orderItem;
            // The header shows which order item the options are for.
            newTopControl1.Title = $"设置做法：{_orderItem.DisplayName}";
            RefreshItemMake();
        }

        /// <summary>
        /// 获取行宽度
        /// </summary>
        public int ItemWidth => Width / 6 - 10;//10是间距宽

        /// <summary>
        /// 取消触摸
        /// </summary>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Cancel only closes; the item is not reported again.
            OnCloseClick(sender, EventArgs.Empty);
        }

        /// <summary>
        /// 确认触摸
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The form is closed first, then the same order item is reported with the "accept"
            // action.
            OnCloseClick(sender, EventArgs.Empty);
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "accept", _orderItem));
        }

        /// <summary>
        /// 清空已选做法
        /// </summary>
        private void OnClearTouchClick(object sender, EventArgs e)
        {
            // A new empty list replaces the old one, so anything still holding the old list keeps
            // its entries.
            _orderItem.Flavors = new List<FlavorItem>();
            RefreshItemMake();
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "", _orderItem));
        }

        /// <summary>
        /// 手工做法触摸
        /// </summary>
        private void OnHandTouchClick(object sender, EventArgs e)
        {
            // A keyboard form that is already open, found by its class name, is reused; otherwise
            // a new one is created.
            var fullKeyboardForm = (FullKeyboardInputForm)Application.OpenForms[nameof(FullKeyboardInputForm)];
            if (fullKeyboardForm == null)
            {
                fullKeyboardForm = new FullKeyboardInputForm();
            }
            // A second tap while the keyboard is visible closes it instead of opening it again.
            if (fullKeyboardForm.VisibleStatus)
            {
                fullKeyboardForm.CloseFullKeyboard();
                return;
            }
            Action<string> onHandKeyboardEvent = delegate (string args)
            {
                // A typed option gets a fresh MakeId, so a later click on a listed option cannot
                // find and merge with it; its price is 0 and Hand is 1.
                var flavor = new FlavorItem
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    TenantId = _orderItem.TenantId,
                    OrderId = _orderItem.OrderId,
                    TradeNo = _orderItem.TradeNo,
                    MakeId = IdWorkerUtils.Instance.NextId(),
                    Quantity = 1,
                    SalePrice = 0,
                    Price = 0,
                    Name = args,
                    Hand = 1,
                    QtyFlag = 1,
                    ItemId = _orderItem.Id,
                    IsRadio = 0,
                    BaseQuantity = 1.0M,
                    CreateDate = DateTimeUtils.GetNowFormat(),
                    CreateUser = Global.Instance.Worker.No
                };
                // Like free options, it uses its own Id as group rather than a category id.
                flavor.Group = flavor.Id;
                _orderItem.Flavors.Add(flavor);
                RefreshItemMake();
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Order, "", _orderItem));
            };
            // The keyboard receives this form, the tlHand label, the callback that adds the typed
            // text as a flavor, and an empty string.
            fullKeyboardForm.ShowFullKeyboard(this, tlHand, onHandKeyboardEvent, string.Empty);
        }
    }
}
