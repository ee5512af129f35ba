/*
 * Binds the receipt-template settings object tickParamer to the designer's settings panel, in both
 * directions. DefaultTemplate resets the settings, then chooses which item columns appear and how
 * many characters wide each is, based on the designer style and paper width; it also ticks the
 * matching paper-width radio, and CommonPrintTemplate supplies the six-column layout. RefreshUI
 * maps the panel's controls by name. For every property carrying a DisplayName attribute, it
 * attaches change handlers and copies the property value into the control whose name equals that
 * display name. The handlers write edits back, directly or through Reflection, and then call
 * RefreshPaint; paper-width radios, the designer-style combo and touchButtonX2 call ReloadFile
 * instead.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.PrintEngine;
using PELLABEX.Core.PrintEngine.Template;
using PELLABEX.Printer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
        /// <summary>
        /// 小票打印设计制作
        /// </summary>
        public partial class Ticket4SalesDesignExtend : AbstractTabItem
        {
            #region "一些不可修改的属性"
            /// <summary>
            /// 默认模版内容
            /// </summary>
            private void DefaultTemplate()
            {
                // PrintCharLength takes the numeric value of whatever TickSize is already set, so
                // the reset keeps the current paper width and only derives the line length from
                // it.
                tickParamer.PrintCharLength = (int)tickParamer.TickSize;
                tickParamer.StoreName = true;
                tickParamer.OrderNo = true;
                tickParamer.OrderType = true;
                tickParamer.Flow = true;
                tickParamer.SaleTime = true;
                tickParamer.Cashier = true;
                tickParamer.CashierNo = true;
                tickParamer.Card = true;
                tickParamer.CardResidue = true;
                tickParamer.HeadSoreNameBold = true;

                tickParamer.HeadStoreNameFontSize = PrintItemFontSize.Width2Height2;

                tickParamer.HeadStoreName = "";
                tickParamer.PayDetails = true;
                tickParamer.PlusConsume = true;
                tickParamer.SmallChange = true;
                tickParamer.MemberPhone = true;
                tickParamer.Point = true;
                tickParamer.PointResidue = true;
                tickParamer.SalePerson = true;
                tickParamer.TitleBold = true;
                tickParamer.VipName = true;
                tickParamer.VipNo = true;
                tickParamer.Wipe = true;
                tickParamer.ProductNewLine = true;
                tickParamer.ProductName = true;
                tickParamer.BarCode = false;
                tickParamer.Number = true;
                tickParamer.NumberNewLine = false;
                tickParamer.Price = true;
                tickParamer.PriceNewLine = false;
                tickParamer.OldPrice = false;
                tickParamer.Total = true;
                tickParamer.TotalNewLine = true;
                tickParamer.SurplusConsume = true;
                tickParamer.TickFootRows = 2;
                tickParamer.TickHeadRows = 1;
                tickParamer.Phone = true;
                tickParamer.Address = true;
                tickParamer.Remark = true;
                tickParamer.FootMsg = true;
                tickParamer.ConsumeAmount = true;
                tickParamer.ReceivableAmount = true;
                tickParamer.SaleAmount = true;
                tickParamer.SurplusAmount = true;
                tickParamer.SurplusAmountResidue = true;
                tickParamer.BeforeSurplusAmountResidue = true;
                tickParamer.ProductCount = true;
                tickParamer.TotalAmount = false;
                tickParamer.ProductSum = true;
                tickParamer.PosNo = true;
                tickParamer.DiscountTotalAmount = false;
                tickParamer.NormalTotalAmount = false;
                tickParamer.MemberNo = false;
                // These widths are fallbacks. Each of the four known paper widths in the style
                // switch below overrides the product, number, price and total widths. The barcode
                // and old-price widths keep these values unless a branch sets them, and
                // OrderBarCodeWidth is never overridden here.
                tickParamer.ProductNameWidth = 51;
                tickParamer.NumberWidth = 8;
                tickParamer.PriceWidth = 8;
                tickParamer.TotalWidth = 8;
                tickParamer.BarCodeWidth = 15;
                tickParamer.OldPriceWidth = 8;
                tickParamer.OrderBarCodeWidth = 20;
                tickParamer.BarCodeType = PrintItemType.Code128;
                tickParamer.ProductCut = PrintItemCutType.NewLine;

                // Numeric columns are trimmed from the left when too long, while ProductCut above
                // makes product names wrap onto a new line instead.
                tickParamer.NumberCut = PrintItemCutType.RemoveLeft;
                tickParamer.TotalCut = PrintItemCutType.RemoveLeft;
                tickParamer.PriceCut = PrintItemCutType.RemoveLeft;
                tickParamer.ProductAlign = PrintItemAlign.Left;
                tickParamer.BarCodeAlign = PrintItemAlign.Left;
                tickParamer.NumberAlign = PrintItemAlign.Left;
                tickParamer.BarCodeAlign = PrintItemAlign.Left;
                tickParamer.PriceAlign = PrintItemAlign.Left;
                tickParamer.TotalAlign = PrintItemAlign.Left;
                tickParamer.OldPriceAlign = PrintItemAlign.Left;
                tickParamer.OrderBarCodeAlign = PrintItemAlign.Center;
                tickParamer.QRCodeSizeMode = QRCodeSizeMode.Auto;
                tickParamer.TitleFontSize = PrintItemFontSize.Width2Height2;
                tickParamer.StoreFontSize = PrintItemFontSize.Width2Height1;
                tickParamer.ProductFontSize = false;
                tickParamer.SalesTotalFontSize = PrintItemFontSize.Normal;
                tickParamer.VipFontSize = PrintItemFontSize.Normal;
            
                // Each style first decides which of the six item columns appear, then sets widths
                // by TickSize and ticks the matching radio. A TickSize outside the four cases
                // keeps the fallback widths and leaves every radio as it was.
                switch (tickParamer.DesignerStyle)
                {
                    // Four columns, with barcode and old price switched off; wrapping and
                    // alignment stay as set above. For 80 mm the column widths add up to 42+10+9+9
                    // = 70 characters.
                    case SelfDesignerEnum.Horizontal:
                        tickParamer.ProductName = true;
                        tickParamer.BarCode = false;
                        tickParamer.Number = true;
                        tickParamer.Price = true;
                        tickParamer.OldPrice = false;
                        tickParamer.Total = true;
                        // 卷宽判断
                        switch (tickParamer.TickSize)
                        {
                            // At 58 mm the widths total 32+7+7+7 = 53.
                            case PagerType._58mm:
                                radio58.Checked = true;
                                tickParamer.ProductNameWidth = 32;
                                tickParamer.NumberWidth = 7;
                                tickParamer.PriceWidth = 7;
                                tickParamer.TotalWidth = 7;
                                break;
                            case PagerType._76mm:
                                tickParamer.ProductNameWidth = 35;
                                tickParamer.NumberWidth = 10;
                                tickParamer.PriceWidth = 9;
                                tickParamer.TotalWidth = 9;
                                radio76.Checked = true;
                                break;
                            case PagerType._80mm:
                                tickParamer.ProductNameWidth = 42;
                                tickParamer.NumberWidth = 10;
                                tickParamer.PriceWidth = 9;
                                tickParamer.TotalWidth = 9;
                                radio80.Checked = true;
                                break;
                            // The _48mm case ticks radio80_48 and uses the largest widths of this
                            // style: 48+11+11+11 = 81.
                            case PagerType._48mm:
                                tickParamer.ProductNameWidth = 48;
                                tickParamer.NumberWidth = 11;
                                tickParamer.PriceWidth = 11;
                                tickParamer.TotalWidth = 11;
                                radio80_48.Checked = true;
                                break;
                        }
                        break;
                    // Same as Horizontal plus the barcode column, with the product name explicitly
                    // forced to wrap and sit on its own line.
                    case SelfDesignerEnum.HorizontalNewLine:
                        tickParamer.ProductName = true;
                        tickParamer.BarCode = true;
                        tickParamer.Number = true;
                        tickParamer.Price = true;
                        tickParamer.OldPrice = false;
                        tickParamer.Total = true;
                        tickParamer.ProductCut = PrintItemCutType.NewLine;
                        tickParamer.ProductNewLine = true;
                        // 卷宽判断
                        switch (tickParamer.TickSize)
                        {
                            // Only the 58 mm case changes an alignment here: the number column is
                            // centred, the other columns stay left-aligned.
                            case PagerType._58mm:
                                tickParamer.ProductNameWidth = 32;
                                tickParamer.BarCodeWidth = 8;
                                tickParamer.NumberWidth = 10;
                                tickParamer.PriceWidth = 6;
                                tickParamer.TotalWidth = 6;
                                tickParamer.TotalNewLine = true;
                                radio58.Checked = true;
                                tickParamer.NumberAlign = PrintItemAlign.Center;
                                break;
                            case PagerType._76mm:
                                tickParamer.ProductNameWidth = 35;
                                tickParamer.NumberWidth = 10;
                                tickParamer.BarCodeWidth = 10;
                                tickParamer.PriceWidth = 8;
                                tickParamer.TotalWidth = 8;
                                radio76.Checked = true;
                                break;
                            case PagerType._80mm:
                                tickParamer.ProductNameWidth = 42;
                                tickParamer.NumberWidth = 10;
                                tickParamer.BarCodeWidth = 10;
                                tickParamer.PriceWidth = 8;
                                tickParamer.TotalWidth = 8;
                                radio80.Checked = true;
                                break;
                            case PagerType._48mm:
                                tickParamer.ProductNameWidth = 48;
                                tickParamer.NumberWidth = 12;
                                tickParamer.BarCodeWidth = 12;
                                tickParamer.PriceWidth = 11;
                                tickParamer.TotalWidth = 10;
                                tickParamer.TotalNewLine = true;
                                radio80_48.Checked = true;
                                break;
                        }
                        break;

                    // Adds the old-price column and keeps the product name on the same line as the
                    // figures, which is why the name widths are so small compared with the other
                    // styles.
                    case SelfDesignerEnum.HorizontalOldPrice:
                        tickParamer.ProductName = true;
                        tickParamer.BarCode = false;
                        tickParamer.Number = true;
                        tickParamer.Price = true;
                        tickParamer.OldPrice = true;
                        tickParamer.Total = true;
                        tickParamer.ProductNewLine = false;
                        // 卷宽判断
                        switch (tickParamer.TickSize)
                        {
                            // At 58 mm the five columns total 6+6+6+7+5 = 30 characters.
                            case PagerType._58mm:
                                radio58.Checked = true;
                                tickParamer.ProductNameWidth = 6;  //"000"名字6个宽
                                tickParamer.NumberWidth = 6; // 数量6个宽
                                tickParamer.OldPriceWidth = 6;  //原价
                                tickParamer.PriceWidth = 7;
                                tickParamer.TotalWidth = 5;
                                break;
                            case PagerType._76mm:
                                tickParamer.ProductNameWidth = 9;
                                tickParamer.NumberWidth = 7;
                                radio76.Checked = true;
                                tickParamer.PriceWidth = 8;
                                tickParamer.OldPriceWidth = 7;
                                tickParamer.TotalWidth = 7;
                                break;
                            case PagerType._80mm:
                                tickParamer.ProductNameWidth = 10;
                                tickParamer.NumberWidth = 7;
                                tickParamer.PriceWidth = 9;
                                tickParamer.OldPriceWidth = 7;
                                tickParamer.TotalWidth = 7;
                                radio80.Checked = true;
                                break;
                            case PagerType._48mm:
                                tickParamer.ProductNameWidth = 10;
                                tickParamer.NumberWidth = 8;
                                radio80_48.Checked = true;
                                tickParamer.PriceWidth = 10;
                                tickParamer.OldPriceWidth = 8;
                                tickParamer.TotalWidth = 9;
                                break;
                        }
                        break;
                    // CommonTemplate and any unrecognised style end in the same six-column layout.
                    case SelfDesignerEnum.CommonTemplate:
                        CommonPrintTemplate();
                        break;
                    default:
                        CommonPrintTemplate();
                        break;
                }
            }
            /// <summary>
            /// 通用打印模式
            /// </summary>
            private void CommonPrintTemplate()
            {
                // Turns every item column on; alignment, cut type and font settings stay as the
                // caller left them.
                tickParamer.ProductName = true;
                tickParamer.BarCode = true;
                tickParamer.Number = true;
                tickParamer.Price = true;
                tickParamer.OldPrice = true;
                tickParamer.Total = true;
                switch (tickParamer.TickSize)
                {
                    // At 58 mm the six columns total 10+8+6+5+5+5 = 39 characters.
                    case PagerType._58mm:
                        radio58.Checked = true;
                        tickParamer.ProductNameWidth = 10;
                        tickParamer.BarCodeWidth = 8;
                        tickParamer.NumberWidth = 6; // 数量6个宽
                        tickParamer.PriceWidth = 5;
                        tickParamer.OldPriceWidth = 5;  //原价
                        tickParamer.TotalWidth = 5;
                        break;
                    case PagerType._76mm:
                        tickParamer.ProductNameWidth = 9;
                        tickParamer.BarCodeWidth = 8;
                        tickParamer.NumberWidth = 8;
                        tickParamer.PriceWidth = 7;
                        tickParamer.OldPriceWidth = 6;
                        tickParamer.TotalWidth = 6;
                        radio76.Checked = true;
                        break;
                    case PagerType._80mm:
                        tickParamer.ProductNameWidth = 9;
                        tickParamer.NumberWidth = 8;
                        tickParamer.BarCodeWidth = 8;
                        tickParamer.PriceWidth = 7;
                        tickParamer.OldPriceWidth = 7;
                        tickParamer.TotalWidth = 6;
                        radio80.Checked = true;
                        break;
                    // At the _48mm size every column is 9 wide, 54 characters in all.
                    case PagerType._48mm:
                        tickParamer.ProductNameWidth = 9;
                        tickParamer.NumberWidth = 9;
                        tickParamer.BarCodeWidth = 9;
                        tickParamer.OldPriceWidth = 9;
                        tickParamer.TotalWidth = 9;
                        tickParamer.PriceWidth = 9;
                        radio80_48.Checked = true;
                        break;
                }
            }
            #endregion

            #region "绑定"
            /// <summary>
            /// 值更新到UI
            /// </summary>
            private void RefreshUI()
            {
                // Removing the handler before adding it keeps repeated RefreshUI calls from
                // stacking subscriptions; every handler wired below follows the same
                // remove-then-add pattern.
                numberCharLength.ValueChanged -= Number_ValueChanged;
                numberCharLength.ValueChanged += Number_ValueChanged;
                // The property list is read once and then matched against the control map built
                // next.
                PropertyInfo[] properties = tickParamer.GetType().GetProperties();
                Dictionary<string, Control> dict = new Dictionary<string, Control>();
                // Only direct children of panelSetting that are ExpandablePanels are scanned, and
                // only their direct child controls are mapped; each such section is expanded as
                // part of the scan.
                foreach (Control ctrl in panelSetting.Controls)
                {
                    ExpandablePanel pl = ctrl as ExpandablePanel;
                    if (pl != null)
                    {
                        pl.Expanded = true;
                        foreach (Control ctr in pl.Controls)
                        {
                            // Controls are keyed by their Name, because the loop below looks them
                            // up by the property's DisplayName text.
                            if (ctr is CheckBoxX || ctr is NumberSpinner || ctr is TextBoxEx2 || ctr is ComboBoxEx || !dict.ContainsKey(ctr.Name))
                            {
                                dict.Add(ctr.Name, ctr);
                            }
                        }
                    }
                }
                // For each property, the first DisplayNameAttribute gives both the lookup key and
                // the value to show; a property without one keeps an empty displayName and is
                // skipped.
                foreach (var item in properties)
                {
                    string displayName = string.Empty;
                    object value = null;
                    foreach (var temp in item.GetCustomAttributes(typeof(DisplayNameAttribute), false))
                    {
                        DisplayNameAttribute name = temp as DisplayNameAttribute;
                        if (name != null)
                        {
                            displayName = name.DisplayName;
                            value = item.GetValue(tickParamer, null);
                            break;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(displayName))
                    {
                        // TickSize has no single control of its own: the four paper radios
                        // represent it. Here they only get Chk_Click attached, and this method
                        // does not change their Checked state. The dictionary indexer requires all
                        // four radios to be present in the map.
                        if (displayName == nameof(SalesOrderTemplate.TickSize))
                        {
                            string[] widths = new string[] {nameof(radio58), nameof(radio76), nameof(radio80),
                                nameof(radio80_48) };
                            for (int i = 0; i < widths.Length; i++)
                            {
                                var ckb = (CheckBoxX)dict[widths[i]];
                                ckb.Click -= Chk_Click;
                                ckb.Click += Chk_Click;
                            }
                            continue;
                        }
                        // The lookup is exact name equality, so the Contains checks below always
                        // hold for a found control. A property whose display name matches no
                        // control is skipped.
                        var ctrl = dict.ContainsKey(displayName) ? dict[displayName] : null;
                        if (ctrl != null)
                        {
                            // Each type block first attaches its handler and then copies the
                            // value; the casts require the property type to fit the control, for
                            // example bool for a CheckBoxX.
                            CheckBoxX chk = ctrl as CheckBoxX;
                            if (chk != null)
                            {
                                chk.Click -= Chk_Click;
                                chk.Click += Chk_Click;
                                if (displayName.Contains(chk.Name))
                                {
                                    chk.Checked = (bool)value;
                                    continue;
                                }
                            }
                            NumberSpinner number = ctrl as NumberSpinner;
                            if (number != null)
                            {
                                number.ValueChanged -= Number_ValueChanged;
                                number.ValueChanged += Number_ValueChanged;
                                if (displayName.Contains(number.Name))
                                {
                                    number.Value = value.GetInt();
                                    continue;
                                }
                            }
                            TextBoxEx2 txt = ctrl as TextBoxEx2;
                            if (txt != null)
                            {
                                txt.TextChanged -= TextBoxEx2_TextChanged;
                                txt.TextChanged += TextBoxEx2_TextChanged;
                                if (displayName.Contains(txt.Name))
                                {
                                    txt.Text = value.GetString();
                                    continue;
                                }
                            }
                            ComboBoxEx combox = ctrl as ComboBoxEx;
                            if (combox != null)
                            {
                                combox.SelectedIndexChanged -= ComboBoxEx_SelectedIndexChanged;
                                combox.SelectedIndexChanged += ComboBoxEx_SelectedIndexChanged;
                                if (displayName.Contains(combox.Name))
                                {
                                    // Align combos other than cmbCodeAlign get a three-entry list
                                    // the first time they are seen. SelectedIndex is set straight
                                    // from the enum's numeric value, so the Left, Center, Right
                                    // order of the list must match the enum's numeric order.
                                    if (combox.Name.ToLower().Contains("align") && combox.Name != "cmbCodeAlign")
                                    {
                                        if (combox.DataSource == null)
                                        {
                                            // A new list is built for each combo that still lacks
                                            // a data source, so dictAlign ends up referring to the
                                            // most recently filled combo's list.
                                            dictAlign = new List<ComBoxDataSource>();
                                            dictAlign.Add(new ComBoxDataSource { name = "左对齐", value = PrintItemAlign.Left });
                                            dictAlign.Add(new ComBoxDataSource { name = "居中对齐", value = PrintItemAlign.Center });
                                            dictAlign.Add(new ComBoxDataSource { name = "右对齐", value = PrintItemAlign.Right });
                                            combox.DataSource = dictAlign;
                                            combox.DisplayMember = "name";
                                            combox.ValueMember = "value";
                                        }
                                        combox.SelectedIndex = (int)value;
                                    }
                                    else if (combox.Name.ToLower().Contains("cut"))
                                    {
                                        if (combox.DataSource == null)
                                        {
                                            // Cut combos get their own four-entry list the same
                                            // way, and dictCut likewise ends up holding the last
                                            // list created.
                                            dictCut = new List<ComBoxDataSource>();
                                            dictCut.Add(new ComBoxDataSource { name = "截断左端", value = PrintItemCutType.RemoveLeft });
                                            dictCut.Add(new ComBoxDataSource { name = "截断右端", value = PrintItemCutType.RemoveRight });
                                            dictCut.Add(new ComBoxDataSource { name = "换行", value = PrintItemCutType.NewLine });
                                            dictCut.Add(new ComBoxDataSource { name = "省略号", value = PrintItemCutType.Ellipsis });
                                            combox.DataSource = dictCut;
                                            combox.DisplayMember = "name";
                                            combox.ValueMember = "value";
                                        }
                                        // The index is the numeric cut value shifted down by one,
                                        // with 0 kept as 0. Both 0 and 1 therefore select index 0,
                                        // and a value of 3 selects index 2, the third entry.
                                        int cut = (int)value;
                                        combox.SelectedIndex = cut == 0 ? cut : cut - 1;
                                    }
                                    else
                                    {
                                        // Combos whose names contain neither "align" nor "cut",
                                        // plus cmbCodeAlign, are set from their typed property
                                        // rather than from value. Their data sources are not
                                        // filled here. Any other name keeps its current selection.
                                        switch (combox.Name)
                                        {
                                            case nameof(cmbCodeAlign):
                                                // cmbCodeAlign uses the raw enum number as the
                                                // index; the five cases after it use the same
                                                // shift-down-by-one rule as the cut lists.
                                                int pos = (int)tickParamer.OrderBarCodeAlign;
                                                combox.SelectedIndex = (int)tickParamer.OrderBarCodeAlign;
                                                break;
                                            case nameof(cmbBarCode):
                                                int alignNum = (int)tickParamer.QRCodeSizeMode;
                                                cmbBarCode.SelectedIndex = alignNum == 0 ? alignNum : alignNum - 1;
                                                break;
                                            case nameof(cmbTitleFont):
                                                int title = (int)tickParamer.TitleFontSize;
                                                cmbTitleFont.SelectedIndex = title == 0 ? title : title - 1;
                                                break;
                                            case nameof(cmbStoreFont):
                                                int store = (int)tickParamer.StoreFontSize;
                                                cmbStoreFont.SelectedIndex = store == 0 ? store : store - 1;
                                                break;
                                            case nameof(cmbSalesTotalDouble):
                                                int salesTotalDouble = (int)tickParamer.SalesTotalFontSize;
                                                cmbSalesTotalDouble.SelectedIndex = salesTotalDouble == 0 ? salesTotalDouble : salesTotalDouble - 1;
                                                break;
                                            case nameof(cmbVipDouble):
                                                int vip = (int)tickParamer.VipFontSize;
                                                cmbVipDouble.SelectedIndex = vip == 0 ? vip : vip - 1;
                                                break;
                                            default:
                                                break;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                // Scrolling and a repaint are applied once, after every mapped control has been
                // updated.
                panelSetting.AutoScroll = true;
                panelSetting.Update();
                panelSetting.Invalidate();
            }
            /// <summary>
            /// ComboBox选择值改变事件
            /// </summary>
            private void ComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Nothing is written back while isinit is true, so selection changes during that
                // phase leave tickParamer alone.
                if (!isinit)
                {
                    var cmb = sender as ComboBoxEx;
                    switch (cmb.Name)
                    {
                        case nameof(comboxDesigner):
                            // A style change rebuilds through ReloadFile, passing the current
                            // paper width's enum name, instead of only repainting.
                            tickParamer.DesignerStyle = (SelfDesignerEnum)comboxDesigner.SelectedValue;
                            ReloadFile(tickParamer.TickSize.ToString(), false, false);
                            break;
                        case nameof(cmbBarCode):
                            // Indexes 0, 1 and 2 map to Auto, SIZE2 and SIZE3. Any other index
                            // leaves the mode unchanged but still repaints. This mapping is not
                            // the inverse of RefreshUI's shift-by-one rule for indexes above 0.
                            if (cmb.SelectedIndex == 0)
                                tickParamer.QRCodeSizeMode = QRCodeSizeMode.Auto;
                            else if (cmb.SelectedIndex == 1)
                                tickParamer.QRCodeSizeMode = QRCodeSizeMode.SIZE2;
                            else if (cmb.SelectedIndex == 2)
                                tickParamer.QRCodeSizeMode = QRCodeSizeMode.SIZE3;
                            RefreshPaint();
                            break;
                        case nameof(cmbCodeAlign):
                            // These cases read SelectedValue and cast it to the enum, so these
                            // combos need a ValueMember that yields the enum value; RefreshUI only
                            // sets their SelectedIndex.
                            tickParamer.OrderBarCodeAlign = (PrintItemAlign)cmbCodeAlign.SelectedValue;
                            RefreshPaint();
                            break;
                        case nameof(cmbTitleFont):
                            tickParamer.TitleFontSize = (PrintItemFontSize)cmbTitleFont.SelectedValue;
                            RefreshPaint();
                            break;
                        case nameof(cmbStoreFont):
                            tickParamer.StoreFontSize = (PrintItemFontSize)cmbStoreFont.SelectedValue;
                            RefreshPaint();
                            break;
                        case nameof(cmbSalesTotalDouble):
                            tickParamer.SalesTotalFontSize = (PrintItemFontSize)cmbSalesTotalDouble.SelectedValue;
                            RefreshPaint();
                            break;
                        case nameof(cmbVipDouble):
                            tickParamer.VipFontSize = (PrintItemFontSize)cmbVipDouble.SelectedValue;
                            RefreshPaint();
                            break;
                        default:
                            // Align, cut and any other combos go through Reflection, which writes
                            // only when the combo's name contains "cut" or "align".
                            Reflection(cmb);
                            RefreshPaint();
                            break;
                    }
                }
            }
            /// <summary>
            /// 文本框内容改变事件
            /// </summary>
            private void TextBoxEx2_TextChanged(object sender, EventArgs e)
            {
                // The text goes to the first property whose display name contains the box's name,
                // then the preview is redrawn.
                if (!isinit)
                {
                    var txt = sender as TextBoxEx2;
                    Reflection(txt);
                    RefreshPaint();
                }
            }
            /// <summary>
            /// 控件值改变事件
            /// </summary>
            private void Number_ValueChanged(object sender, EventArgs e)
            {
                // Spinner values follow the same write-back-then-repaint route as text boxes, and
                // are also skipped while isinit is true.
                if (!isinit)
                {
                    var num = sender as NumberSpinner;
                    Reflection(num);
                    RefreshPaint();
                }
            }
            /// <summary>
            /// 复选点击事件
            /// </summary>
            private void Chk_Click(object sender, EventArgs e)
            {
                // Unlike the other handlers there is no isinit check here. A name containing
                // "radio" is treated as a paper-width choice; a radio name outside the four cases
                // leaves TickSize as it was but still reloads.
                var chk = sender as CheckBoxX;
                if (chk.Name.Contains("radio"))
                {
                    switch (chk.Name)
                    {
                        case nameof(radio58):
                            tickParamer.TickSize = PagerType._58mm;
                            break;
                        case nameof(radio76):
                            tickParamer.TickSize = PagerType._76mm;
                            break;
                        case nameof(radio80):
                            tickParamer.TickSize = PagerType._80mm;
                            break;
                        case nameof(radio80_48):
                            tickParamer.TickSize = PagerType._48mm;
                            break;
                        default:
                            break;
                    }
                    // ReloadFile receives the enum member name of TickSize, for example "_58mm",
                    // with a second argument of true, which the designer-style path passes as
                    // false.
                    ReloadFile(tickParamer.TickSize.ToString(), true, false);
                }
                else
                {
                    // Ordinary checkboxes are written back through Reflection and then the preview
                    // is repainted.
                    Reflection(chk);
                    RefreshPaint();
                }
            }
            /// <summary>
            /// 反射对象属性
            /// </summary>
            private void Reflection(Control control)
            {
                string displayName = string.Empty;
                // Finds the property for a control by display name and writes the control's
                // current value into it, converting per control type.
                PropertyInfo[] properties = tickParamer.GetType().GetProperties();
                foreach (var item in properties)
                {
                    foreach (var temp in item.GetCustomAttributes(typeof(DisplayNameAttribute), false))
                    {
                        DisplayNameAttribute name = temp as DisplayNameAttribute;
                        if (name != null)
                        {
                            displayName = name.DisplayName;
                            break;
                        }
                    }
                    // Matching is by substring, not equality, and the loop stops at the first
                    // property whose display name contains the control's name, even if no type
                    // branch below writes anything.
                    if (displayName.Contains(control.Name))
                    {
                        CheckBoxX chk = control as CheckBoxX;
                        if (chk != null)
                        {
                            // The stored value is the inverse of the current Checked state, not
                            // Checked itself.
                            item.SetValue(tickParamer, !chk.Checked, null);
                        }
                        NumberSpinner number = control as NumberSpinner;
                        if (number != null)
                        {
                            // The spinner's Value is stored unconverted, so the property type must
                            // accept it; PropertyInfo.SetValue throws on a type mismatch, and
                            // nothing here catches that.
                            item.SetValue(tickParamer, number.Value, null);
                        }
                        TextBoxEx2 txt = control as TextBoxEx2;
                        if (txt != null)
                        {
                            item.SetValue(tickParamer, txt.Text, null);
                        }
                        ComboBoxEx combo = control as ComboBoxEx;
                        if (combo != null)
                        {
                            try
                            {
                                // Only combos whose names contain "cut" or "align" are written,
                                // with SelectedValue converted into the matching enum. Any
                                // exception is swallowed and leaves the property unchanged.
                                if (control.Name.ToLower().Contains("cut"))
                                {
                                    item.SetValue(tickParamer, Enum.ToObject(typeof(PrintItemCutType), combo.SelectedValue), null);
                                }
                                else if (control.Name.ToLower().Contains("align"))
                                {
                                    item.SetValue(tickParamer, Enum.ToObject(typeof(PrintItemAlign), combo.SelectedValue), null);
                                }
                            }

                            catch (Exception ex)
                            {
                            }
                        }
                        break;
                    }
                }
            }




            #endregion

            public override void BackToTouchClick(object sender, EventArgs e)
            {
                base.BackToTouchClick(sender, e);
                // After the base handling, the settings menu is shown inside the parent panel; if
                // the parent is not a DoubleBufferPanelX, the "as" cast passes null.
                CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.SettingMenu, false, null);
            }
            private void touchButtonX2_Click(object sender, EventArgs e)
            {
                // Applies the selected designer style, then reloads with a third argument of true;
                // the style combo's own change handler passes false there.
                tickParamer.DesignerStyle = (SelfDesignerEnum)comboxDesigner.SelectedValue;
                ReloadFile(tickParamer.TickSize.ToString(), false, true);

            }

        }
    }
