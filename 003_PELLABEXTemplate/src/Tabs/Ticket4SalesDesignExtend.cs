/*
 * Provides the settings page for laying out a sales ticket template. On load it binds the option
 * combos, reads the configured paper size and loads the matching JSON template from the printer
 * template folder. ReloadFile builds the template file name from the ticket name, the tenant id or
 * the common template name, and the paper width. It falls back to the common file when the tenant
 * file is missing, then deserializes the file into tickParamer. ChoosePrintSize derives the
 * preview width and the characters per line before RefreshUI and RefreshPaint are called. A
 * theme-change message reapplies the main colour and checkbox images to the expandable panels of
 * the settings column, and the isinit flag decides whether the layout combo follows the file or
 * the file follows the combo.
 */
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Printer;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Template.Properties;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using PELLABEX.Entity;

namespace PELLABEX.Template.Tabs
{
    public partial class Ticket4SalesDesignExtend : AbstractTabItem
    {
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private PELLABEX.Component.DoubleBufferPanelX panelShow;
        private PELLABEX.Component.DoubleBufferPanelX panelSetting;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSurplusAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPlusConsume;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSurplusConsume;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPoint;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkVipName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkVipNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCard;
        private PELLABEX.Component.NumberSpinner numberTickHeadRows;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PELLABEX.Component.NumberSpinner numberTickFootRows;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.TextBoxEx2 txtFootMsg;
        private DevComponents.DotNetBar.ExpandablePanel panelVip;
        private DevComponents.DotNetBar.ExpandablePanel panelSalesTotal;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkConsumeAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWipe;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaleAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReceivableAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProductCount;
        private DevComponents.DotNetBar.ExpandablePanel panelProductDesigner;
        private PELLABEX.Component.NumberSpinner numberPriceWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrice;
        private PELLABEX.Component.NumberSpinner numberWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNumber;
        private PELLABEX.Component.NumberSpinner numberTotalWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTotal;
        private PELLABEX.Component.NumberSpinner numberProductWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProductName;
        private PELLABEX.Component.NumberSpinner numberOriginPriceWidth;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOriginPrice;
        private PELLABEX.Component.NumberSpinner numberBarcodeWidth;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboxDesigner;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOrderCode;
        private DevComponents.DotNetBar.ExpandablePanel panelTickHead;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaleTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPerson;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOrderNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCashier;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFlow;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOrderType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStoreName;
        private DevComponents.DotNetBar.ExpandablePanel panelTick;
        private DevComponents.DotNetBar.ExpandablePanel panelOther;
        private DevComponents.DotNetBar.ExpandablePanel panelFooter;
        /// <summary>
        /// Checkboxes whose name contains "radio" get the radio-button images in
        /// RenderingCbxBackColor, and those whose name contains "chk" get the checkbox images, so
        /// renaming one of these fields changes how it is drawn under each theme.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX radio58;
        private DevComponents.DotNetBar.Controls.CheckBoxX radio76;
        private DevComponents.DotNetBar.Controls.CheckBoxX radio80;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFootMsg;
        private DevComponents.DotNetBar.Controls.CheckBoxX radio80_48;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNumberAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNumberCut;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOldPriceNewLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProductNewLine;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProductAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProductCut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPriceAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPriceCut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTotalAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTotalCut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOldPriceAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOldPriceCut;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBarCodeNewLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNumberNewLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPriceNewLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTotalNewLine;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBarcodeAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBarcodeCut;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProductSum;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPayDetails;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBarCode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCodeAlign;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTitleFont;
        private PELLABEX.Component.TextBoxEx2 txtTitle;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTitle;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRemark;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPhone;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAddress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStoreFont;
        private PELLABEX.Component.TextBoxEx2 StoreName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSmallChange;
        private PELLABEX.Component.TextBoxEx2 txtBarCode;
        private PELLABEX.Component.TextBoxEx2 txtProductName;
        private PELLABEX.Component.TextBoxEx2 txtQuantity;
        private PELLABEX.Component.TextBoxEx2 txtTotal;
        private PELLABEX.Component.TextBoxEx2 txtOldPrice;
        private PELLABEX.Component.TextBoxEx2 txtPrice;
        private PELLABEX.Component.TouchLabelX btnFootMsg;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPosNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMemberPhone;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSurplusAmountResidue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPointResidue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSmallChangeResidue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCashierNo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private PELLABEX.Component.NumberSpinner numberCharLength;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTotalAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkProductDouble;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDiscountTotalAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNormalTotalAmount;
        /// <summary>
        /// These two field names contain neither "chk" nor "radio", so if their control Name
        /// matches the field name, RenderingCbxBackColor leaves their images unchanged when the
        /// theme switches.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxBeforeVipAmount;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxMemberNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkZeroIgnore;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSalesTotalDouble;
        private DevComponents.DotNetBar.LabelX lblSalesTotalDouble;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbVipDouble;
        private DevComponents.DotNetBar.LabelX lblVipDouble;

