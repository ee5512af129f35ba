/*
 * Stores a checkout ticket's print settings, which Json.NET reads and writes only through members
 * marked JsonProperty. The settings cover on/off boxes for items, column head texts, widths,
 * alignments, cut types, font sizes, header and footer texts, and a CheckoutPrintTemplate whose
 * print areas hold the items. RemoveUnticked joins the two: it walks the public bool properties by
 * reflection, and ItemCode turns each property's name into a PrintItemNameEnums code. Ticked then
 * decides whether that item stays, and items that should not print are stripped from every area of
 * Template. Template must be set before RemoveUnticked runs, and the pruning changes that template
 * object in place.
 */
using PELLABEX.Printer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace PELLABEX.Core.PrintEngine.Template
{
    /// <summary>
    /// 小票模板
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SalesOrderTemplate
    {
        /// <summary>
        /// Backing fields for the six column head texts. They carry no JsonProperty, so under
        /// opt-in serialization only the head properties are written. Those getters replace a null,
        /// empty or blank value with a default head, and starting at string.Empty means a head that
        /// was never set also reads as its default.
        /// </summary>
        private string _barcodeHead = string.Empty;
        private string _productNameHead = string.Empty;
        private string _quantityHead = string.Empty;
        private string _oldPriceHead = string.Empty;
        private string _totlaHead = string.Empty;
        private string _priceHead = string.Empty;

        #region 基本设置

        [JsonProperty(PropertyName = "PrintCharLength")]
        [DisplayName("numberCharLength")]
        public int PrintCharLength { get; set; }

        /// <summary>
        /// Starts true, so a newly built template keeps the print time item, as does one read from
        /// JSON that lacks this key. itemCodes maps this box to the PrintTime item, so clearing it
        /// lets RemoveUnticked drop the items coded PrintTime.
        /// </summary>
        [JsonProperty(PropertyName = "ChkPrintTime")]
        [DisplayName("chkPrintTime")]
        public bool ChkPrintTime { get; set; } = true;

        /// <summary>
        /// 小票纸张类型
        /// </summary>
        [JsonProperty(PropertyName = "TickSize")]
        [DisplayName("TickSize")]
        public PagerType TickSize { get; set; } = PagerType.TICKET_96;

        /// <summary>
        /// 打印门店名称
        /// </summary>
        [JsonProperty(PropertyName = "StoreName")]
        [DisplayName("chkStoreName")]
        public bool StoreName { get; set; }
        /// <summary>
        /// 会员信息字体大小
        /// </summary>
        [JsonProperty(PropertyName = "VipFontSize")]
        [DisplayName("cmbVipDouble")]
        public PrintItemFontSize VipFontSize { get; set; }
        /// <summary>
        ///打印单据类型
        /// </summary>
        [JsonProperty(PropertyName = "OrderType")]
        [DisplayName("chkOrderType")]
        public bool OrderType { get; set; }

        /// <summary>
        ///销售流水
        /// </summary>
        [JsonProperty(PropertyName = "Flow")]
        [DisplayName("chkFlow")]
        public bool Flow { get; set; }

        /// <summary>
        /// This box alone does not decide the Cashier item: Ticked also keeps that item when
        /// CashierNo is ticked, so items coded Cashier are removed only when both boxes are clear.
        /// </summary>
        [JsonProperty(PropertyName = "Cashier")]
        [DisplayName("chkCashier")]
        public bool Cashier { get; set; }

        /// <summary>
        /// Ticking this also keeps the Cashier item. For example, with Cashier false and CashierNo
        /// true, Ticked returns true for the Cashier setting, and RemoveUnticked leaves every
        /// Cashier item in place.
        /// </summary>
        [JsonProperty(PropertyName = "CashierNo")]
        [DisplayName("chkCashierNo")]
        public bool CashierNo { get; set; }

        [JsonProperty(PropertyName = "PosNo")]
        [DisplayName("chkPosNo")]
        public bool PosNo { get; set; }

        [JsonProperty(PropertyName = "OrderNo")]
        [DisplayName("chkOrderNo")]
        public bool OrderNo { get; set; }

        [JsonProperty(PropertyName = "SalePerson")]
        [DisplayName("chkPerson")]
        public bool SalePerson { get; set; }

        [JsonProperty(PropertyName = "SaleTime")]
        [DisplayName("chkSaleTime")]
        public bool SaleTime { get; set; }

        #region 自定义

        /// <summary>
        /// 自定义样式
        /// </summary>
        [JsonProperty(PropertyName = "DesignerStyle")]
        [DisplayName("comboxDesigner")]
        public SelfDesignerEnum DesignerStyle { get; set; }

        /// <summary>
        /// 表格标题
        /// </summary>
        [JsonProperty(PropertyName = "TableTitle")]
        [DisplayName("txtTableTitle")]
        public string TableTitle { get; set; }
        #endregion

        /// <summary>
        /// 打印小票条码
        /// </summary>
        [JsonProperty(PropertyName = "BarCode")]
        [DisplayName("chkOrderCode")]
        public bool BarCode { get; set; }

        /// <summary>
        /// 小票条码表头
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeHead")]
        [DisplayName("txtBarCode")]
        public string BarCodeHead
        {
            // Whitespace-only text counts as unset, so setting "  " reads back as the default
            // head. Serialization goes through this getter, so the default, not the blank, is what
            // gets saved. The other five head getters follow the same rule, each with its own
            // default text.
            get { return (string.IsNullOrWhiteSpace(_barcodeHead) ? "条码" : _barcodeHead); }
            set { _barcodeHead = value; }
        }

        /// <summary>
        /// 条码宽
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeWidth")]
        [DisplayName("numberBarcodeWidth")]
        public int BarCodeWidth { get; set; }

        /// <summary>
        /// 条码对齐
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeAlign")]
        [DisplayName("cmbBarcodeAlign")]
        public PrintItemAlign BarCodeAlign { get; set; }

        /// <summary>
        /// 条码切纸设置
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeCut")]
        [DisplayName("cmbBarcodeCut")]
        public PrintItemCutType BarCodeCut { get; set; }

        /// <summary>
        /// 条码换行
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeNewLine")]
        [DisplayName("chkBarCodeNewLine")]
        public bool BarCodeNewLine { get; set; }

        /// <summary>
        /// itemCodes maps this box to the Name item, so unticking it removes items coded Name
        /// rather than items coded ProductName.
        /// </summary>
        [JsonProperty(PropertyName = "ProductName")]
        [DisplayName("chkProductName")]
        public bool ProductName { get; set; }

        [JsonProperty(PropertyName = "ProductNameHead")]
        [DisplayName("txtProductName")]
        public string ProductNameHead
        {
            get { return (string.IsNullOrWhiteSpace(_productNameHead) ? "品名" : _productNameHead); }
            set { _productNameHead = value; }
        }

        [JsonProperty(PropertyName = "ProductNameWidth")]
        [DisplayName("numberProductWidth")]
        public int ProductNameWidth { get; set; }

        [JsonProperty(PropertyName = "ProductAlign")]
        [DisplayName("cmbProductAlign")]
        public PrintItemAlign ProductAlign { get; set; }

        [JsonProperty(PropertyName = "ProductCut")]
        [DisplayName("cmbProductCut")]
        public PrintItemCutType ProductCut { get; set; }

        /// <summary>
        /// Layout flags such as this NewLine box are bool properties too, so RemoveUnticked tries
        /// every one of them. A flag removes anything only when its name, or its itemCodes entry,
        /// parses as a PrintItemNameEnums member; otherwise its value has no effect on the template
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "ProductNewLine")]
        [DisplayName("chkProductNewLine")]
        public bool ProductNewLine { get; set; }

        /// <summary>
        /// 数量打印
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        [DisplayName("chkNumber")]
        public bool Number { get; set; }

        /// <summary>
        /// 数量表头
        /// </summary>
        [JsonProperty(PropertyName = "QuantityHead")]
        [DisplayName("txtQuantity")]
        public string QuantityHead
        {
            get { return (string.IsNullOrWhiteSpace(_quantityHead) ? "数量" : _quantityHead); }
            set { _quantityHead = value; }
        }

        /// <summary>
        /// 数量打印宽度
        /// </summary>
        [JsonProperty(PropertyName = "NumberWidth")]
        [DisplayName("numberWidth")]
        public int NumberWidth { get; set; }

        [JsonProperty(PropertyName = "NumberAlign")]
        [DisplayName("cmbNumberAlign")]
        public PrintItemAlign NumberAlign { get; set; }

        [JsonProperty(PropertyName = "NumberCut")]
        [DisplayName("cmbNumberCut")]
        public PrintItemCutType NumberCut { get; set; }

        [JsonProperty(PropertyName = "NumberNewLine")]
        [DisplayName("chkNumberNewLine")]
        public bool NumberNewLine { get; set; }

        [JsonProperty(PropertyName = "OldPrice")]
        [DisplayName("chkOriginPrice")]
        public bool OldPrice { get; set; }

        /// <summary>
        /// 原价表头
        /// </summary>
        [JsonProperty(PropertyName = "OldPriceHead")]
        [DisplayName("txtOldPrice")]
        public string OldPriceHead
        {
            get { return (string.IsNullOrWhiteSpace(_oldPriceHead) ? "原价" : _oldPriceHead); }
            set { _oldPriceHead = value; }
        }

        [JsonProperty(PropertyName = "OldPriceWidth")]
        [DisplayName("numberOriginPriceWidth")]
        public int OldPriceWidth { get; set; }

        [JsonProperty(PropertyName = "OldPriceAlign")]
        [DisplayName("cmbOldPriceAlign")]
        public PrintItemAlign OldPriceAlign { get; set; }

        [JsonProperty(PropertyName = "OldPriceCut")]
        [DisplayName("cmbOldPriceCut")]
        public PrintItemCutType OldPriceCut { get; set; }

        [JsonProperty(PropertyName = "OldPriceNewLine")]
        [DisplayName("chkOldPriceNewLine")]
        public bool OldPriceNewLine { get; set; }

        /// <summary>
        /// 小计
        /// </summary>
        [JsonProperty(PropertyName = "Total")]
        [DisplayName("chkTotal")]
        public bool Total { get; set; }

        /// <summary>
        /// 小计表头
        /// </summary>
        [JsonProperty(PropertyName = "TotalHead")]
        [DisplayName("txtTotal")]
        public string TotalHead
        {
            get { return (string.IsNullOrWhiteSpace(_totlaHead) ? "小计" : _totlaHead); }
            set { _totlaHead = value; }
        }

        /// <summary>
        /// A decimal with no DisplayName: it is serialized with the rest but never looked at by
        /// RemoveUnticked, which only visits bool properties.
        /// </summary>
        [JsonProperty(PropertyName = "TotalCount")]
        public decimal TotalCount { get; set; }

        /// <summary>
        /// 小计宽度
        /// </summary>
        [JsonProperty(PropertyName = "TotalWidth")]
        [DisplayName("numberTotalWidth")]
        public int TotalWidth { get; set; }

        [JsonProperty(PropertyName = "TotalAlign")]
        [DisplayName("cmbTotalAlign")]
        public PrintItemAlign TotalAlign { get; set; }

        [JsonProperty(PropertyName = "TotalCut")]
        [DisplayName("cmbTotalCut")]
        public PrintItemCutType TotalCut { get; set; }

        [JsonProperty(PropertyName = "TotalNewLine")]
        [DisplayName("chkTotalNewLine")]
        public bool TotalNewLine { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "Price")]
        [DisplayName("chkPrice")]
        public bool Price { get; set; }

        /// <summary>
        /// 单价表头
        /// </summary>
        [JsonProperty(PropertyName = "PriceHead")]
        [DisplayName("txtPrice")]
        public string PriceHead
        {
            get { return (string.IsNullOrWhiteSpace(_priceHead) ? "单价" : _priceHead); }
            set { _priceHead = value; }
        }

        /// <summary>
        /// 单价宽度
        /// </summary>
        [JsonProperty(PropertyName = "PriceWidth")]
        [DisplayName("numberPriceWidth")]
        public int PriceWidth { get; set; }

        [JsonProperty(PropertyName = "PriceAlign")]
        [DisplayName("cmbPriceAlign")]
        public PrintItemAlign PriceAlign { get; set; }

        [JsonProperty(PropertyName = "PriceCut")]
        [DisplayName("cmbPriceCut")]
        public PrintItemCutType PriceCut { get; set; }

        [JsonProperty(PropertyName = "PriceNewLine")]
        [DisplayName("chkPriceNewLine")]
        public bool PriceNewLine { get; set; }

        [JsonProperty(PropertyName = "ProductCount")]
        [DisplayName("chkProductCount")]
        public bool ProductCount { get; set; }

        /// <summary>
        /// 统计与金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        [DisplayName("chkTotalAmount")]
        public bool TotalAmount { get; set; }

        [JsonProperty(PropertyName = "normalTotalAmount")]
        [DisplayName("chkNormalTotalAmount")]
        public bool NormalTotalAmount { get; set; }

        [JsonProperty(PropertyName = "discountTotalAmount")]
        [DisplayName("chkDiscountTotalAmount")]
        public bool DiscountTotalAmount { get; set; }

        [JsonProperty(PropertyName = "ReceivableAmount")]
        [DisplayName("chkReceivableAmount")]
        public bool ReceivableAmount { get; set; }

        [JsonProperty(PropertyName = "SaleAmount")]
        [DisplayName("chkSaleAmount")]
        public bool SaleAmount { get; set; }

        [JsonProperty(PropertyName = "ConsumeAmount")]
        [DisplayName("chkConsumeAmount")]
        public bool ConsumeAmount { get; set; }

        /// <summary>
        /// 优惠抹零
        /// </summary>
        [JsonProperty(PropertyName = "Wipe")]
        [DisplayName("chkWipe")]
        public bool Wipe { get; set; }

        /// <summary>
        /// 收款明细
        /// </summary>
        [JsonProperty(PropertyName = "PayDetails")]
        [DisplayName("chkPayDetails")]
        public bool PayDetails { get; set; }

        /// <summary>
        ///小票的二维码大小，
        /// </summary>
        [JsonProperty(PropertyName = "QRCodeSizeMode")]
        [DisplayName("cmbBarCode")]

        public QRCodeSizeMode QRCodeSizeMode { get; set; }

        /// <summary>
        /// 底部二维码/条码
        /// </summary>
        [JsonProperty(PropertyName = "BarCodeType")]
        [DisplayName("cmbBarCode")]
        public PrintItemType BarCodeType { get; set; }


        [JsonProperty(PropertyName = "OrderBarCodeWidth")]
        [DisplayName("numberOrderBarCodeWidth")]
        public int OrderBarCodeWidth { get; set; }

        [JsonProperty(PropertyName = "OrderBarCodeAlign")]
        [DisplayName("cmbCodeAlign")]
        public PrintItemAlign OrderBarCodeAlign { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        [JsonProperty(PropertyName = "ProductSum")]
        [DisplayName("chkProductSum")]
        public bool ProductSum { get; set; }

        /// <summary>
        /// 销售合计放大
        /// </summary>
        [JsonProperty(PropertyName = "SalesTotalFontSize")]
        [DisplayName("cmbSalesTotalDouble")]
        public PrintItemFontSize SalesTotalFontSize { get; set; }

        /// <summary>
        /// 含赠送会员卡消费
        /// </summary>
        [JsonProperty(PropertyName = "PlusConsume")]
        [DisplayName("chkPlusConsume")]
        public bool PlusConsume { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        [JsonProperty(PropertyName = "VipName")]
        [DisplayName("chkVipName")]
        public bool VipName { get; set; }

        [JsonProperty(PropertyName = "Point")]
        [DisplayName("chkPoint")]
        public bool Point { get; set; }

        [JsonProperty(PropertyName = "PointResidue")]
        [DisplayName("chkPointResidue")]
        public bool PointResidue { get; set; }

        /// <summary>
        /// 会员号
        /// </summary>
        [JsonProperty(PropertyName = "VipNo")]
        [DisplayName("chkVipNo")]
        public bool VipNo { get; set; }

        /// <summary>
        /// 会员号
        /// </summary>
        [JsonProperty(PropertyName = "MemberNo")]
        [DisplayName("cbxMemberNo")]
        public bool MemberNo { get; set; }

        /// <summary>
        /// itemCodes maps this box to the CardNo item, so unticking it removes items coded CardNo.
        /// </summary>
        [JsonProperty(PropertyName = "Card")]
        [DisplayName("chkCard")]
        public bool Card { get; set; }

        /// <summary>
        /// 会员卡余额
        /// </summary>
        [JsonProperty(PropertyName = "CardResidue")]
        [DisplayName("chkCardResidue")]
        public bool CardResidue { get; set; }

        /// <summary>
        /// 含赠送会员卡消费
        /// </summary>
        [JsonProperty(PropertyName = "SurplusConsume")]
        [DisplayName("chkSurplusConsume")]
        public bool SurplusConsume { get; set; }
        [JsonProperty(PropertyName = "SurplusAmount")]
        [DisplayName("chkSurplusAmount")]
        public bool SurplusAmount { get; set; }
        [JsonProperty(PropertyName = "BeforeSurplusAmountResidue")]
        [DisplayName("cbxBeforeVipAmount")]
        public bool BeforeSurplusAmountResidue { get; set; }
        [JsonProperty(PropertyName = "SurplusAmountResidue")]
        [DisplayName("chkSurplusAmountResidue")]
        public bool SurplusAmountResidue { get; set; }
        /// <summary>
        /// 会员零钱
        /// </summary>
        [JsonProperty(PropertyName = "SmallChange")]
        [DisplayName("chkSmallChange")]
        public bool SmallChange { get; set; }

        /// <summary>
        /// 会员零钱余额
        /// </summary>
        [JsonProperty(PropertyName = "SmallChangeResidue")]
        [DisplayName("chkSmallChangeResidue")]
        public bool SmallChangeResidue { get; set; }

        /// <summary>
        /// 会员电话
        /// </summary>
        [JsonProperty(PropertyName = "MemberPhone")]
        [DisplayName("chkMemberPhone")]
        public bool MemberPhone { get; set; }
        #endregion

        #region 字体大小设置

        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        [DisplayName("chkTitle")]
        public bool Title { get; set; }

        /// <summary>
        /// The Title box is mapped to the TitleMsg item code, so unticking Title removes the
        /// template items coded TitleMsg. This string is a different member and is not read by
        /// RemoveUnticked.
        /// </summary>
        [JsonProperty(PropertyName = "TitleMsg")]
        [DisplayName("txtTitle")]
        public string TitleMsg { get; set; }

        [JsonProperty(PropertyName = "TitleFontSize")]
        [DisplayName("cmbTitleFont")]
        public PrintItemFontSize TitleFontSize { get; set; }

        [JsonProperty(PropertyName = "StoreFontSize")]
        [DisplayName("cmbStoreFont")]
        public PrintItemFontSize StoreFontSize { get; set; }


        /// <summary>
        /// 商品行字体放大
        /// </summary>
        [JsonProperty(PropertyName = "ProductFontSize")]
        [DisplayName("chkProductDouble")]
        public bool ProductFontSize { get; set; }

        [JsonProperty(PropertyName = "TitleBold")]
        [DisplayName("chkTitleBold")]
        public bool TitleBold { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "HeadStoreName")]
        [DisplayName("txtStoreName")]
        public string HeadStoreName { get; set; }

        [JsonProperty(PropertyName = "HeadStoreNameFontSize")]
        [DisplayName("numberStoreFontSize")]
        public PrintItemFontSize HeadStoreNameFontSize { get; set; }

        [JsonProperty(PropertyName = "HeadSoreNameBold")]
        [DisplayName("chkStoreNameBold")]
        public bool HeadSoreNameBold { get; set; }
        #endregion

        #region 页尾

        /// <summary>
        /// 小票页脚
        /// </summary>
        [JsonProperty(PropertyName = "FootMsg")]
        [DisplayName("chkFootMsg")]
        public bool FootMsg { get; set; }

        /// <summary>
        /// 小票页脚
        /// </summary>
        [JsonProperty(PropertyName = "TickFootMsg")]
        [DisplayName("txtFootMsg")]
        public string TickFootMsg { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        [DisplayName("chkPhone")]
        public bool Phone { get; set; }

        [JsonProperty(PropertyName = "PhoneMsg")]
        [DisplayName("txtPhone")]
        public string PhoneMsg { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        [DisplayName("chkAddress")]
        public bool Address { get; set; }

        [JsonProperty(PropertyName = "AddressMsg")]
        [DisplayName("txtAddress")]
        public string AddressMsg { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "Remark")]
        [DisplayName("chkRemark")]
        public bool Remark { get; set; }

        [JsonProperty(PropertyName = "RemarkMsg")]
        [DisplayName("txtRemark")]
        public string RemarkMsg { get; set; }

        #endregion

        #region 对应实体

        /// <summary>
        /// 小票头部行数
        /// </summary>
        [JsonProperty(PropertyName = "TickHeadRows")]
        [DisplayName("numberTickHeadRows")]
        public int TickHeadRows { get; set; }

        /// <summary>
        /// 小票底部行数
        /// </summary>
        [JsonProperty(PropertyName = "TickFootRows")]
        [DisplayName("numberTickFootRows")]
        public int TickFootRows { get; set; }

        [JsonProperty(PropertyName = "ZeroIgnore")]
        [DisplayName("chkZeroIgnore")]
        public bool ZeroIgnore { get; set; }


        /// <summary>
        /// RemoveUnticked deletes items from this object directly, and ticking a box again later
        /// does not put its items back; a freshly loaded template is needed for that.
        /// RemoveUnticked reads this property without a null check, so it must be assigned first.
        /// </summary>
        [JsonProperty(PropertyName = "Template")]
        public CheckoutPrintTemplate Template { get; set; }

        #endregion

        /// <summary>The settings whose field CheckoutDataSource (or its rows) fills under another name.</summary>
        private static readonly Dictionary<string, string> itemCodes = new Dictionary<string, string>
        {
            { nameof(ProductName), nameof(PrintItemNameEnums.Name) },
            { nameof(BarCode), nameof(PrintItemNameEnums.Barcode) },
            { nameof(SmallChange), nameof(PrintItemNameEnums.SmallChangeAmount) },
            { nameof(SmallChangeResidue), nameof(PrintItemNameEnums.SmallChangeAmountResidue) },
            { nameof(Card), nameof(PrintItemNameEnums.CardNo) },
            { nameof(SurplusConsume), nameof(PrintItemNameEnums.CouponName) },
            { nameof(PayDetails), nameof(PrintItemNameEnums.PaymentName) },
            { nameof(FootMsg), nameof(PrintItemNameEnums.TickFootMsg) },
            { nameof(ChkPrintTime), nameof(PrintItemNameEnums.PrintTime) },
            { nameof(Title), nameof(PrintItemNameEnums.TitleMsg) },
        };

        /// <summary>The print item a check box's setting (one of the bool properties) stands for; false when none.</summary>
        public static bool ItemCode(PropertyInfo setting, out PrintItemNameEnums code)
        {
            // The property name is looked up in itemCodes first, and the name itself is the
            // fallback. For example, ProductName becomes "Name" and Card becomes "CardNo", while
            // Cashier, which has no entry, stays "Cashier".
            string name;
            // Enum.TryParse does the final match, case-sensitively. It returns false for a string
            // that is no PrintItemNameEnums member, and code then holds the enum's default, so
            // callers must test the result before using code. A null setting throws when its Name
            // is read.
            return Enum.TryParse(itemCodes.TryGetValue(setting.Name, out name) ? name : setting.Name, out code);
        }

        /// <summary>Whether the setting's item prints: its box is ticked (the cashier's line prints the name, the number or both).</summary>
        public bool Ticked(PropertyInfo setting, PrintItemNameEnums code)
        {
            // The unboxing cast assumes a bool property of this class, which is what
            // RemoveUnticked passes; a property of any other type makes the cast throw. CashierNo
            // matters only when code is Cashier, and it can turn a false result into true but
            // never the reverse.
            return (bool)setting.GetValue(this, null) || (code == PrintItemNameEnums.Cashier && CashierNo);
        }

        /// <summary>
        /// Takes out of the template the items whose box is unticked, so it prints what 设置 → 收银模板
        /// shows ticked (a shared template holds an item for each field the page offers).
        /// </summary>
        public void RemoveUnticked()
        {
            // Only public properties are visited, and the exact-type filter keeps the bool ones.
            // The int, string, decimal and enum settings, and Template itself, are passed over.
            foreach (var setting in GetType().GetProperties().Where(x => x.PropertyType == typeof(bool)))
            {
                PrintItemNameEnums code;
                // Both conditions must hold, so a setting with no matching item code is skipped
                // even when unticked, and a ticked one is left alone. Running this a second time
                // removes nothing more, giving the same template as one run.
                if (ItemCode(setting, out code) && !Ticked(setting, code))
                {
                    // Removes every item with that code from every print area, not only the first
                    // match. For example, if two areas each hold a Barcode item and BarCode is
                    // false, both go, and areas without such an item are unchanged. PrintAreas and
                    // each area's Items must be non-null for this to run.
                    Template.PrintAreas.ForEach(x => x.Items.RemoveAll(i => i.ItemCode == code));
                }
            }
        }
    }
}
