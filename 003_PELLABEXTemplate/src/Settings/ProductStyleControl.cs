/*
 * Settings tab for the cashier's product grid (font, rows and columns, price, barcode, picture and
 * weighing flags), keyboard font, shortcut display type and the cashier surface, chosen by
 * clicking one of the theme tiles. OnLoad fills the combo boxes from enums, records the panels'
 * design-time positions and wires click handlers on the tiles. Reload runs InitUi, which resets
 * defaults and then lets BindUi overwrite them from stored config. Clicking a tile runs SetTheme,
 * which restyles the tiles, switches the host form's cashier type and updates the shared
 * selectTheme field; ThemeItem_Click then calls Save. Save writes every setting as Config rows in
 * one transaction, reloads config groups and broadcasts change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;
using PELLABEX.Template.Tabs;
using NPoco;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// Settings page hosted as a tab item; Reload, BindUi and Save override the base tab's load and
    /// persist hooks.
    /// </summary>
    public class ProductStyleControl : AbstractTabItem
    {
        /// <summary>
        /// 正在初始化标志
        /// </summary>
        private bool _initIng = false;
        /// <summary>
        /// Name of the tile panel currently treated as selected. RenderingBackColor looks it up
        /// among panelThemes' children, and Save stores it under themeStyleParameter.
        /// </summary>
        private string selectTheme = "panelTouch";
        /// <summary>
        /// Cashier menu modes, compared by Name(), in which a user click on a theme tile is refused
        /// with a toast.
        /// </summary>
        private readonly List<string> modeList = new List<string>() { CashierMenuItemModeEnum.夜店.ToString(), CashierMenuItemModeEnum.电子烟.ToString(), CashierMenuItemModeEnum.酒吧.ToString() };

        /// <summary>
        /// Keyed by tile panel name; InitThemes registers each DoubleBufferPanelX it meets under
        /// its Name.
        /// </summary>
        private Dictionary<string, Tuple<PictureBox, Image>> themeDic = new Dictionary<string, Tuple<PictureBox, Image>>();
        /// <summary>
        /// Wires check handlers and theme events, applies skin colours, and on the 电子烟 theme type
        /// rearranges the tiles.
        /// </summary>
        public ProductStyleControl()
        {
            InitializeComponent();

            // Removing the handler before adding it keeps at most one subscription. Removing a
            // handler that isn't attached does nothing.
            cbxEnable.CheckedChanged -= OnCheckedChanged;
            cbxEnable.CheckedChanged += OnCheckedChanged;
            cbxUnitUsejin.CheckedChanged -= CheckedChanged;
            cbxUnitUsejin.CheckedChanged += CheckedChanged;
            RenderingBackColor();
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            // A theme-mode change acts like a click on the touch tile but passes null EventArgs.
            // That null lets it past the modeList guard in ThemeItem_Click, so the switch and the
            // Save always happen.
            EventsManager.MsgEvent.Receive(Constant.THEME_MODE_CHANGE, (s, e) =>
            {
                ThemeItem_Click(panelTouch, null);
            });

            // For 电子烟 the scan-black and blend tiles swap positions. The scan-black tile, hidden
            // by the designer, is shown, and the scan tile's caption is relabelled as the white
            // variant.
            if (Global.Instance.ThemeType == ThemeTypeEnum.电子烟)
            {
                Point lacation = panelScanBlack.Location;
                panelScanBlack.Location = panelBlend.Location;
                panelBlend.Location = lacation;
                panelScanBlack.Visible = true;
                labelX18.Text = "扫码模式（白）";
            }
        }

        /// <summary>
        /// Re-applies skin colours whenever the THEME_CHANGE message arrives.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Applies skin colours to the check boxes and the download button, then re-highlights the
        /// selected tile with the accent colour. SetTheme is called here without isInit, so when
        /// the control sits in a DefaultTemplate form this also re-applies the cashier type and
        /// shows the toast.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(doubleBufferPanelX1);
            btnDownload.BackColor1 = btnDownload.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI, "btn_accept_color");
            btnDownload.Style.ForeColor.Color = Color.White;
            try
            {
                // Find with false searches only direct children of panelThemes. If no tile has
                // that name, indexing [0] throws and the empty catch below ends rendering quietly.
                Control panel = panelThemes.Controls.Find(selectTheme, false)[0];
                if (panel != null && panel is DoubleBufferPanelX panelX)
                {
                    SetTheme(panelX);
                    panelX.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI, "btn_accept_color");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows or hides the product style panel with the enable box, then moves the panels below
        /// it so no gap is left.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                // 启用
                doubleBufferPanelX1.Visible = true;
            }
            else
            {
                doubleBufferPanelX1.Visible = false;
            }

            SetLocation();
        }

        /// <summary>
        /// The download button is only offered while product pictures are shown.
        /// </summary>
        private void OnShowPictureCheckedChanged(object sender, EventArgs e)
        {
            if (cbxShowPicture.Checked)
            {
                btnDownload.Visible = true;
            }
            else
            {
                btnDownload.Visible = false;
            }
        }

        /// <summary>
        /// Attached only to cbxUnitUsejin in the constructor; asks for confirmation when the jin
        /// price box is ticked.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            // Set around BindUi so that loading a stored "checked" value doesn't pop the dialog.
            if (_initIng)
            {
                return;
            }
            if (sender is CheckBoxX box)
            {
                if (box.Tag == null)
                {
                    return;
                }

                // The Tag text comes from the designer, so changing that Tag disables this prompt.
                // Declining unchecks the box, which raises CheckedChanged again with Checked
                // false, so no second dialog appears.
                if (box.Tag.ToString() == "称重商品显示市斤价格" && box.Checked)
                {
                    bool result = DialogForm.ShowConfirm(this, "请确认", "商品档案中商品价格必须是公斤价\r\n请确认是否勾选?");
                    if (!result)
                    {
                        box.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Populates the combo boxes. The lists must exist before BindUi selects by FindString,
        /// since FindString on an empty list returns -1 and the index falls back to 0.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Distinct drops enum members that share a value, so aliased members appear once.
            var fonts = Enum.GetValues(typeof(SystemFont)).Cast<SystemFont>().Distinct().Select(b => b.Name()).ToArray();
            // Each combo gets its own list. Two combos bound to the same list instance share one
            // CurrencyManager, so their selections would move together.
            cbxFont.DataSource = fonts.ToList();
            cbxKeyBoardFont.DataSource = fonts.ToList();
            // GetNames shows raw identifiers. BindUi and Save map only by index, where 0 means
            // stored "1" and any other index means "2".
            var shorts = Enum.GetNames(typeof(ShortControlType));
            cmbShortType.DataSource = shorts.ToList();

            var imagetype = Enum.GetValues(typeof(ImageType)).Cast<ImageType>().Distinct().Select(b => b.Name()).ToArray();
            cbxShowType.DataSource = imagetype.ToList();

            // GetNames orders names by enum value. BindUi's SelectedIndex = (int)option matches
            // this only while the values run 0,1,2… without gaps.
            var sortType = Enum.GetNames(typeof(ProductOrderByType));
            cmbProductSort.DataSource = sortType.ToList();

            var styles = Enum.GetValues(typeof(WeightShowType)).Cast<WeightShowType>().Distinct().Select(b => b.Name()).ToArray();
            cmbWeightShowStyle.DataSource = styles;

            var salesStyle = Enum.GetValues(typeof(SystemFont)).Cast<SystemFont>().Distinct().Select(b => b.Name()).ToArray();
            cmbSaleDetailsFont.DataSource = salesStyle;

            // Design-time positions are captured once here. SetLocation always restores from these
            // before shifting, so repeated toggles don't stack the offset.
            keyBoardLocation = doubleBufferPanelX2.Location;
            themeChangeLocation = panelTheme.Location;

            // 设置位置
            SetLocation();

            // Runs after the combos are filled; it attaches click handlers to every tile, picture
            // and label under panelThemes.
            InitThemes(panelThemes.Controls);
        }

        /// <summary>
        /// Walks the control tree recursively. Tile panels get a click handler and are recursed
        /// into, while pictures and labels inside them also get ThemeItem_Click, so a click
        /// anywhere on a tile selects it.
        /// </summary>
        private void InitThemes(Control.ControlCollection controls)
        {
            foreach (var control in controls)
            {
                if (control is DoubleBufferPanelX panel)
                {
                    panel.Click += ThemeItem_Click;
                    InitThemes(panel.Controls);

                    // Guards Add, which throws on a duplicate key, if the same panel is walked
                    // twice.
                    if (!themeDic.ContainsKey(panel.Name))
                    {
                        themeDic.Add(panel.Name, null);
                    }
                    // A panel is neither a PictureBox nor a LabelX, so the checks below are
                    // skipped.
                    continue;
                }

                string name = string.Empty;
                PictureBox picBox = null;
                if (control is PictureBox picturebox)
                {
                    picturebox.Click += ThemeItem_Click;

                    picBox = picturebox;
                    name = picturebox.Parent.Name;

                    if (!string.IsNullOrWhiteSpace(name) && themeDic.ContainsKey(name))
                    {
                        themeDic[name] = new Tuple<PictureBox, Image>(picBox, Resources.alipay);
                    }
                }

                if (control is LabelX lablex)
                {
                    lablex.Click += ThemeItem_Click;
                }
            }
        }

        /// <summary>
        /// Resolves the clicked tile from the panel itself or from the parent of a clicked label or
        /// picture, applies it and saves.
        /// </summary>
        private void ThemeItem_Click(object sender, EventArgs e)
        {
            CashierMenuItemModeEnum mode = Global.Instance.CashierMenuItemMode;
            //夜店，电子烟下不支持切换主题色
            if (modeList.Contains(mode.Name()) && e != null)
            {
                ShowToastNotify(this, $"{mode}状态不支持切换主题");
                return;
            }

            if (sender is DoubleBufferPanelX panelx)
            {
                SetTheme(panelx);
            }
            else if (sender is LabelX label)
            {
                DoubleBufferPanelX panel = label.Parent as DoubleBufferPanelX;
                SetTheme(panel);
            }
            else if (sender is PictureBox picture)
            {
                DoubleBufferPanelX panel = picture.Parent as DoubleBufferPanelX;
                SetTheme(panel);
            }

            // Persists every setting on the page together with the new selectTheme. The returned
            // tuple isn't read here; if rows or columns fall outside 2–30, nothing is written.
            Save();
        }


        /// <summary>
        /// Restyles the tiles and, unless isInit is true, switches the host form to the cashier
        /// surface matching the tile.
        /// </summary>
        private void SetTheme(DoubleBufferPanelX panel, bool isInit = false)
        {
            // 设置其他的主题边框灰色
            foreach (var control in panelThemes.Controls)
            {
                if (control is DoubleBufferPanelX pan)
                {
                    // This compares the clicked panel with selectTheme, not each pan. Example:
                    // selectTheme "panelTouch" and panelBlend clicked, so all four tiles turn grey
                    // and panelBlend is recoloured below. Clicking panelTouch again greys none of
                    // them.
                    if (panel.Name != selectTheme)
                    {
                        pan.Style.BorderColor.Color = Color.DarkGray;
                    }

                    // Each tile's picture is refreshed for the current theme, whatever its border
                    // state.
                    SetThemePic(pan);
                }
            }

            // Updated before the cashier switch, so a following Save writes the new tile name.
            selectTheme = panel.Name;
            // 设置被点主题边框绿色
            panel.Style.BorderColor.Color =SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI, "btn_accept_color");

            // isInit is true only when BindUi restores the stored tile, which changes highlight
            // without switching the cashier or showing a toast.
            if (!isInit)
            {
                // Stays 触摸 when the panel name matches none of the four cases.
                CashierSurfaceTypeEnum surfaceTypeEnum = CashierSurfaceTypeEnum.触摸;
                switch (panel.Name)
                {
                    case "panelTouch":
                        surfaceTypeEnum = CashierSurfaceTypeEnum.触摸;
                        break;
                    case "panelScanBlack":
                        surfaceTypeEnum = CashierSurfaceTypeEnum.黑白扫码;
                        break;
                    case "panelScanWhite":
                        surfaceTypeEnum = CashierSurfaceTypeEnum.彩色扫码;
                        break;
                    case "panelBlend":
                        surfaceTypeEnum = CashierSurfaceTypeEnum.混合;
                        break;
                }

                // FindForm returns null when the control isn't yet parented, or when the form
                // isn't a DefaultTemplate; then no switch or toast happens.
                DefaultTemplate templage = this.FindForm() as DefaultTemplate;
                if (templage != null)
                {
                    templage.ChangeCashierType(surfaceTypeEnum);
                    if (!isInit)
                    {
                        ShowToastNotify(this, $"已切换收银模式至{surfaceTypeEnum.Name()}");
                    }
                }
            }
        }

        /// <summary>
        /// Sets the background image of the first PictureBox in the tile from the pair (theme, tile
        /// name). The scan-black tile always receives scan_black.
        /// </summary>
        private static void SetThemePic(DoubleBufferPanelX panel)
        {

            // The 电子烟 type combined with the 遗憾 theme uses the green picture set instead of the
            // black one used by 遗憾 alone.
            if (Global.Instance.ThemeType == ThemeTypeEnum.电子烟 && Global.Instance.Theme == ThemeEnum.遗憾)
            {
                foreach (var item in panel.Controls)
                {
                    if (item is PictureBox pic)
                    {
                        if (panel.Name == "panelTouch")
                        {
                            pic.BackgroundImage = Resources.touch_green;
                        }
                        else if (panel.Name == "panelScanBlack")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelScanWhite")
                        {
                            pic.BackgroundImage = Resources.scan_green;
                        }
                        else if (panel.Name == "panelBlend")
                        {
                            pic.BackgroundImage = Resources.blend_green;
                        }
                        // Only the first PictureBox in a tile is updated.
                        break;
                    }
                }

                return;
            }

            // Example: 明亮 with panelScanWhite gives scan_white, while 过渡色 with panelScanWhite
            // gives scanYellow. A theme outside these four reaches the final break and keeps the
            // existing picture.
            foreach (var item in panel.Controls)
            {
                if (item is PictureBox pic)
                {
                    // 白色主题
                    if (Global.Instance.Theme == ThemeEnum.明亮)
                    {
                        if (panel.Name == "panelTouch")
                        {
                            pic.BackgroundImage = Resources.touch_white;
                        }
                        else if (panel.Name == "panelScanBlack")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelScanWhite")
                        {
                            pic.BackgroundImage = Resources.scan_white;
                        }
                        else if (panel.Name == "panelBlend")
                        {
                            pic.BackgroundImage = Resources.blend_white;
                        }
                        break;
                    }

                    if (Global.Instance.Theme == ThemeEnum.遗憾)
                    {
                        if (panel.Name == "panelTouch")
                        {
                            pic.BackgroundImage = Resources.touch_black;
                        }
                        else if (panel.Name == "panelScanBlack")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelScanWhite")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelBlend")
                        {
                            pic.BackgroundImage = Resources.blend_black;
                        }
                        break;
                    }

                    // 深绿色
                    if (Global.Instance.Theme == ThemeEnum.深绿色)
                    {
                        if (panel.Name == "panelTouch")
                        {
                            pic.BackgroundImage = Resources.touch_green;
                        }
                        else if (panel.Name == "panelScanBlack")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelScanWhite")
                        {
                            pic.BackgroundImage = Resources.scan_green;
                        }
                        else if (panel.Name == "panelBlend")
                        {
                            pic.BackgroundImage = Resources.blend_green;
                        }
                        break;
                    }

                    if (Global.Instance.Theme == ThemeEnum.过渡色)
                    {
                        if (panel.Name == "panelTouch")
                        {
                            pic.BackgroundImage = Resources.touch_yellow;
                        }
                        else if (panel.Name == "panelScanBlack")
                        {
                            pic.BackgroundImage = Resources.scan_black;
                        }
                        else if (panel.Name == "panelScanWhite")
                        {
                            pic.BackgroundImage = Resources.scanYellow;
                        }
                        else if (panel.Name == "panelBlend")
                        {
                            pic.BackgroundImage = Resources.blend_yellow;
                        }
                        break;
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// Stay at (0,0) until OnLoad records the designer positions.
        /// </summary>
        private Point keyBoardLocation = new Point(0, 0);
        private Point themeChangeLocation = new Point(0, 0);

        /// <summary>
        /// Restores both panels to their recorded spots, then lifts them by the product panel's
        /// height when that panel is hidden. Example: with the height 367, the keyboard panel at y
        /// 426 moves to 59 and the theme panel at 522 moves to 155.
        /// </summary>
        private void SetLocation()
        {
            doubleBufferPanelX2.Location = keyBoardLocation;
            panelTheme.Location = themeChangeLocation;

            if (!cbxEnable.Checked)
            {
                doubleBufferPanelX2.Location = new Point(keyBoardLocation.X, keyBoardLocation.Y - doubleBufferPanelX1.Height);
                panelTheme.Location = new Point(themeChangeLocation.X, themeChangeLocation.Y - doubleBufferPanelX1.Height);
            }
        }

        #region 自定义事件

        /// <summary>
        /// Increments only while the current value is above 1; nothing here caps the top, and Save
        /// rejects values above 30.
        /// </summary>
        private void OnPlusColumnsTouchClick(object sender, EventArgs e)
        {
            if (txtColumns.DecimalValue > 1)
            {
                this.txtColumns.Text = (txtColumns.DecimalValue + 1).ToString();
            }
        }

        private void OnPlusRowsTouchClick(object sender, EventArgs e)
        {
            if (txtRows.DecimalValue > 1)
            {
                this.txtRows.Text = (txtRows.DecimalValue + 1).ToString();
            }
        }

        /// <summary>
        /// Decrements only while the value is above 2, so the minus buttons stop at 2: 3 becomes 2,
        /// and 2 stays 2.
        /// </summary>
        private void OnMinusColumnsTouchClick(object sender, EventArgs e)
        {
            if (txtColumns.DecimalValue > 2)
            {
                this.txtColumns.Text = (txtColumns.DecimalValue - 1).ToString();
            }
        }

        private void OnMinusRowsTouchClick(object sender, EventArgs e)
        {
            if (txtRows.DecimalValue > 2)
            {
                this.txtRows.Text = (txtRows.DecimalValue - 1).ToString();
            }
        }

        #endregion

        #region 数据处理

        /// <summary>
        /// 初始化页面数据
        /// </summary>
        private void InitUi()
        {
            // Unchecking the enable box raises OnCheckedChanged, which hides the product panel and
            // shifts the lower panels up.
            cbxEnable.Checked = false;
            doubleBufferPanelX1.Visible = false;
            // FindString returns -1 when no item starts with the text, so -1 falls back to the
            // first item.
            var fontIndex = cbxFont.FindString(SystemFont.楷体_GB2312.ToString());
            cbxFont.SelectedIndex = fontIndex < 0 ? 0 : fontIndex;
            cbxShowType.SelectedIndex = 0;
            txtColumns.Text = "5";
            txtRows.Text = "5";
            cbxShowPicture.Checked = false;
            chkShowStock.Checked = false;
            btnDownload.Visible = false;
            var rstStyle = cmbSaleDetailsFont.FindString(SystemFont.楷体_GB2312.ToString());
            cmbSaleDetailsFont.SelectedIndex = rstStyle < 0 ? 0 : rstStyle;
            var rstWeight = cmbWeightShowStyle.FindString(WeightShowType.弹出框.Name());
            cmbWeightShowStyle.SelectedIndex = rstWeight < 0 ? 0 : rstWeight;
            // Defaults are set first, then BindUi overwrites whatever config holds. _initIng
            // suppresses the jin confirmation during that load.
            _initIng = true;
            BindUi();
            _initIng = false;
            // After the first load, later BindUi calls skip restoring the stored theme tile.
            isInit = false;
        }

        /// <summary>
        /// Each reload resets the page to defaults and rebinds from the current global config.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            InitUi();
        }

        /// <summary>
        /// Reads stored config into the controls. Product style fields come from the
        /// ProductStyleParameter JSON, keyboard font and shortcut type from their own keys, and on
        /// first bind the stored theme tile.
        /// </summary>
        public override void BindUi()
        {
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"); // 是否启用商品样式
            var productStyleParameter = Global.Instance.GlobalConfigStringValue("ProductStyleParameter");
            if (!string.IsNullOrEmpty(productStyleParameter))
            {
                // A null result leaves the InitUi defaults in place for every product style field.
                var param = JsonUtils.Deserialize<ProductStyleParam>(productStyleParameter);
                if (param != null)
                {
                    var fontIndex = cbxFont.FindString(param.Font.Name());
                    cbxFont.SelectedIndex = fontIndex < 0 ? 0 : fontIndex;

                    var showTypeIndex = cbxShowType.FindString(param.ShowPictureType.Name());
                    cbxShowType.SelectedIndex = showTypeIndex < 0 ? 0 : showTypeIndex;
                    txtColumns.Text = param.Columns.ToString();
                    txtRows.Text = param.Rows.ToString();
                    // Flags are stored as 1 or 0; any other stored number reads as unchecked.
                    cbxHidePrice.Checked = param.HidePrice == 1;
                    cbxShowBarcode.Checked = param.ShowBarcode == 1;
                    cbxUnitUsejin.Checked = param.ShowUsejin == 1;
                    cbxShowWeight.Checked = param.ShowWeight == 1;
                    cbxShowUnit.Checked = param.ShowUnit == 1;
                    cbxShowPicture.Checked = param.ShowPicture == 1;
                    chkShowStock.Checked = param.ShowStock == 1;
                    cbxShowWeightBadge.Checked = param.ShowWeightBadge == 1;
                    var saleDetailsFontIndex = cmbSaleDetailsFont.FindString(param.SaleDetailFont.Name());
                    cmbSaleDetailsFont.SelectedIndex = saleDetailsFontIndex < 0 ? 0 : saleDetailsFontIndex;
                    var weightShowStyleIndex = cmbWeightShowStyle.FindString(param.WeightStyleType.Name());
                    cmbWeightShowStyle.SelectedIndex = weightShowStyleIndex < 0 ? 0 : weightShowStyleIndex;
                    // Setting Checked to its current value raises no CheckedChanged, so the
                    // button's visibility is synced here directly.
                    btnDownload.Visible = cbxShowPicture.Checked;
                    // The enum is round-tripped through its name. If parsing fails, option stays
                    // at its default value 0, which selects the first sort entry.
                    Enum.TryParse(Convert.ToString(param.ProductSortType), out ProductOrderByType option);
                    cmbProductSort.SelectedIndex = (int)option;
                }
            }
            // When the line sales setting flag is "1", the jin price box is hidden, though its
            // checked state is still saved.
            bool hidePrice = DataCacheManager.GetLineSalesSetting("hide_jin_parameter_flag") == "1";
            cbxUnitUsejin.Visible = !hidePrice;

            // 使用键盘样式
            productStyleParameter = Global.Instance.GlobalConfigStringValue("KeyboardStyleParameter");
            if (!string.IsNullOrEmpty(productStyleParameter))
            {
                var keyBoardFontIndex = cbxKeyBoardFont.FindString(productStyleParameter);
                cbxKeyBoardFont.SelectedIndex = keyBoardFontIndex < 0 ? 0 : keyBoardFontIndex;
            }
            else
            {
                // With no stored keyboard font, a fixed list position is used, which requires at
                // least six fonts in the list.
                cbxKeyBoardFont.SelectedIndex = 5;
            }

            //使用快捷设置的类型
            productStyleParameter = Global.Instance.GlobalConfigStringValue("ShortSettingType", "1");
            // The default "1" maps to index 0 and every other stored value to index 1, the reverse
            // of the mapping in Save.
            cmbShortType.SelectedIndex = productStyleParameter == "1" ? 0 : 1;

            if (isInit)
            {
                //主题风格设置
                productStyleParameter = Global.Instance.GlobalConfigStringValue("themeStyleParameter");
                if (!string.IsNullOrEmpty(productStyleParameter))
                {
                    try
                    {
                        // An unknown stored name makes Find return an empty array, so [0] throws
                        // and the catch falls back to the touch tile.
                        SetTheme(panelThemes.Controls.Find(productStyleParameter, false)[0] as DoubleBufferPanelX, true);
                        selectTheme = productStyleParameter;
                    }
                    catch (Exception)
                    {
                        // The fallbacks call SetTheme without isInit, so they also switch the
                        // cashier to touch and show the toast when hosted in DefaultTemplate.
                        SetTheme(panelTouch);
                    }
                }
                else
                {
                    SetTheme(panelTouch);
                }
            }
        }
        /// <summary>
        /// True until InitUi finishes its first pass; gates restoring the stored theme tile in
        /// BindUi.
        /// </summary>
        private bool isInit = true;

        /// <summary>
        /// Returns (success, message). Validation runs first, then all rows are built and written
        /// in one transaction, after which dependent config groups are reloaded and listeners
        /// notified.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {
                // Both values must lie within 2–30 inclusive. Example: rows 1 returns the failure
                // tuple before any Config is built or written.
                if (txtRows.IntegerValue < 2 || txtRows.IntegerValue > 30 || txtColumns.IntegerValue < 2 || txtColumns.IntegerValue > 30)
                {
                    result = new Tuple<bool, string>(false, "商品行数和列数必须介于2-30之间。");
                    return result;
                }
                List<Config> configs = new List<Config>();
                // Enabled writes the full parameter set from the controls plus ProductStyleEnable
                // "1". Disabled writes "0" and a parameter object whose display flags are all 0.
                if (cbxEnable.Checked)
                {
                    var param = new ProductStyleParam();

                    SystemFont font;
                    // TryParse needs the displayed text to equal an enum identifier. If it
                    // doesn't, font keeps default(SystemFont) with no error.
                    Enum.TryParse(cbxFont.Text, out font);
                    param.Font = font;
                    param.Columns = txtColumns.IntegerValue;  // 多列显示
                    param.Rows = txtRows.IntegerValue;     // 多行显示
                    param.HidePrice = cbxHidePrice.Checked ? 1 : 0;  // 不显示价格
                    param.ShowBarcode = cbxShowBarcode.Checked ? 1 : 0;  // 显示条码
                    param.ShowUsejin = cbxUnitUsejin.Checked ? 1 : 0;  // 显示公斤价
                    param.ShowWeight = cbxShowWeight.Checked ? 1 : 0;  // 只显示称重
                    param.ShowUnit = cbxShowUnit.Checked ? 1 : 0;  // 显示单位
                    param.ShowPicture = cbxShowPicture.Checked ? 1 : 0; // 显示图片
                    param.ShowStock = chkShowStock.Checked ? 1 : 0; // 显示库存
                    param.ShowWeightBadge = cbxShowWeightBadge.Checked ? 1 : 0;  // 显示称重角标
                    ImageType imgType;
                    Enum.TryParse(cbxShowType.Text, out imgType);
                    param.ShowPictureType = imgType;

                    WeightShowType showType;
                    Enum.TryParse(cmbWeightShowStyle.Text, out showType);
                    param.WeightStyleType = showType;

                    SystemFont saleFont;
                    Enum.TryParse(cmbSaleDetailsFont.Text, out saleFont);
                    param.SaleDetailFont = saleFont;

                    // SelectedValue is the name string from the bound list, because the DataSource
                    // is a list of strings.
                    var orderBy = cmbProductSort.SelectedValue.ToString();
                    ProductOrderByType type;
                    Enum.TryParse(orderBy, out type);
                    param.ProductSortType = type;

                    // 保存配置
                    Config ret = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "productStyle",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "ProductStyleParameter",
                        Values = JsonUtils.Serialize(param),
                    };
                    configs.Add(ret);

                    ret = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "productStyle",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "ProductStyleEnable",
                        Values = "1",
                    };
                    configs.Add(ret);
                }
                else
                {
                    // Font, rows, columns and other fields keep the ProductStyleParam defaults
                    // here, so the values shown on screen are not stored while disabled.
                    Config ret = new Config();
                    ret.Id = IdWorkerUtils.Instance.NextId();
                    ret.Group = "productStyle";
                    ret.TenantId = Global.Instance.Authc.TenantId;
                    ret.Keys = "ProductStyleEnable";
                    ret.Values = "0";
                    configs.Add(ret);

                    var param = new ProductStyleParam();

                    param.HidePrice = 0;  // 不显示价格
                    param.ShowBarcode = 0;  // 显示条码
                    param.ShowUsejin = 0;  // 显示公斤价
                    param.ShowWeight = 0;  // 只显示称重
                    param.ShowUnit = 0;  // 显示单位
                    param.ShowPicture = 0; // 显示图片
                    param.ShowWeightBadge = 0;

                    ret = new Config();
                    ret.Id = IdWorkerUtils.Instance.NextId();
                    ret.Group = "productStyle";
                    ret.TenantId = Global.Instance.Authc.TenantId;
                    ret.Keys = "ProductStyleParameter";
                    ret.Values = JsonUtils.Serialize(param);
                    configs.Add(ret);
                }
                {
                    //键盘样式
                    Config ret = new Config();
                    ret.Id = IdWorkerUtils.Instance.NextId();
                    ret.Group = "keyboardStyle";
                    ret.TenantId = Global.Instance.Authc.TenantId;
                    ret.Keys = "KeyboardStyleParameter";
                    // SelectedValue is the font name string; a null selection throws, and the
                    // catch below turns that into a failed save.
                    ret.Values = cbxKeyBoardFont.SelectedValue.ToString();
                    configs.Add(ret);

                }

                {
                    //快捷设置样式
                    Config ret2 = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "ShortSettingGroup",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "ShortSettingType",
                        Values = cmbShortType.SelectedIndex == 0 ? "1" : "2",
                    };
                    configs.Add(ret2);
                }

                {
                    //主题配置
                    Config ret = new Config();
                    ret.Id = IdWorkerUtils.Instance.NextId();
                    ret.Group = "themeStyle";
                    ret.TenantId = Global.Instance.Authc.TenantId;
                    ret.Keys = "themeStyleParameter";
                    // Stores the tile name that BindUi later resolves with Controls.Find.
                    ret.Values = selectTheme;
                    configs.Add(ret);

                }
                // Both branches above add two rows and three more follow, so configs holds five
                // entries here.
                if (configs.Count > 0)
                {
                    // The lock serialises database work with other code using SyncLock. The
                    // transaction commits only at Complete, so an exception from any Save leaves
                    // none of the rows applied.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                foreach (var config in configs)
                                {
                                    db.Save(config);
                                }
                                tran.Complete();
                            }
                        }
                    }
                    // Reloading refreshes the in-memory config that BindUi reads through
                    // GlobalConfigStringValue and GlobalConfigBoolValue.
                    Global.Instance.ReloadConfig("productStyle");
                    Global.Instance.ReloadConfig("ShortSettingGroup");
                    Global.Instance.ReloadConfig("keyboardStyle");
                    // Notifies listeners that hot-selling products and settings changed, so they
                    // can reread the new values.
                    EventsManager.MsgEvent.Send("hotSellingProduct:change", null);
                    EventsManager.MsgEvent.Send("setting:change", null);
                }
                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string>(false, "保存异常");
                LOGGER.Error(e, "保存异常");
            }
            return result;
        }

        private void OnDownloadTouchClick(object sender, TouchButtonXEventArgs e)
        {
            OpenDownloadPictureForm();
        }



        /// <summary>
        /// Reuses an open DownloadPictureForm found by name in Application.OpenForms, or creates
        /// one, shows it over this form and refreshes its contents. Returns true only when an
        /// exception was caught, otherwise false.
        /// </summary>
        private bool OpenDownloadPictureForm()
        {
            bool result = false;
            try
            {
                // A form registered under this name with another type makes the cast throw, which
                // the catch handles.
                DownloadPictureForm dialog = (DownloadPictureForm)Application.OpenForms["DownloadPictureForm"];
                if (null == dialog)
                {
                    dialog = new DownloadPictureForm();
                }

                Action<TransparentEventArgs> closingAction = args =>
                {

                };
                TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), dialog, 0.3, closingAction);

                // RefreshUi runs after ShowForm returns, on the same dialog instance.
                dialog.RefreshUi();
            }
            catch (Exception e)
            {
                result = true;
                LOGGER.Error(e, "下载商品图片异常");
            }
            return result;
        }
        #endregion

        #region 自动生成
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX3;
        private LabelX labelX4;
        private NumericTextBox txtColumns;
        private LabelX labelX9;
        private LabelX labelX10;
        private LabelX labelX11;
        private NumericTextBox txtRows;
        private LabelX labelX12;
        private LabelX labelX13;
        private CheckBoxX cbxEnable;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX14;
        private ComboBoxEx cbxFont;
        private LabelX labelX2;
        private CheckBoxX cbxHidePrice;
        private CheckBoxX cbxUnitUsejin;
        private CheckBoxX cbxShowWeightBadge;
        private CheckBoxX cbxShowBarcode;
        private CheckBoxX cbxShowWeight;
        private CheckBoxX cbxShowUnit;
        private CheckBoxX cbxShowPicture;
        private TouchButtonX btnDownload;
        private LabelX labelX5;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private ComboBoxEx cbxKeyBoardFont;
        private LabelX labelX6;
        private ComboBoxEx cbxShowType;
        private LabelX labelX7;
        private DoubleBufferPanelX panelTheme;
        private LabelX labelX8;
        private DevComponents.DotNetBar.Metro.MetroTileItem mtiTradeQueryItem;
        private DevComponents.DotNetBar.Metro.MetroTileItem memberItem;
        private DoubleBufferPanelX panelThemes;
        private DoubleBufferPanelX panelTouch;
        private LabelX labelX16;
        private PictureBox pictureBox1;
        private DoubleBufferPanelX panelBlend;
        private PictureBox pictureBox4;
        private LabelX labelX19;
        private DoubleBufferPanelX panelScanWhite;
        private PictureBox pictureBox3;
        private LabelX labelX18;
        private DoubleBufferPanelX panelScanBlack;
        private PictureBox pictureBox2;
        private LabelX labelX17;
        private CheckBoxX chkShowStock;
        private ComboBoxEx cmbShortType;
        private LabelX labelX20;
        private ComboBoxEx cmbProductSort;
        private LabelX labelX23;
        private ComboBoxEx cmbWeightShowStyle;
        private LabelX labelX22;
        private ComboBoxEx cmbSaleDetailsFont;
        private LabelX labelX21;
        private LabelX labelX15;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose; base.Dispose still runs in
            // both cases and releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelTheme = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.panelThemes = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelScanBlack = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.panelBlend = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.panelScanWhite = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.panelTouch = new PELLABEX.Component.DoubleBufferPanelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxKeyBoardFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cmbProductSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.cmbWeightShowStyle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.cmbSaleDetailsFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.cbxShowBarcode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbShortType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.chkShowStock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnDownload = new PELLABEX.Component.TouchButtonX();
            this.cbxShowPicture = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowWeight = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxUnitUsejin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxShowWeightBadge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxHidePrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxFont = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtRows = new PELLABEX.Component.NumericTextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtColumns = new PELLABEX.Component.NumericTextBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.mtiTradeQueryItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.memberItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.panelTheme.SuspendLayout();
            this.panelThemes.SuspendLayout();
            this.panelScanBlack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelBlend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelScanWhite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelTouch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.FontBold = true;
            this.labelX4.Location = new System.Drawing.Point(22, 14);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(86, 28);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "触摸模式";
            // 
            // panelTheme
            // 
            this.panelTheme.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTheme.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTheme.Controls.Add(this.labelX15);
            this.panelTheme.Controls.Add(this.panelThemes);
            this.panelTheme.Controls.Add(this.labelX8);
            this.panelTheme.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTheme.Location = new System.Drawing.Point(15, 522);
            this.panelTheme.Name = "panelTheme";
            this.panelTheme.Size = new System.Drawing.Size(1066, 250);
            // 
            // 
            // 
            this.panelTheme.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTheme.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelTheme.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTheme.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTheme.Style.GradientAngle = 90;
            this.panelTheme.TabIndex = 386;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labelX15.Location = new System.Drawing.Point(78, 11);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(257, 23);
            this.labelX15.TabIndex = 49;
            this.labelX15.Text = "（切换模式后需重启POS）";
            // 
            // panelThemes
            // 
            this.panelThemes.AutoScroll = true;
            this.panelThemes.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelThemes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelThemes.Controls.Add(this.panelScanBlack);
            this.panelThemes.Controls.Add(this.panelBlend);
            this.panelThemes.Controls.Add(this.panelScanWhite);
            this.panelThemes.Controls.Add(this.panelTouch);
            this.panelThemes.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelThemes.Location = new System.Drawing.Point(3, 36);
            this.panelThemes.Name = "panelThemes";
            this.panelThemes.Size = new System.Drawing.Size(1057, 207);
            // 
            // 
            // 
            this.panelThemes.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelThemes.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelThemes.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelThemes.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelThemes.Style.GradientAngle = 90;
            this.panelThemes.TabIndex = 45;
            // 
            // panelScanBlack
            // 
            this.panelScanBlack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelScanBlack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelScanBlack.Controls.Add(this.pictureBox2);
            this.panelScanBlack.Controls.Add(this.labelX17);
            this.panelScanBlack.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelScanBlack.Location = new System.Drawing.Point(802, 6);
            this.panelScanBlack.Name = "panelScanBlack";
            this.panelScanBlack.Size = new System.Drawing.Size(250, 190);
            // 
            // 
            // 
            this.panelScanBlack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelScanBlack.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelScanBlack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelScanBlack.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.panelScanBlack.Style.BorderWidth = 2;
            this.panelScanBlack.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelScanBlack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelScanBlack.Style.GradientAngle = 90;
            this.panelScanBlack.TabIndex = 52;
            this.panelScanBlack.Tag = "panelTouch";
            this.panelScanBlack.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::PELLABEX.Template.Properties.Resources.scan_black;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(14, 36);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(221, 141);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(18, 9);
            this.labelX17.Name = "labelX17";
            // 
            // 
            // 
            this.labelX17.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX17.Size = new System.Drawing.Size(217, 23);
            this.labelX17.TabIndex = 41;
            this.labelX17.Text = "扫码模式（黑）";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelBlend
            // 
            this.panelBlend.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBlend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBlend.Controls.Add(this.pictureBox4);
            this.panelBlend.Controls.Add(this.labelX19);
            this.panelBlend.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBlend.Location = new System.Drawing.Point(538, 6);
            this.panelBlend.Name = "panelBlend";
            this.panelBlend.Size = new System.Drawing.Size(250, 190);
            // 
            // 
            // 
            this.panelBlend.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBlend.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelBlend.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBlend.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.panelBlend.Style.BorderWidth = 2;
            this.panelBlend.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelBlend.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBlend.Style.GradientAngle = 90;
            this.panelBlend.TabIndex = 49;
            this.panelBlend.Tag = "panelTouch";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::PELLABEX.Template.Properties.Resources.blend_white;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Location = new System.Drawing.Point(14, 36);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(221, 141);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Location = new System.Drawing.Point(18, 9);
            this.labelX19.Name = "labelX19";
            // 
            // 
            // 
            this.labelX19.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX19.Size = new System.Drawing.Size(217, 23);
            this.labelX19.TabIndex = 41;
            this.labelX19.Text = "混合模式";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelScanWhite
            // 
            this.panelScanWhite.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelScanWhite.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelScanWhite.Controls.Add(this.pictureBox3);
            this.panelScanWhite.Controls.Add(this.labelX18);
            this.panelScanWhite.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelScanWhite.Location = new System.Drawing.Point(272, 6);
            this.panelScanWhite.Name = "panelScanWhite";
            this.panelScanWhite.Size = new System.Drawing.Size(250, 190);
            // 
            // 
            // 
            this.panelScanWhite.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelScanWhite.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelScanWhite.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelScanWhite.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.panelScanWhite.Style.BorderWidth = 2;
            this.panelScanWhite.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelScanWhite.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelScanWhite.Style.GradientAngle = 90;
            this.panelScanWhite.TabIndex = 49;
            this.panelScanWhite.Tag = "panelTouch";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::PELLABEX.Template.Properties.Resources.scan_white;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(14, 36);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(221, 141);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(18, 9);
            this.labelX18.Name = "labelX18";
            // 
            // 
            // 
            this.labelX18.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX18.Size = new System.Drawing.Size(217, 23);
            this.labelX18.TabIndex = 41;
            this.labelX18.Text = "扫码模式";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelTouch
            // 
            this.panelTouch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTouch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTouch.Controls.Add(this.pictureBox1);
            this.panelTouch.Controls.Add(this.labelX16);
            this.panelTouch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelTouch.Location = new System.Drawing.Point(6, 6);
            this.panelTouch.Name = "panelTouch";
            this.panelTouch.Size = new System.Drawing.Size(250, 190);
            // 
            // 
            // 
            this.panelTouch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTouch.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelTouch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTouch.Style.BorderColor.Color = System.Drawing.Color.MediumAquamarine;
            this.panelTouch.Style.BorderWidth = 2;
            this.panelTouch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTouch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTouch.Style.GradientAngle = 90;
            this.panelTouch.TabIndex = 45;
            this.panelTouch.Tag = "panelTouch";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PELLABEX.Template.Properties.Resources.touch_white;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 141);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(15, 9);
            this.labelX16.Name = "labelX16";
            // 
            // 
            // 
            this.labelX16.SingleLineColor = System.Drawing.Color.Transparent;
            this.labelX16.Size = new System.Drawing.Size(217, 23);
            this.labelX16.TabIndex = 41;
            this.labelX16.Text = "触摸模式";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.FontBold = true;
            this.labelX8.Location = new System.Drawing.Point(5, 9);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(86, 21);
            this.labelX8.TabIndex = 40;
            this.labelX8.Text = "主题风格";
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.cbxKeyBoardFont);
            this.doubleBufferPanelX2.Controls.Add(this.labelX6);
            this.doubleBufferPanelX2.Controls.Add(this.labelX5);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(15, 426);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(1066, 79);
            // 
            // 
            // 
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 41;
            // 
            // cbxKeyBoardFont
            // 
            this.cbxKeyBoardFont.DisplayMember = "Text";
            this.cbxKeyBoardFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxKeyBoardFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKeyBoardFont.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbxKeyBoardFont.ForeColor = System.Drawing.Color.Black;
            this.cbxKeyBoardFont.FormattingEnabled = true;
            this.cbxKeyBoardFont.ItemHeight = 24;
            this.cbxKeyBoardFont.Location = new System.Drawing.Point(109, 42);
            this.cbxKeyBoardFont.Name = "cbxKeyBoardFont";
            this.cbxKeyBoardFont.Size = new System.Drawing.Size(196, 30);
            this.cbxKeyBoardFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxKeyBoardFont.TabIndex = 38;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX6.Location = new System.Drawing.Point(7, 46);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(95, 23);
            this.labelX6.TabIndex = 37;
            this.labelX6.Text = "商品字体样式";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.FontBold = true;
            this.labelX5.Location = new System.Drawing.Point(4, 12);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(86, 28);
            this.labelX5.TabIndex = 40;
            this.labelX5.Text = "键盘模式";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.cmbProductSort);
            this.doubleBufferPanelX1.Controls.Add(this.labelX23);
            this.doubleBufferPanelX1.Controls.Add(this.cmbWeightShowStyle);
            this.doubleBufferPanelX1.Controls.Add(this.labelX22);
            this.doubleBufferPanelX1.Controls.Add(this.cmbSaleDetailsFont);
            this.doubleBufferPanelX1.Controls.Add(this.labelX21);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowBarcode);
            this.doubleBufferPanelX1.Controls.Add(this.cmbShortType);
            this.doubleBufferPanelX1.Controls.Add(this.labelX20);
            this.doubleBufferPanelX1.Controls.Add(this.chkShowStock);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowType);
            this.doubleBufferPanelX1.Controls.Add(this.labelX7);
            this.doubleBufferPanelX1.Controls.Add(this.btnDownload);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowPicture);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowUnit);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowWeight);
            this.doubleBufferPanelX1.Controls.Add(this.cbxUnitUsejin);
            this.doubleBufferPanelX1.Controls.Add(this.cbxShowWeightBadge);
            this.doubleBufferPanelX1.Controls.Add(this.cbxHidePrice);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.cbxFont);
            this.doubleBufferPanelX1.Controls.Add(this.labelX14);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.txtRows);
            this.doubleBufferPanelX1.Controls.Add(this.labelX12);
            this.doubleBufferPanelX1.Controls.Add(this.labelX13);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.Controls.Add(this.labelX11);
            this.doubleBufferPanelX1.Controls.Add(this.txtColumns);
            this.doubleBufferPanelX1.Controls.Add(this.labelX9);
            this.doubleBufferPanelX1.Controls.Add(this.labelX10);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(15, 45);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(1066, 367);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 36;
            this.doubleBufferPanelX1.Visible = false;
            // 
            // cmbProductSort
            // 
            this.cmbProductSort.DisplayMember = "Text";
            this.cmbProductSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductSort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbProductSort.ForeColor = System.Drawing.Color.Black;
            this.cmbProductSort.FormattingEnabled = true;
            this.cmbProductSort.ItemHeight = 24;
            this.cmbProductSort.Location = new System.Drawing.Point(109, 103);
            this.cmbProductSort.Name = "cmbProductSort";
            this.cmbProductSort.Size = new System.Drawing.Size(196, 30);
            this.cmbProductSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbProductSort.TabIndex = 398;
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX23.Location = new System.Drawing.Point(8, 103);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(94, 30);
            this.labelX23.TabIndex = 397;
            this.labelX23.Text = "商品排序方式";
            // 
            // cmbWeightShowStyle
            // 
            this.cmbWeightShowStyle.DisplayMember = "Text";
            this.cmbWeightShowStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWeightShowStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeightShowStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbWeightShowStyle.ForeColor = System.Drawing.Color.Black;
            this.cmbWeightShowStyle.FormattingEnabled = true;
            this.cmbWeightShowStyle.ItemHeight = 24;
            this.cmbWeightShowStyle.Location = new System.Drawing.Point(109, 149);
            this.cmbWeightShowStyle.Name = "cmbWeightShowStyle";
            this.cmbWeightShowStyle.Size = new System.Drawing.Size(196, 30);
            this.cmbWeightShowStyle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWeightShowStyle.TabIndex = 396;
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX22.Location = new System.Drawing.Point(8, 149);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(95, 30);
            this.labelX22.TabIndex = 395;
            this.labelX22.Text = "称重显示面板";
            // 
            // cmbSaleDetailsFont
            // 
            this.cmbSaleDetailsFont.DisplayMember = "Text";
            this.cmbSaleDetailsFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaleDetailsFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleDetailsFont.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbSaleDetailsFont.ForeColor = System.Drawing.Color.Black;
            this.cmbSaleDetailsFont.FormattingEnabled = true;
            this.cmbSaleDetailsFont.ItemHeight = 24;
            this.cmbSaleDetailsFont.Location = new System.Drawing.Point(458, 103);
            this.cmbSaleDetailsFont.Name = "cmbSaleDetailsFont";
            this.cmbSaleDetailsFont.Size = new System.Drawing.Size(125, 30);
            this.cmbSaleDetailsFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSaleDetailsFont.TabIndex = 394;
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX21.Location = new System.Drawing.Point(345, 103);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(107, 30);
            this.labelX21.TabIndex = 393;
            this.labelX21.Text = "销售明细区字体";
            // 
            // cbxShowBarcode
            // 
            // 
            // 
            // 
            this.cbxShowBarcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowBarcode.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowBarcode.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowBarcode.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowBarcode.FocusCuesEnabled = false;
            this.cbxShowBarcode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowBarcode.Location = new System.Drawing.Point(8, 195);
            this.cbxShowBarcode.Name = "cbxShowBarcode";
            this.cbxShowBarcode.Size = new System.Drawing.Size(171, 28);
            this.cbxShowBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowBarcode.TabIndex = 39;
            this.cbxShowBarcode.Text = "显示商品条码";
            // 
            // cmbShortType
            // 
            this.cmbShortType.DisplayMember = "Text";
            this.cmbShortType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShortType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbShortType.ForeColor = System.Drawing.Color.Black;
            this.cmbShortType.FormattingEnabled = true;
            this.cmbShortType.ItemHeight = 24;
            this.cmbShortType.Location = new System.Drawing.Point(458, 149);
            this.cmbShortType.Name = "cmbShortType";
            this.cmbShortType.Size = new System.Drawing.Size(125, 30);
            this.cmbShortType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbShortType.TabIndex = 387;
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX20.Location = new System.Drawing.Point(345, 149);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(107, 30);
            this.labelX20.TabIndex = 386;
            this.labelX20.Text = "快捷操作显示";
            // 
            // chkShowStock
            // 
            // 
            // 
            // 
            this.chkShowStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkShowStock.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkShowStock.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkShowStock.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkShowStock.FocusCuesEnabled = false;
            this.chkShowStock.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkShowStock.Location = new System.Drawing.Point(8, 241);
            this.chkShowStock.Name = "chkShowStock";
            this.chkShowStock.Size = new System.Drawing.Size(221, 28);
            this.chkShowStock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkShowStock.TabIndex = 382;
            this.chkShowStock.Tag = "显示商品库存";
            this.chkShowStock.Text = "显示商品库存";
            // 
            // cbxShowType
            // 
            this.cbxShowType.DisplayMember = "Text";
            this.cbxShowType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShowType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbxShowType.ForeColor = System.Drawing.Color.Black;
            this.cbxShowType.FormattingEnabled = true;
            this.cbxShowType.ItemHeight = 24;
            this.cbxShowType.Location = new System.Drawing.Point(109, 57);
            this.cbxShowType.Name = "cbxShowType";
            this.cbxShowType.Size = new System.Drawing.Size(196, 30);
            this.cbxShowType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowType.TabIndex = 374;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX7.Location = new System.Drawing.Point(8, 57);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(94, 30);
            this.labelX7.TabIndex = 373;
            this.labelX7.Text = "图片显示方式";
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor1 = System.Drawing.Color.CornflowerBlue;
            this.btnDownload.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.btnDownload.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDownload.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDownload.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDownload.KeyCode = "";
            this.btnDownload.Location = new System.Drawing.Point(473, 241);
            this.btnDownload.Lock = false;
            this.btnDownload.LockSize = new System.Drawing.Size(26, 26);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Notify = false;
            this.btnDownload.NotifyColor = System.Drawing.Color.Red;
            this.btnDownload.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDownload.NotifyText = "99+";
            this.btnDownload.Size = new System.Drawing.Size(80, 28);
            // 
            // 
            // 
            this.btnDownload.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDownload.Style.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.btnDownload.Style.BackColor2.Color = System.Drawing.Color.CornflowerBlue;
            this.btnDownload.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnDownload.Style.BorderWidth = 2;
            this.btnDownload.Style.CornerDiameter = 4;
            this.btnDownload.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnDownload.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDownload.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDownload.Style.GradientAngle = 90;
            this.btnDownload.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDownload.SymbolSize = 0F;
            this.btnDownload.TabIndex = 369;
            this.btnDownload.Text = "下载图片";
            this.btnDownload.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDownloadTouchClick);
            // 
            // cbxShowPicture
            // 
            // 
            // 
            // 
            this.cbxShowPicture.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowPicture.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowPicture.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowPicture.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowPicture.FocusCuesEnabled = false;
            this.cbxShowPicture.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowPicture.Location = new System.Drawing.Point(345, 241);
            this.cbxShowPicture.Name = "cbxShowPicture";
            this.cbxShowPicture.Size = new System.Drawing.Size(125, 28);
            this.cbxShowPicture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowPicture.TabIndex = 113;
            this.cbxShowPicture.Tag = "显示商品图片";
            this.cbxShowPicture.Text = "显示商品图片";
            this.cbxShowPicture.CheckedChanged += new System.EventHandler(this.OnShowPictureCheckedChanged);
            // 
            // cbxShowUnit
            // 
            // 
            // 
            // 
            this.cbxShowUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowUnit.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowUnit.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowUnit.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowUnit.FocusCuesEnabled = false;
            this.cbxShowUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowUnit.Location = new System.Drawing.Point(345, 287);
            this.cbxShowUnit.Name = "cbxShowUnit";
            this.cbxShowUnit.Size = new System.Drawing.Size(125, 28);
            this.cbxShowUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowUnit.TabIndex = 112;
            this.cbxShowUnit.Tag = "显示商品单位";
            this.cbxShowUnit.Text = "显示商品单位";
            // 
            // cbxShowWeight
            // 
            // 
            // 
            // 
            this.cbxShowWeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowWeight.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowWeight.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowWeight.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowWeight.FocusCuesEnabled = false;
            this.cbxShowWeight.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowWeight.Location = new System.Drawing.Point(9, 287);
            this.cbxShowWeight.Name = "cbxShowWeight";
            this.cbxShowWeight.Size = new System.Drawing.Size(221, 28);
            this.cbxShowWeight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowWeight.TabIndex = 41;
            this.cbxShowWeight.Tag = "触摸点单界面只显示称重商品";
            this.cbxShowWeight.Text = "触摸点单界面只显示称重商品";
            // 
            // cbxUnitUsejin
            // 
            // 
            // 
            // 
            this.cbxUnitUsejin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxUnitUsejin.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxUnitUsejin.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxUnitUsejin.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxUnitUsejin.FocusCuesEnabled = false;
            this.cbxUnitUsejin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxUnitUsejin.Location = new System.Drawing.Point(9, 333);
            this.cbxUnitUsejin.Name = "cbxUnitUsejin";
            this.cbxUnitUsejin.Size = new System.Drawing.Size(180, 28);
            this.cbxUnitUsejin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxUnitUsejin.TabIndex = 40;
            this.cbxUnitUsejin.Tag = "称重商品显示市斤价格";
            this.cbxUnitUsejin.Text = "称重商品显示市斤价格";
            // 
            // cbxShowWeightBadge
            // 
            // 
            // 
            // 
            this.cbxShowWeightBadge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowWeightBadge.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowWeightBadge.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowWeightBadge.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowWeightBadge.FocusCuesEnabled = false;
            this.cbxShowWeightBadge.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowWeightBadge.Location = new System.Drawing.Point(345, 333);
            this.cbxShowWeightBadge.Name = "cbxShowWeightBadge";
            this.cbxShowWeightBadge.Size = new System.Drawing.Size(180, 28);
            this.cbxShowWeightBadge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxShowWeightBadge.TabIndex = 399;
            this.cbxShowWeightBadge.Tag = "显示称重商品角标";
            this.cbxShowWeightBadge.Text = "显示称重商品角标";
            // 
            // cbxHidePrice
            // 
            // 
            // 
            // 
            this.cbxHidePrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxHidePrice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxHidePrice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxHidePrice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxHidePrice.FocusCuesEnabled = false;
            this.cbxHidePrice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxHidePrice.Location = new System.Drawing.Point(345, 195);
            this.cbxHidePrice.Name = "cbxHidePrice";
            this.cbxHidePrice.Size = new System.Drawing.Size(141, 28);
            this.cbxHidePrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxHidePrice.TabIndex = 38;
            this.cbxHidePrice.Text = "不显示商品价格";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelX2.ForeColor = System.Drawing.Color.Gray;
            this.labelX2.Location = new System.Drawing.Point(601, 57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(141, 30);
            this.labelX2.TabIndex = 37;
            this.labelX2.Text = "(每行显示数量至少为2)";
            // 
            // cbxFont
            // 
            this.cbxFont.DisplayMember = "Text";
            this.cbxFont.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFont.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbxFont.ForeColor = System.Drawing.Color.Black;
            this.cbxFont.FormattingEnabled = true;
            this.cbxFont.ItemHeight = 24;
            this.cbxFont.Location = new System.Drawing.Point(109, 11);
            this.cbxFont.Name = "cbxFont";
            this.cbxFont.Size = new System.Drawing.Size(196, 30);
            this.cbxFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxFont.TabIndex = 36;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelX14.ForeColor = System.Drawing.Color.Gray;
            this.labelX14.Location = new System.Drawing.Point(601, 11);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(141, 30);
            this.labelX14.TabIndex = 35;
            this.labelX14.Text = "(商品显示行数至少为2)";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX3.Location = new System.Drawing.Point(345, 57);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(107, 30);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "每行显示数量";
            // 
            // txtRows
            // 
            // 
            // 
            // 
            this.txtRows.AllowDecimalSeparator = false;
            this.txtRows.AllowNegativeSign = false;
            this.txtRows.AllowSpace = false;
            // 
            // 
            // 
            this.txtRows.BackColor = System.Drawing.Color.White;
            this.txtRows.Border.Class = "TextBoxBorder";
            this.txtRows.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRows.DisabledBackColor = System.Drawing.Color.White;
            this.txtRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRows.ForeColor = System.Drawing.Color.Black;
            this.txtRows.IsShortcutEnable = false;
            this.txtRows.Location = new System.Drawing.Point(483, 12);
            this.txtRows.MaxDecimalDigit = 0;
            this.txtRows.MaxLength = 2;
            this.txtRows.Name = "txtRows";
            this.txtRows.PreventEnterBeep = true;
            this.txtRows.Size = new System.Drawing.Size(67, 29);
            this.txtRows.TabIndex = 34;
            this.txtRows.Text = "2";
            this.txtRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(452, 11);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(27, 30);
            this.labelX12.Symbol = "\uF068";
            this.labelX12.SymbolColor = System.Drawing.Color.Gray;
            this.labelX12.SymbolSize = 15F;
            this.labelX12.TabIndex = 32;
            this.labelX12.Click += new System.EventHandler(this.OnMinusRowsTouchClick);
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelX13.Location = new System.Drawing.Point(556, 11);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(27, 30);
            this.labelX13.Symbol = "\uF067";
            this.labelX13.SymbolColor = System.Drawing.Color.Gray;
            this.labelX13.SymbolSize = 15F;
            this.labelX13.TabIndex = 33;
            this.labelX13.Click += new System.EventHandler(this.OnPlusRowsTouchClick);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(8, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 30);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "商品字体样式";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX11.Location = new System.Drawing.Point(345, 11);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(107, 30);
            this.labelX11.TabIndex = 31;
            this.labelX11.Text = "商品显示行数";
            // 
            // txtColumns
            // 
            // 
            // 
            // 
            this.txtColumns.AllowDecimalSeparator = false;
            this.txtColumns.AllowNegativeSign = false;
            this.txtColumns.AllowSpace = false;
            // 
            // 
            // 
            this.txtColumns.BackColor = System.Drawing.Color.White;
            this.txtColumns.Border.Class = "TextBoxBorder";
            this.txtColumns.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtColumns.DisabledBackColor = System.Drawing.Color.White;
            this.txtColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtColumns.ForeColor = System.Drawing.Color.Black;
            this.txtColumns.IsShortcutEnable = false;
            this.txtColumns.Location = new System.Drawing.Point(483, 58);
            this.txtColumns.MaxDecimalDigit = 0;
            this.txtColumns.MaxLength = 2;
            this.txtColumns.Name = "txtColumns";
            this.txtColumns.PreventEnterBeep = true;
            this.txtColumns.Size = new System.Drawing.Size(67, 29);
            this.txtColumns.TabIndex = 30;
            this.txtColumns.Text = "2";
            this.txtColumns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelX9.Location = new System.Drawing.Point(452, 57);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(27, 30);
            this.labelX9.Symbol = "\uF068";
            this.labelX9.SymbolColor = System.Drawing.Color.Gray;
            this.labelX9.SymbolSize = 15F;
            this.labelX9.TabIndex = 28;
            this.labelX9.Click += new System.EventHandler(this.OnMinusColumnsTouchClick);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(556, 57);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(27, 30);
            this.labelX10.Symbol = "\uF067";
            this.labelX10.SymbolColor = System.Drawing.Color.Gray;
            this.labelX10.SymbolSize = 15F;
            this.labelX10.TabIndex = 29;
            this.labelX10.Click += new System.EventHandler(this.OnPlusColumnsTouchClick);
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(110, 14);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(171, 28);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 35;
            this.cbxEnable.Text = "启用商品设置";
            // 
            // mtiTradeQueryItem
            // 
            this.mtiTradeQueryItem.Image = global::PELLABEX.Template.Properties.Resources.Report;
            this.mtiTradeQueryItem.ImageIndent = new System.Drawing.Point(8, 4);
            this.mtiTradeQueryItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.mtiTradeQueryItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiTradeQueryItem.Name = "mtiTradeQueryItem";
            this.mtiTradeQueryItem.OptionGroup = "MENU";
            this.mtiTradeQueryItem.SymbolColor = System.Drawing.Color.Empty;
            this.mtiTradeQueryItem.Tag = "交易查询";
            this.mtiTradeQueryItem.Text = "交易查询";
            this.mtiTradeQueryItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.mtiTradeQueryItem.TileSize = new System.Drawing.Size(60, 60);
            this.mtiTradeQueryItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.mtiTradeQueryItem.TileStyle.Class = "MetroTileGroupTitle";
            this.mtiTradeQueryItem.TileStyle.CornerDiameter = 4;
            this.mtiTradeQueryItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtiTradeQueryItem.TileStyle.PaddingLeft = -1;
            this.mtiTradeQueryItem.TileStyle.PaddingRight = -1;
            this.mtiTradeQueryItem.TileStyle.PaddingTop = 1;
            this.mtiTradeQueryItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mtiTradeQueryItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memberItem
            // 
            this.memberItem.Image = global::PELLABEX.Template.Properties.Resources.member;
            this.memberItem.ImageIndent = new System.Drawing.Point(8, 4);
            this.memberItem.ImageTextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.memberItem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.memberItem.Name = "memberItem";
            this.memberItem.OptionGroup = "MENU";
            this.memberItem.SymbolColor = System.Drawing.Color.Empty;
            this.memberItem.Tag = "会员";
            this.memberItem.Text = "会员";
            this.memberItem.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.Default;
            this.memberItem.TileSize = new System.Drawing.Size(60, 60);
            this.memberItem.TileStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(47)))));
            this.memberItem.TileStyle.Class = "MetroTileGroupTitle";
            this.memberItem.TileStyle.CornerDiameter = 4;
            this.memberItem.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.memberItem.TileStyle.PaddingLeft = -1;
            this.memberItem.TileStyle.PaddingRight = -1;
            this.memberItem.TileStyle.PaddingTop = 1;
            this.memberItem.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.memberItem.TitleTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProductStyleControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panelTheme);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.labelX4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProductStyleControl";
            this.Size = new System.Drawing.Size(1089, 785);
            this.panelTheme.ResumeLayout(false);
            this.panelThemes.ResumeLayout(false);
            this.panelScanBlack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelBlend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelScanWhite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelTouch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