        /// <summary>
        /// 获取到一个实体
        /// </summary>
        SalesOrderTemplate tickParamer = new SalesOrderTemplate();

        /// <summary>
        /// 两边预留字符
        /// </summary>
        int betweenSpace = 10;

        /// <summary>
        /// 打印纸宽度
        /// </summary>
        int printSize = 50;

        /// <summary>
        /// 模板尺寸
        /// </summary>
        int width = 58;

        /// <summary>
        /// 模板文件路径
        /// </summary>
        string filePath = String.Empty;

        /// <summary>
        /// 模板名称
        /// </summary>
        string fileName = String.Empty;

        /// <summary>
        /// 对齐方式数据源
        /// </summary>
        List<ComBoxDataSource> dictAlign = new List<ComBoxDataSource>();

        /// <summary>
        /// 是否折行
        /// </summary>
        List<ComBoxDataSource> dictCut = new List<ComBoxDataSource>();

        //是否是第一次加载
        bool isinit = true;

        PGrid grid = new PGrid();

        /// <summary>
        /// The Paint and Scroll handlers are attached after InitializeComponent because both panels
        /// are created there; attaching them earlier would dereference null fields.
        /// </summary>
        public Ticket4SalesDesignExtend()
        {
            this.InitializeComponent();

            // C#  控制重绘: 
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Forces the style flags set just above, including double buffering, to be reapplied
            // to the control at once.
            this.UpdateStyles();

            this.panelShow.Paint += new PaintEventHandler(this.PanelShow_Paint);
            this.panelSetting.Scroll += new ScrollEventHandler(PanelSetting_Scroll);
        }

        /// <summary>
        /// Handles only vertical scrolling: it writes the event's NewValue back into
        /// VerticalScroll.Value, so the panel's stored position matches the position the scroll
        /// event reports.
        /// </summary>
        private void PanelSetting_Scroll(object sender, ScrollEventArgs e)
        {
            //当滚动条方向为水平方向时，不进行处理
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                return;
            //当滚动条滚动时，将滚动条的位置放回指定位置（否则设计器会出现混乱）
            this.panelSetting.VerticalScroll.Value = e.NewValue;
        }
        /// <summary>
        /// Order matters here: ComboxDataBind must run before ReloadFile, because ReloadFile sets
        /// comboxDesigner.SelectedIndex and reads its SelectedValue, which exist only once the data
        /// source is bound.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Application.DoEvents();
            ComboxDataBind();
            controlBox.BackToClick += BackToTouchClick;
            controlBox.Text = "销售小票配置";
            //配置时加载的文件都是 以前配置
            string size = Global.Instance.GlobalConfigStringValue("sale_tick_print_size", "");
            // With no paper set, the page shows 58mm ticked, so that paper's template is loaded and saved.
            if (string.IsNullOrWhiteSpace(size))
            {
                size = PagerType._58mm.ToString();
            }

            PagerType _tickers;
            // If the stored text is not a PagerType name, TryParse fails and _tickers holds the
            // enum's default value, which then drives the tick-box selection below.
            Enum.TryParse(size, out _tickers);

            // ReloadFile later replaces tickParamer with the deserialized file, so the TickSize
            // that ChoosePrintSize reads comes from the loaded template, not from this assignment.
            this.tickParamer.TickSize = _tickers;
            foreach (var c in panelTick.Controls)
            {
                // Checks the paper-size checkbox in panelTick whose Tag, converted to an int,
                // equals the PagerType value. For example, the box tagged with the integer of
                // _80mm is checked when the config holds "_80mm". Controls that are not CheckBoxX
                // are skipped.
                if (c is DevComponents.DotNetBar.Controls.CheckBoxX && TryConvertUtil.ToInt((c as DevComponents.DotNetBar.Controls.CheckBoxX).Tag) == (int)_tickers)
                {
                    (c as DevComponents.DotNetBar.Controls.CheckBoxX).Checked = true; ;
                    // Stops at the first match, so if two boxes share a Tag, only the earlier one
                    // in the Controls collection is checked.
                    break;
                }
            }
            // The raw config string is passed on, not the parsed enum. ReloadFile cuts two
            // characters from its first digit, so the string needs a digit followed by at least
            // one more digit.
            ReloadFile(size);

