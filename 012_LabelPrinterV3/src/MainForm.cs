/*
 * The form lets users build a product grid for label printing. Products reach the grid by two
 * paths. An Excel import reads rows on a thread-pool task, fills stock quantities and promotion
 * prices, then adds the rows through UIControlSafeInvoke. A promotion-ticket dialog returns
 * products through a callback that adds each one with a print count of 1. Both paths call
 * ResetEmptyRow once after their loop. selectedStoreId feeds the dialog and the promotion pricing.
 * isReadExcelComplete keeps a second import from starting while one is running. The constructor
 * wires events and barcode font-size callbacks, and closing the form calls JobUtils.Stop.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template;
using LabelPrinterV3.Component;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Forms;
using LabelPrinterV3.Properties;
using LabelPrinterV3.Utils;
using LabelPrinterV3.Utils.ExcelHelper;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.QrCode;

namespace LabelPrinterV3
{
    public partial class MainForm : BaseForm
    {
        private string last_select_template;
        private GridCell editingCell;
        private System.Drawing.Rectangle rec;
        private bool isLoading;
        private string _currentOpenTem;
        private string selectedStoreId;
        private Action EnterNextRowAction;
        private bool _refreshingTemplateCom;
        private int currentPage;
        private int totalPage;
        private List<Hashtable> dataList;
        private LabelPrinterV3.Entity.PrinterObject printer;
        private LabelPrinterV3.Entity.PrinterTemplate template;
        private int xPos;
        private int yPos;
        private bool MoveFlag;
        private int currentPrint;
        private List<Bitmap> prepareBitmap;
        private int x_Pos;
        private int y_Pos;
        private bool Move_Flag;
        /// <summary>
        /// The constructor attaches handlers to btnPromotion, cbxLabelType, cbxStore and others
        /// among these fields right after InitializeComponent, so each of those fields must be
        /// assigned by then or the += throws.
        /// </summary>
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private PanelEx panelEx1;
        private ButtonX deleteSelectedCom;
        private ButtonX deleteAllCom;
        private ButtonX selectGoodsCom;
        private Line line1;
        private SuperTabControlPanel superTabControlPanel4;
        private SuperTabItem superTabItem4;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem3;
        private ButtonX printCom;
        private LabelX labelX2;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX8;
        private LabelX labelX7;
        private LabelX labelX3;
        private ComboBoxEx printerNameCom;
        private ComboItem general;
        private ComboBoxEx printerPortCom;
        private ComboItem USB;
        private ComboItem COM1;
        private ComboItem COM2;
        private ComboItem COM3;
        private ComboItem COM4;
        private ComboItem LPT1;
        private ComboItem LPT2;
        private ComboItem 网口;
        private ComboItem 驱动;
        private ComboBoxEx printerDriverCom;
        private ComboBoxEx printerDpiCom;
        private ComboItem comboItem2;
        private ComboBoxEx cbxComBaud;
        private ComboItem comboItem1;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ComboBoxEx cbxBarcode8Format;
        private PanelEx panelEx6;
        private PanelEx panelEx5;
        private PanelEx labelDesignPanel;
        private LabelX labelX18;
        private LabelX labelX17;
        private LabelX labelX16;
        private LabelX labelX15;
        private LabelX labelX14;
        private LabelX labelX13;
        private LabelX labelX20;
        private LabelX labelX19;
        private ComboBoxEx designPageSizeCom;
        private NumericUpDown barcodeHeightCom;
        private NumericUpDown barcodeLineWidthCom;
        private NumericUpDown labelHeightCom;
        private NumericUpDown labelWidthCom;
        private NumericUpDown labelColumnLengthCom;
        private NumericUpDown labelRowLengthCom;
        private NumericUpDown labelColumnNumCom;
        private LabelX labelX22;
        private LabelX labelX21;
        private NumericUpDown labelLeftPaddingCom;
        private NumericUpDown labelTopPaddingCom;
        private ButtonX selectLabelTemplateCom;
        private ButtonX saveTemplateToCom;
        private ComboItem comboItem23;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ComboItem comboItem26;
        private ComboItem comboItem27;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt18;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt17;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt16;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt13;
        private LabelPrinterV3.Component.TextBoxExt VipPriceLeft;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt11;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt8;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt1;
        private Panel previewPanel;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt21;
        private LabelX labelX23;
        private CheckBoxX cbxXz90l;
        private CheckBoxX cbxXz90r;
        private CheckBoxX cbxXz180;
        private CheckBoxX cbxXz0;
        private LabelX labelX24;
        private ComboBoxEx printerSenseCom;
        private ComboItem comboItem28;
        private ComboItem comboItem29;
        private LabelX labelX26;
        private LabelX labelX25;
        private NumericUpDown blackGoPageLengthCom;
        private NumericUpDown blackHCom;
        private NumericUpDown densityCom;
        private LabelX labelX27;
        private LabelX labelX28;
        private CheckBoxX cbxPrintBorder;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt15;
        private GroupPanel groupPanel2;
        private GroupPanel groupPanel1;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt4;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt3;
        private CheckBoxX cbxPrinterTypeBlank;
        private CheckBoxX cbxPrinterTypeLabel;
        private CheckBoxX cbxBarcodeType2;
        private CheckBoxX cbxBarcodeType1;
        private LabelX labelX6;
        private ComboBoxEx cbxComPort;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private LabelX labelX1;
        private ComboBoxEx cbxLptPort;
        private ComboItem comboItem19;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ComboItem comboItem22;
        private ComboItem comboItem30;
        private ComboItem comboItem31;
        private ComboItem comboItem32;
        private IpAddressInput printerIPCom;
        private Line line3;
        private Line line2;
        private PanelEx panelEx2;
        private ButtonX buttonX1;
        private ButtonX btnInstall;
        private CheckBoxX cbxWeightJinPrice;
        private ButtonX btnPromotion;
        private ButtonX btnAddGoods;
        private SuperGridControl gridProduct;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn11;
        private GridColumn gridColumn10;
        private GridColumn gridColumn14;
        private GridColumn gridColumn13;
        private GridColumn gridColumn15;
        private GridColumn gridColumn9;
        private GridColumn gridColumn8;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn4;
        private GridColumn gridColumn12;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn31;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt6;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt5;
        private LabelPrinterV3.Component.TextBoxExt txtDiscount;
        private LabelPrinterV3.Component.TextBoxExt txtDiscountRate;
        private LabelPrinterV3.Component.TextBoxExt txtDiscountOff;
        private ButtonX btnAdjustPriceTicket;
        private ButtonX btnPurchaseReceiptTicket;
        private LabelX labelX9;
        private ComboBoxEx cbxLabelType;
        private CheckBoxX cbxSelectNextRow;
        private LabelX labelX10;
        private ComboBoxEx cbxBarcode13Format;
        private LabelX labelX11;
        private ComboBoxEx cbxBarcodeFormat;
        private ComboBoxEx cbxPrintDelay;
        private ComboItem comboItem33;
        private ComboItem comboItem34;
        private LabelX labelX12;
        private LabelX labelX29;
        private ComboBoxEx cbxStore;
        private LabelX labelX30;
        private Line line4;
        private ButtonX btnAddNewProduct;
        private CheckBoxX cbxSelectStockQuantity;
        private PanelEx panelEx4;
        private PanelEx panelEx3;
        private PanelEx panelEx7;
        private LabelX labelX31;
        private ComboBoxEx cmbUnit;
        private CheckBoxX cbxPrinterTypeDriver;
        private CheckBoxX checkBoxX1;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt2;
        private LabelX labelX32;
        private DateTimeInput dateTimeInput1;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt9;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt19;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt14;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt10;
        private GridColumn VipPrice2;
        private GridColumn VipPrice3;
        private GridColumn VipPrice4;
        private CheckBoxX cbxSelectTicketQuantity;
        private ButtonX btnLabelTicket;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt20;
        private LabelPrinterV3.Component.TextBoxExt colorSize_safetyStandard;
        private LabelPrinterV3.Component.TextBoxExt colorSize_executiveStandard;
        private LabelPrinterV3.Component.TextBoxExt colorSize_shellFabric;
        private LabelPrinterV3.Component.TextBoxExt colorSize_lining;
        private LabelPrinterV3.Component.TextBoxExt colorSize_season;
        private LabelPrinterV3.Component.TextBoxExt colorSize_year;
        private LabelPrinterV3.Component.TextBoxExt colorSize_texture;
        private LabelPrinterV3.Component.TextBoxExt specCode;
        private GridColumn gridColumn34;
        private CheckBoxX chxProNameNewLine;
        private ButtonX btnImpPromotionTicket;
        private ButtonX buttonX2;
        private LabelPrinterV3.Component.TextBoxExt SalePriceLeft;
        private LabelPrinterV3.Component.TextBoxExt SalePriceRight;
        private NumericUpDown labelDigmCom;
        private LabelX labelX33;
        private LabelPrinterV3.Component.TextBoxExt ExtProperty4;
        private LabelPrinterV3.Component.TextBoxExt ExtProperty3;
        private LabelPrinterV3.Component.TextBoxExt ExtProperty2;
        private LabelPrinterV3.Component.TextBoxExt ExtProperty1;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem left;
        private ToolStripMenuItem center;
        private ToolStripMenuItem right;
        private LabelPrinterV3.Component.TextBoxExt lblSelf;
        private LabelPrinterV3.Component.TextBoxExt plusTime;
        private LabelPrinterV3.Component.TextBoxExt plusPrice;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private ButtonX btnImportExcel;
        private ButtonX btnDownload;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt22;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt7;
        private LabelPrinterV3.Component.TextBoxExt VipPriceRight;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt12;
        /// <summary>
        /// The constructor gives each of these three barcode boxes a FontSizeChanged callback. The
        /// callback calls ShowBarcodeLib with the box itself, the key "BarCode", "SubNo" or
        /// "SpecCode", and the new height.
        /// </summary>
        private PELLABEX.Component.PictureBoxExt itemBarCodeCom;
        private PELLABEX.Component.PictureBoxExt itemSubNoCom;
        private PELLABEX.Component.PictureBoxExt itemSpecCodeCom;
        private GridColumn gridColumn41;
        private ToolStripMenuItem fontColor;
        private ToolStripMenuItem backColor;
        private LabelPrinterV3.Component.TextBoxExt SpecialPriceRight;
        private LabelPrinterV3.Component.TextBoxExt SpecialPriceLeft;
        private LabelPrinterV3.Component.TextBoxExt txtOpened;
        private GridColumn gridColumn42;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice4;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice3;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice2;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice1;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice6;
        private LabelPrinterV3.Component.TextBoxExt txtBatchPrice5;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private LabelPrinterV3.Component.TextBoxExt textBoxExt23;
        private LabelX labelTemplate;
        private ComboBoxEx templateFileCom;
        private GridColumn gridColumn100;

        /// <summary>
        /// This is built on each read from the fixed components 0x00, 0xba, 0xb4 (186, 180 in
        /// decimal) with full alpha, since FromArgb with three arguments sets alpha to 255. There
        /// is no setter.
        /// </summary>
        public Color Btn_Back_Color
        {
            get { return Color.FromArgb(0x00, 0xba, 0xb4); }
        }

        /// <summary>
        /// -1 sits below every valid grid row index.
        /// </summary>
        private int nowActiveRowIndex = -1;
        /// <summary>
        /// This is true while no Excel import is running. BtnImportExcel_Click sets it to false on
        /// the UI thread before Task.Run, and the task's finally block sets it back. The flag is a
        /// plain bool with no lock, read on the UI thread and written on a pool thread.
        /// </summary>
        private bool isReadExcelComplete = true;
        /// <summary>
        /// These are relative folder and file names for the label templates and the printer config.
        /// The template folder uses a Windows backslash separator inside the literal.
        /// </summary>
        const string DEFAULT_TEM_PATH = "label\\template";
        const string DEFAULT_TEM_NAME = "标签默认模板.tem";
        const string DEFAULT_BARCODE_TEM_NAME = "条码标签默认模板.tem";
        const string DEFAULT_CONFIG_PATH = "label";
        const string DEFAULT_CONFIG_NAME = "labelPrinter.config";
        List<string> colorSizeList = new List<string>();

        string salePriceTemplateTextLast = string.Empty;
        /// <summary>
        /// These are control names held as strings rather than references. Each one matches a
        /// TextBoxExt field declared above, and each inline note labels the price that box holds.
        /// </summary>
        string[] priceTextBox = new string[] {
            "textBoxExt12",//字体售价输入框
            "textBoxExt18",//原价输入框
            "textBoxExt5",//底下售价输入框
            "textBoxExt10",//会员1输入框
            "textBoxExt14",//会员2输入框
            "textBoxExt19"//会员3输入框
        };

        #region init
        /// <summary>
        /// EnableGlass is turned off before InitializeComponent. The event hookups come after it
        /// because they dereference the controls it assigns. SetTheme runs last, once every handler
        /// is attached.
        /// </summary>
        public MainForm()
        {
            this.EnableGlass = false;
            InitializeComponent();
            btnPromotion.Click += BtnPromotion_Click;
            btnAdjustPriceTicket.Click += BtnAdjustPriceTicket_Click;
            btnPurchaseReceiptTicket.Click += BtnPurchaseReceiptTicket_Click;
            cbxLabelType.SelectedIndexChanged += CbxLabelType_SelectedIndexChanged;
            cbxStore.SelectedIndexChanged += CbxStore_SelectedIndexChanged;

            btnAddNewProduct.Click += BtnAddNewProduct_Click;
            btnLabelTicket.Click += BtnLabelTicket_Click;
            btnImpPromotionTicket.Click += BtnImpPromotionTicket_Click;
            btnImportExcel.Click += BtnImportExcel_Click;
            //设置条码字号大小改变之后的事件
            itemBarCodeCom.FontSizeChanged = height => { ShowBarcodeLib(itemBarCodeCom, "BarCode", height); };
            // This follows the same pattern as the BarCode box above. Each lambda captures its own
            // box and key, so a font change on one barcode item only re-renders that item.
            itemSpecCodeCom.FontSizeChanged = height => { ShowBarcodeLib(itemSpecCodeCom, "SpecCode", height); };
            itemSubNoCom.FontSizeChanged = height => { ShowBarcodeLib(itemSubNoCom, "SubNo", height); };
            SetTheme();
            // The handler is an anonymous lambda, so it stays attached for the form's lifetime and
            // cannot be removed by reference.
            this.FormClosed += (sender, e) => JobUtils.Stop();
        }

        /// <summary>
        /// This imports an .xls or .xlsx file into the product grid without blocking the UI. The
        /// steps run in order: file dialog, extension check, busy check, then the background task.
        /// _currentOpenTem is set to the chosen path before the extension check, so even a rejected
        /// file replaces the previous value.
        /// </summary>
        private void BtnImportExcel_Click(object sender, EventArgs e)
        {
            var openfile = new OpenFileDialog();
            openfile.Filter = "excel文件|*.xls;*.xlsx;";
            openfile.RestoreDirectory = true;
            // The dialog opens in the application's base folder. RestoreDirectory puts the process
            // working directory back once the dialog closes.
            var fName = AppDomain.CurrentDomain.BaseDirectory;
            openfile.InitialDirectory = fName;

            if (openfile.ShowDialog() == DialogResult.OK)
            {
                var tfile = openfile.FileName;
                _currentOpenTem = tfile;
                var extension = System.IO.Path.GetExtension(tfile);
                // The extension match ignores case, so ".XLSX" is accepted as well.
                // GetExtension keeps the leading dot, which the list relies on.
                if (!new string[] { ".xlsx", ".xls" }.Contains(extension, StringComparer.OrdinalIgnoreCase))
                {
                    MessageBox.Show("请选择条码商品模板文件，仅能选择后缀为xls,xlsx的文件！");
                    return;
                }
                // A click while an earlier import is still running only shows a toast and returns.
                // This check comes after the extension check, so a wrong file type is reported
                // even during a running import.
                if (!isReadExcelComplete)
                {
                    ShowToastNotify((Control)this, "导入中，请稍候");
                    return;
                }
                ShowToastNotify((Control)this, "准备导入数据，请稍候");
                // The flag is cleared before Task.Run rather than inside the task, so a click that
                // arrives before the task starts is already turned away.
                isReadExcelComplete = false;
                // Everything in the lambda runs on a thread-pool thread. Each toast and grid
                // change goes through UIControlSafeInvoke instead of touching controls directly.
                Task.Run(() =>
                {
                    // importCnt stays 0 when the read returns null or an empty list, so the
                    // completion toast then reports 0 rows.
                    int importCnt = 0;
                    try
                    {
                        // The path, tfile, is captured from the dialog before the task starts, so
                        // later dialogs cannot change which file this task reads.
                        var data = ExcelHelper.ReadLabelProduct(tfile, 0, 3, 1);
                        this.UIControlSafeInvoke(() =>
                        {
                            ShowToastNotify((Control)this, "模板数据读取完成,开始匹配商品");
                        });
                        if (data != null && data.Count > 0)
                        {
                            // Stock quantities and promotion prices are filled in on the worker
                            // thread before any grid work, so the UI lambda only adds finished
                            // items. CalculatePromotionProducts reads the selectedStoreId field at
                            // the moment it runs, so it uses the store selected then, not the one
                            // at click time.
                            GetStockQuantity(data);
                            //计算设置促销价
                            CalculatePromotionProducts(data, selectedStoreId);
                            // For a sheet that yields five products, importCnt becomes 5 and the
                            // final toast shows 5.
                            importCnt = data.Count;
                            // All rows are added in one UI call. Each product's print count comes
                            // from item.PrintNum.ToInt(1), so the Excel path keeps a per-row
                            // count, while the promotion-ticket path always passes 1.
                            // ResetEmptyRow runs once after the whole loop, not once per item.
                            this.UIControlSafeInvoke(() =>
                            {
                                foreach (var item in data)
                                {
                                    AddProduct2Grid(item, item.PrintNum.ToInt(1), true);
                                }
                                ResetEmptyRow();
                            });
                        }
                        // This toast is sent whether or not any rows were read, and it points the
                        // user to the log for details.
                        this.UIControlSafeInvoke(() =>
                        {
                            ShowToastNotify((Control)this, $"导入完成，共导入{importCnt}条,详细请查看日志记录");
                        });
                    }
                    catch (Exception ex)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            ShowToastNotify((Control)this, "导入失改，" + ex.Message);
                        });
                    }
                    finally
                    {
                        // Runs on success and on failure, so a failed import never leaves later
                        // imports locked out.
                        isReadExcelComplete = true;
                    }
                });
            }
        }

        /// <summary>
        /// This opens SelectPromotionTicket modally for the current store and hands it a callback
        /// that does all the grid work. Nothing else happens here after ShowDialog except disposal.
        /// </summary>
        private void BtnImpPromotionTicket_Click(object sender, EventArgs e)
        {
            Action<TransparentEventArgs> SelectedAction = args =>
                    {
                        // The pattern match also fails for null Data. Any Data that is not exactly
                        // a Tuple of PromotionTicket and List<ProductExt> is ignored, and the grid
                        // is left unchanged.
                        if (args.Data is Tuple<PromotionTicket, List<ProductExt>> data)
                        {
                            var ticket = data.Item1;
                            var products = data.Item2;
                            // Unlike the Excel path, this callback calls GetStockQuantity but not
                            // CalculatePromotionProducts. Every product is added with a print
                            // count of 1 regardless of its own data.
                            GetStockQuantity(products);
                            foreach (var item in products)
                            {
                                AddProduct2Grid(item, 1, true);
                            }
                            // As in the Excel path, the empty row is reset once after all products
                            // from the ticket are added.
                            ResetEmptyRow();
                        }
                    };
            var frmPromotion = new SelectPromotionTicket(selectedStoreId, SelectedAction);
            // ShowDialog blocks this handler until the dialog closes. A form shown with ShowDialog
            // is not disposed when it closes, which is why Dispose is called explicitly
            // afterwards.
            frmPromotion.ShowDialog();
            frmPromotion.Dispose();
        }
        #endregion
    }
}