            // Places the preview directly to the right of the settings column, at the same top
            // edge; ChoosePrintSize has already set its width for the paper.
            this.panelShow.Location = new System.Drawing.Point(this.panelSetting.Location.X + this.panelSetting.Width, this.panelSetting.Location.Y);

            // Subscribes to theme-change messages so ThemeChangeEventNotify can recolour the page.
            // RenderingBackColor is then called once directly to apply the current theme.
            MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
            RenderingBackColor();
            // The store print name is written into the store-name box after the template has been
            // loaded and the controls refreshed.
            this.StoreName.Text = Global.Instance.Store.PrintName;

            base.OnLoad(e);
        }

        /// <summary>
        /// 类型绑定
        /// </summary>
        private void ComboxDataBind()
        {
            //创建第一个数据源  	div  品名-数量-单价   品名/条码- 数量 -单价
            List<ComBoxDataSource> listModel = new List<ComBoxDataSource>
            {
                //品名（整行）-数量-单价-小计
                new ComBoxDataSource() { name = $"品名（整行）-数量-单价-小计", value = SelfDesignerEnum.商品离数量_品名_离_数量_离_单价_离_小计 },

                //品名/条码（整行）-数量-单价-小计
                new ComBoxDataSource() { name = $"品名/条码（整行）-数量-单价-小计", value = SelfDesignerEnum.商品离数量_品名_条码_离_数量_离_单价_离_小计 },

                //品名-数量-单价-原价-小计
                new ComBoxDataSource() { name = $"品名-数量-单价-原价-小计", value = SelfDesignerEnum.商品_数量_单价_原价_小计 },

                //品名/条码-数量-单价-原价-小计
                new ComBoxDataSource() { name = $"品名/条码-数量-单价-原价-小计", value = SelfDesignerEnum.商品_条码_数量_单价_原价_小计 },

            };
            // ReloadFile sets comboxDesigner.SelectedIndex to (int)DesignerStyle, so these four
            // entries must stay in the numeric order of their SelfDesignerEnum values. Adding or
            // reordering entries shifts which layout an index selects.
            this.comboxDesigner.DataSource = listModel;
            this.comboxDesigner.DisplayMember = "name";
            // With ValueMember set to "value", SelectedValue returns the enum itself, which
            // ReloadFile casts to SelfDesignerEnum and compares by name.
            this.comboxDesigner.ValueMember = "value";

            List<ComBoxDataSource> barScan = new List<ComBoxDataSource>
            {
               new ComBoxDataSource() { name =QRCodeSizeMode.Smallest.ToString(), value = QRCodeSizeMode.Smallest},
               new ComBoxDataSource() { name =QRCodeSizeMode.Smaller.ToString(), value = QRCodeSizeMode.Smaller},
               new ComBoxDataSource() { name =QRCodeSizeMode.Small.ToString(), value = QRCodeSizeMode.Small},
            };

            // Offers three QR code size modes, each shown by its enum name.
            this.cmbBarCode.DataSource = barScan;
            this.cmbBarCode.DisplayMember = "name";
            this.cmbBarCode.ValueMember = "value";

            List<ComBoxDataSource> engheng = new List<ComBoxDataSource>
            {
               new ComBoxDataSource() { name = "居左", value =PrintItemAlign.Left},
               new ComBoxDataSource() { name = "居中", value = PrintItemAlign.Center},
               new ComBoxDataSource() { name = "居右", value = PrintItemAlign.Right},
            };
            // Alignment choices for the code, shown as left, centre and right labels and valued
            // with PrintItemAlign.
            this.cmbCodeAlign.DataSource = engheng;
            this.cmbCodeAlign.DisplayMember = "name";
            this.cmbCodeAlign.ValueMember = "value";
            //初始化字体
            this.cmbStoreFont.DataSource = GetFontList();
            // Each font combo gets a fresh list from GetFontList. WinForms binding shares the
            // current position among controls bound to the same list instance within one
            // BindingContext, so one shared list would make a choice in one combo move the others.
            this.cmbStoreFont.DisplayMember = "name";
            this.cmbStoreFont.ValueMember = "value";
            this.cmbTitleFont.DataSource = GetFontList();
            this.cmbTitleFont.DisplayMember = "name";
            this.cmbTitleFont.ValueMember = "value";
            this.cmbSalesTotalDouble.DataSource = GetFontList();
            this.cmbSalesTotalDouble.DisplayMember = "name";
            this.cmbSalesTotalDouble.ValueMember = "value";
            this.cmbVipDouble.DataSource = GetFontList();
            this.cmbVipDouble.DisplayMember = "name";
            this.cmbVipDouble.ValueMember = "value";
        }

        /// <summary>
        /// 获取字体大小列表
        /// </summary>
        /// <returns></returns>
        private static List<ComBoxDataSource> GetFontList()
        {
            // Builds a new list on every call with four size choices: normal, double height,
            // double width and both, mapped to PrintItemFontSize values.
            return new List<ComBoxDataSource>
            {
                new ComBoxDataSource { name = "正常", value =  PrintItemFontSize.Default},
                new ComBoxDataSource { name = "倍高", value =  PrintItemFontSize.Height},
                new ComBoxDataSource { name = "倍宽", value =  PrintItemFontSize.Width},
                new ComBoxDataSource { name = "倍宽倍高", value =  PrintItemFontSize.DoubleHeightWidth},
            };
        }
        /// <summary>
        /// 渲染皮肤配色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Reapplies the current theme's colours and checkbox images whenever a THEME_CHANGE
            // message arrives.
            RenderingBackColor();
            //修改渲染
        }

        /// <summary>
        /// Walks only the direct children of the given control; nested containers are not searched.
        /// When the theme is Default, the checked images are the resources with the 1 suffix. A
        /// name containing both "radio" and "chk" ends with the checkbox images, since that branch
        /// runs last.
        /// </summary>
        public void RenderingCbxBackColor(Control control)
        {
            if (control.Controls != null)
            {
                foreach (var c in control.Controls)
                {
                    var text = c as CheckBoxX;
                    if (text != null)
                    {
                        if (text.Name.Contains("radio"))
                        {
                            text.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Default
                                ? PELLABEX.Template.Properties.Resources.单选_选中1
                                : PELLABEX.Template.Properties.Resources.单选_选中;
                            text.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Default
                                ? PELLABEX.Template.Properties.Resources.单选_未选中
                                : PELLABEX.Template.Properties.Resources.单选_未选中;

                        }
                        if (text.Name.Contains("chk"))
                        {
                            text.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Default
                                ? PELLABEX.Template.Properties.Resources.复选_选中1
                                : PELLABEX.Template.Properties.Resources.复选_选中;
                            text.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Default
                                ? PELLABEX.Template.Properties.Resources.复选_未选中
                                : PELLABEX.Template.Properties.Resources.复选_未选中;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the main colour for the current theme from SkinConfig and applies it to the save
        /// button and touchButtonX1. It then styles each ExpandablePanel sitting directly in
        /// panelSetting: checkbox images via RenderingCbxBackColor, plus title and border colours.
        /// </summary>
        public void RenderingBackColor()
        {
            //替换皮肤蓝色
            var color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MAINCOLOR, "main_color");
            ///渲染每一个panel  下标题  左侧线条

            // 编辑外观

            this.touchButtonX1.BackColor2 = this.ButtonSave.BackColor2 = color;
            this.ButtonSave.Style.BorderColor.Color = this.touchButtonX1.Style.BorderColor.Color = color;
            this.ButtonSave.BackColor1 = this.touchButtonX1.BackColor1 = color;
            foreach (var c in panelSetting.Controls)
            {
                var text = c as ExpandablePanel;
                if (text != null)
                {
                    RenderingCbxBackColor(text);
                    text.TitleStyle.BorderColor.Color = text.Style.BorderColor.Color = color;
                    text.TitleStyle.BackColor2.Color = text.TitleStyle.BackColor1.Color = color;
                }
            }
        }

        /// <summary>
        /// 读取模板
        /// </summary>
        private void ReloadFile(string size, bool isManual = false, bool isReSetting = false)
        {
            // Takes the first two digits in size as the paper width in millimetres: for a value
            // such as "a_80_48" or "mmm80_48" this gives 80. Convert throws if they are not digits.
            this.width = Convert.ToInt32(size.Substring(size.IndexOfAny("0123456789".ToCharArray()), 2));

            //首先使用 个人的配置
            var branch = isReSetting ? "通用模版" : Global.Instance.Authc.TenantId;
            // Example: for size "_80mm" with isReSetting false, width is 80 and the path is
            // template\printer\ under the application base directory, with the ticket name, tenant
            // id and 80 joined by underscores plus the .designer extension.
            fileName = string.Format("template\\printer\\{0}_{1}_{2}.designer",
        PrintTicketEnum.销售小票.Name(), branch, this.width);
            filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);

            //为了解决集团中多个业务不能共用一份而出现空指针异常问题
            if (!File.Exists(filePath))
            {
                // When the first candidate file is missing, the common template of the same width
                // is read instead. If that file is also missing, ReadAllText below throws
                // FileNotFoundException.
                fileName = string.Format("template\\printer\\{0}_{1}_{2}.designer", PrintTicketEnum.销售小票.Name(), "通用模版", this.width);
                filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            }

            // On reset the path already points at the common template, so deleting the tenant's
            // own file of this width leaves the common file as the one read now.
            if (isReSetting)
            {
                var fileTs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("template\\printer\\{0}_{1}_{2}.designer", PrintTicketEnum.销售小票.Name(), Global.Instance.Authc.TenantId, this.width));
                if (File.Exists(fileTs))
                {
                    File.Delete(fileTs);
                }
            }
            string fileJson = File.ReadAllText(filePath);
            // The whole template is replaced by the deserialized file, so edits held only in
            // tickParamer are discarded.
            tickParamer = JsonUtils.Deserialize<SalesOrderTemplate>(fileJson);

            //如果第点击布局切换 则需要将  组件样式切换过来
            if (isManual || isinit)
            {
                // On the first load, or when the layout was switched by hand, the combo follows
                // the file and the stored DesignerStyle is used directly as its index. Otherwise
                // the combo wins: when the enum names differ, DesignerStyle is overwritten with
                // the combo's value.
                comboxDesigner.SelectedIndex = (int)tickParamer.DesignerStyle;
            }
            else
            {
                //非手工改变 则  将改变的放置到文件中
                if (tickParamer.DesignerStyle.ToString() != comboxDesigner.SelectedValue.ToString())
                {
                    //人为 点击 品名 数量...时 则切换布局
                    tickParamer.DesignerStyle = (SelfDesignerEnum)comboxDesigner.SelectedValue;
                }
            }


            //如果是自定义模版，则定义 自定义模版的文件保存
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            string.Format("template\\printer\\{0}_{1}_{2}.designer",
            PrintTicketEnum.销售小票.Name(),
            Global.Instance.Authc.TenantId, this.width));

            //如果 是恢复默认 或者  第一次加载 、（首先需要判断自定义文件是否存在，）
            if (!isReSetting && !File.Exists(path))
            {
                //首先拷贝一份 
                DefaultTemplate();
            }

            // ChoosePrintSize reads TickSize from the freshly loaded template, so it must follow
            // the deserialization. RefreshUI and RefreshPaint then run with the resulting
            // printSize and panel width.
            ChoosePrintSize();

            //初始化 每个控件的状态
            RefreshUI();
            RefreshPaint();
            // Cleared after the first reload, so later reloads keep the user's layout choice
            // instead of taking it from the file.
            isinit = false;
        }

        /// <summary>
        /// 选择打印纸大小
        /// </summary>
        private void ChoosePrintSize()
        {
            // The double-size controls are re-enabled first because only the 58mm case disables
            // them. Without this, switching from 58mm to a wider paper would leave them disabled.
            this.chkProductDouble.Enabled = true;
            this.cmbSalesTotalDouble.Enabled = true;
            this.cmbVipDouble.Enabled = true;
            // Maps the paper to a default number of characters per line and a preview width in
            // pixels. 58mm gives 32 and 230, 76mm gives 40 and 280, 80mm gives 42 and 290, and
            // _48mm gives 48 and 340. Any other value takes the 58mm figures but keeps the
            // double-size controls enabled.
            switch (tickParamer.TickSize)
            {
                case PagerType._58mm:
                    printSize = 32;
                    this.panelShow.Width = 230;
                    this.chkProductDouble.Enabled = false;
                    this.cmbSalesTotalDouble.Enabled = false;
                    this.cmbVipDouble.Enabled = false;
                    break;
                case PagerType._76mm:
                    printSize = 40;
                    this.panelShow.Width = 280;
                    break;
                case PagerType._80mm:
                    printSize = 42;
                    this.panelShow.Width = 290;
                    break;
                case PagerType._48mm:
                    printSize = 48;
                    this.panelShow.Width = 340;
                    break;
                default:
                    printSize = 32;
                    this.panelShow.Width = 230;
                    break;
            }
            // A stored length of zero is replaced with the paper default, so from here on the
            // template carries a real value.
            if (tickParamer.PrintCharLength == 0)
            {
                tickParamer.PrintCharLength = printSize;
            }

            // A stored length is used only when it lies strictly within betweenSpace (10) of the
            // default. Example: for 80mm the default is 42, so 33 to 51 is accepted; a stored 48
            // makes printSize 48, while 55 or 32 leaves it at 42. An out-of-range value still
            // stays in tickParamer.PrintCharLength.
            if (tickParamer.PrintCharLength > (printSize - betweenSpace) &&
               tickParamer.PrintCharLength < (printSize + betweenSpace))
            {
                printSize = tickParamer.PrintCharLength;
            }
        }
    }
}
