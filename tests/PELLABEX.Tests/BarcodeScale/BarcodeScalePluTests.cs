/*
 * Feeds short product lists into each scale driver's GeneratePLUFile and reads back what it
 * produced. MTBarcodeScaleRL00 writes XML files, SIGANGBarcodeScale a JSON array of SMPluFIle
 * records, and YiJiaYiBarcodeScale tab-separated PLU and hotkey tables. MBLBarcodeScale fills its
 * static PluList and HotkeyList, and DHTMBarcodeScaleTM15A writes GBK fixed-width rows. Each test
 * mixes products that should be written with ones that should be skipped, such as over-long
 * barcodes or prices too large for a field, and asserts on both. Uploads with nothing to reach,
 * and an unsupported brand through BarcodeScaleUtils, are expected to return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using PELLABEX.BarcodeScale.BarcodeScale;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.BarcodeScale
{
    /// <summary>
    /// The PLU records each scale driver builds from a product list. The drivers write into the
    /// test's base folder, so the tests do not run in parallel.
    /// </summary>
    [Collection("BarcodeScaleFiles")]
    public class BarcodeScalePluTests
    {
        /// <summary>
        /// Builds a product with unit kg. The price goes into SpecialPrice, which the drivers are
        /// expected to use as the unit price, so 12.5 reads back as 1250 or 12.50.
        /// </summary>
        private static ProductExt P(string barcode, string code, decimal price, int weightWay, decimal validDays, string name, string area = "")
        {
            return new ProductExt { BarCode = barcode, SteelyardCode = code, SpecialPrice = price, WeightWay = weightWay, ValidDays = validDays, Name = name, ProductArea = area, UnitName = "kg" };
        }

        [Fact]
        public void Mettler_writes_an_item_per_five_digit_barcode_and_the_barcode_layout()
        {
            var products = new List<ProductExt> { P("12345", "23", 12.5m, 1, 3, "苹果"), P("54321", "24", 2m, 0, 0, "面包"), P("123456", "25", 1m, 1, 1, "x") };
            var scale = new MTBarcodeScaleRL00();
            // Only 12345 and 54321 are expected as items; the six-digit 123456 is left out.
            Assert.True(scale.GeneratePLUFile(null, products, BarCodeTypeEnum.变重商品, "2", 2, 3));
            var items = XDocument.Load(Path.Combine(Global.Instance.MtFileDataPath, "mtplu.xml")).Root.Elements("Item").ToList();
            Assert.Equal(2, items.Count);
            var first = items[0];
            Assert.Equal("23", first.Element("PLU").Value);
            Assert.Equal("12345", first.Descendants("AlternativeItemID").Single().Value);
            Assert.Equal("苹果", first.Descendants("Description").Single().Value);
            var price = first.Descendants("ItemPrice").Single();
            // Prices are written in hundredths: 12.5 becomes 1250.
            Assert.Equal("1250", price.Value);
            Assert.Equal("KGM", (string)price.Attribute("UnitOfMeasureCode"));
            var sellBy = first.Descendants("Dateoffset").First();
            Assert.Equal("3", sellBy.Value);
            Assert.Equal("True", (string)sellBy.Attribute("PrintEnabled"));
            // The second product (WeightWay 0, ValidDays 0) gets PCS and an unprinted Dateoffset.
            // The first gets KGM and a printed offset of 3.
            Assert.Equal("PCS", (string)items[1].Descendants("ItemPrice").Single().Attribute("UnitOfMeasureCode"));
            Assert.Equal("False", (string)items[1].Descendants("Dateoffset").First().Attribute("PrintEnabled"));

            var barcode = XDocument.Load(Path.Combine(Global.Instance.MtFileDataPath, "mtbarcode.xml")).Root.Element("Barcode");
            Assert.Equal("2AAAAAQQQQQC", barcode.Element("Definition").Value);
            // The 2 and 3 passed last to GeneratePLUFile are expected back as PriceShift 2 and
            // WeightShift 3.
            Assert.Equal("3", barcode.Element("WeightShift").Value);
            Assert.Equal("2", barcode.Element("PriceShift").Value);
        }

        [Fact]
        public void Sigang_stores_one_plu_record_per_product_with_code_price_and_name()
        {
            var products = new List<ProductExt> { P("1234567", "1", 12.5m, 1, 7, "苹果"), P("12345", "2", 3m, 0, 0, "面包") };
            Assert.True(new SIGANGBarcodeScale().GeneratePLUFile(null, products, BarCodeTypeEnum.定重商品, "21", 2, 3));
            var plus = JsonConvert.DeserializeObject<SMPluFIle[]>(File.ReadAllText(Path.Combine(Global.Instance.SiGangFileDataPath, "plu.txt")));
            Assert.Equal(2, plus.Length);
            // The seven-digit barcode 1234567 is expected as PLUNo 123456. Its item code keeps all
            // seven digits, zero-padded to ten characters, while 12345 pads to 1234500000.
            Assert.Equal(123456, plus[0].PLUNo);
            // WeightUnit runs opposite to WeightWay: WeightWay 1 gives 0 and WeightWay 0 gives 1.
            Assert.Equal(0, plus[0].WeightUnit);
            Assert.Equal(1250, plus[0].UPrice);
            Assert.Equal(5, plus[0].BarFormat);
            // EANFlags comes from the "21" argument, and SBDate from the product's ValidDays of 7.
            Assert.Equal(21, plus[0].EANFlags);
            Assert.Equal(7, plus[0].SBDate);
            Assert.Equal("1234567000", Encoding.ASCII.GetString(plus[0].EAN_Data.ItemCode));
            Assert.Equal("1234500000", Encoding.ASCII.GetString(plus[1].EAN_Data.ItemCode));
            Assert.Equal(1, plus[1].WeightUnit);
            Assert.Equal("苹果", Encoding.Default.GetString(plus[0].Commodity[0].TxtValue).TrimEnd('\0'));
            // An empty product list makes this driver report failure.
            Assert.False(new SIGANGBarcodeScale().GeneratePLUFile(null, new List<ProductExt>(), BarCodeTypeEnum.定重商品, "21", 2, 3));
        }

        [Fact]
        public void YiJiaYi_writes_a_tab_separated_plu_table_and_hotkeys_for_barcodes_up_to_six_digits()
        {
            var products = new List<ProductExt> { P("42", "000002", 12.5m, 1, 3, "苹果"), P("1234567", "3", 1m, 1, 1, "长码"), P("7", "000001", 2m, 0, 0, new string('名', 45)) };
            var scale = new YiJiaYiBarcodeScale();
            // The seven-digit 1234567 is expected to be skipped by both the PLU table and the
            // hotkeys.
            Assert.True(scale.GeneratePLUFile(null, products, default(BarCodeTypeEnum), "2", 2, 3));
            Assert.True(scale.GenerateHotKeyFile(products));
            var plu = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLU.txt"), Encoding.UTF8).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            Assert.Equal("LFCode\tItemCode\tDepartment\tName1\tLabel1\tBarcodeType1\tUnitPrice\tWeightUnit\tTareWeight\tValidDays\tFreshDateF", plu[0]);
            // Prices are printed with two decimals, and the WeightUnit column stays 0 for both
            // WeightWay values. The 45-character name in the next row is cut to 40.
            Assert.Equal("42\t42\t1\t苹果\t0\t100\t12.50\t0\t0\t3\t0", plu[1]);
            Assert.Equal("7\t7\t1\t" + new string('名', 40) + "\t0\t100\t2.00\t0\t0\t0\t0", plu[2]);
            // One header and two rows; three entries also means the file ends without an empty
            // line.
            Assert.Equal(3, plu.Length);
            var hotkeys = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotkey.txt"), Encoding.UTF8).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // Hotkey rows run in scale-code order, 000001 before 000002, not in the order the
            // products were given.
            Assert.Equal(new[] { "Index\tValue", "000001\t7", "000002\t42" }, hotkeys);
        }

        [Fact]
        public void Mbl_builds_plu_structs_and_hotkeys_and_skips_long_barcodes_and_prices_over_the_limit()
        {
            var products = new List<ProductExt> { P("1234", "42", 12.5m, 1, 5, "苹果"), P("1234567", "43", 1m, 1, 1, "长码"), P("5678", "44", 100000m, 1, 1, "太贵"), P("9", "45", 1m, 0, 0, "面包") };
            // Of four products, 1234567 (barcode too long) and 5678 (price 100000) are expected to
            // be dropped.
            Assert.True(new MBLBarcodeScale().GeneratePLUFile(null, products, BarCodeTypeEnum.FourBitCode, "2", 2, 3));
            Assert.Equal(2, MBLBarcodeScale.PluList.Count);
            var a = MBLBarcodeScale.PluList[0];
            // Name is a fixed 60-byte field, zero-padded after the text.
            Assert.Equal(60, a.Name.Length);
            Assert.Equal("苹果", Encoding.Default.GetString(a.Name).TrimEnd('\0'));
            Assert.Equal("1234", Encoding.Default.GetString(a.Code).TrimEnd('\0'));
            Assert.Equal(42, a.LFCode);
            // Under FourBitCode the barcode type is 7; the later call with 定重商品 makes it 12 for
            // the same product.
            Assert.Equal(7, a.BarCode);
            Assert.Equal(1250, a.UnitPrice);
            Assert.Equal(0, a.WeightUnit);
            Assert.Equal(5, a.ShlefTime);
            Assert.Equal(1, MBLBarcodeScale.PluList[1].WeightUnit);
            // HotkeyList holds the LFCode of each kept product, 42 and 45.
            Assert.Equal(new List<int> { 42, 45 }, MBLBarcodeScale.HotkeyList);
            // PluList is static and is refilled by this call, so its first entry now reflects
            // 定重商品.
            Assert.True(new MBLBarcodeScale().GeneratePLUFile(null, products, BarCodeTypeEnum.定重商品, "2", 2, 3));
            Assert.Equal(12, MBLBarcodeScale.PluList[0].BarCode);
        }

        [Fact]
        public void Dahua_writes_fixed_width_rows_for_five_digit_barcodes_and_skips_prices_over_five_digits()
        {
            var products = new List<ProductExt>
            {
                P("12345", "7", 12.5m, 1, 30, "苹果红富士特级大果十个", "山东"),
                P("123456", "8", 1m, 1, 1, "六位码"),
                P("22222", "9", 1000m, 1, 1, "太贵"),
                P("33333", "123456", 0.5m, 0, 1500, "梨"),
            };
            Assert.True(new DHTMBarcodeScaleTM15A().GeneratePLUFile(null, products, default(BarCodeTypeEnum), "2", 2, 3));
            // Rows are read back in GBK encoding.
            var lines = File.ReadAllLines(Path.Combine(Global.Instance.DhFileDataPath, "dhBz5.txt"), Encoding.GetEncoding("GBK"));
            // Each row holds, in order: the scale code to five digits (7 gives 00007, 123456 gives
            // 12345), the barcode, and the price in hundredths to five digits. Then come 0 for
            // WeightWay 1 or 1 for WeightWay 0, valid days to three digits with 1500 capped at
            // 999, and the fixed 2, 00000 and 0. It ends with A plus the name cut to nine
            // characters, then B plus the area. The six-digit barcode and the price 1000 (100000
            // in hundredths) give no row.
            Assert.Equal(new[]
            {
                "00007" + "12345" + "01250" + "0" + "030" + "2" + "00000" + "0" + "A苹果红富士特级大果" + "B山东",
                "12345" + "33333" + "00050" + "1" + "999" + "2" + "00000" + "0" + "A梨" + "B",
            }, lines);
        }

        [Fact]
        public void Mettler_files_stay_well_formed_for_names_and_units_with_xml_marks()
        {
            // The name and the unit hold &, < and >, and must come back unchanged when the plu and
            // hotkey files are parsed as XML.
            var product = P("12345", "23", 1m, 1, 1, "A&B<1>");
            product.UnitName = "<件>";
            var scale = new MTBarcodeScaleRL00();
            Assert.True(scale.GeneratePLUFile(null, new List<ProductExt> { product }, BarCodeTypeEnum.变重商品, "2", 2, 3));
            Assert.True(scale.GenerateHotKeyFile(new List<ProductExt> { product }));
            var item = XDocument.Load(Path.Combine(Global.Instance.MtFileDataPath, "mtplu.xml")).Root.Element("Item");
            Assert.Equal("A&B<1>", item.Descendants("Description").Single().Value);
            Assert.Equal("<件>", (string)item.Descendants("ItemPrice").Single().Attribute("UnitDes"));
            Assert.Equal("A&B<1>", XDocument.Load(Path.Combine(Global.Instance.MtFileDataPath, "mthotkey.xml")).Descendants("Title").Single().Value);
        }

        [Fact]
        public void Mbl_keeps_a_long_name_to_the_field_and_fails_an_upload_that_sent_nothing()
        {
            Assert.True(new MBLBarcodeScale().GeneratePLUFile(null, new List<ProductExt> { P("1234", "42", 1m, 1, 1, new string('名', 40)) }, BarCodeTypeEnum.FourBitCode, "2", 2, 3));
            // A 40-character name still yields one record.
            Assert.Equal(1, MBLBarcodeScale.PluList.Count);
            // Upload to host "scale" on port 0 is expected to return false.
            Assert.False(new MBLBarcodeScale().Upload("scale", 0, true));
        }

        [Fact]
        public void Dahua_fills_an_empty_scale_code_and_fails_an_upload_that_sent_nothing()
        {
            var scale = new DHTMBarcodeScaleTM15A();
            Assert.True(scale.GeneratePLUFile(null, new List<ProductExt> { P("12345", "", 1m, 1, 1, "梨") }, default(BarCodeTypeEnum), "2", 2, 3));
            var line = File.ReadAllLines(Path.Combine(Global.Instance.DhFileDataPath, "dhBz5.txt"), Encoding.GetEncoding("GBK")).Single();
            // The empty scale code becomes 00000, price 1 becomes 00100 and one valid day becomes
            // 001.
            Assert.Equal("00000" + "12345" + "00100" + "0" + "001" + "2" + "00000" + "0" + "A梨" + "B", line);
            Assert.False(scale.Upload("127.0.0.1", 0, true));
        }

        [Fact]
        public void Plu_files_are_made_for_products_without_name_or_scale_code()
        {
            // Both the scale code and the name are null.
            var products = new List<ProductExt> { P("42", null, 1m, 1, 1, null) };
            Assert.True(new SIGANGBarcodeScale().GeneratePLUFile(null, products, BarCodeTypeEnum.定重商品, "21", 2, 3));
            Assert.True(new YiJiaYiBarcodeScale().GeneratePLUFile(null, products, default(BarCodeTypeEnum), "2", 2, 3));
            // The null name leaves the Name1 column empty.
            Assert.Equal("42\t42\t1\t\t0\t100\t1.00\t0\t0\t1\t0", File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PLU.txt"), Encoding.UTF8)[1]);
        }

        [Fact]
        public void Upload_of_a_brand_without_driver_fails_and_releases_the_scale()
        {
            var item = new BarcodeScaleItem { Id = "s1", Name = "秤1", BrandName = "顶尖LS6X系列", IpAddress = "127.0.0.1" };
            // 顶尖LS6X系列 has no driver, so DoUpload fails. _isRunningDic must still show s1 as not
            // running after the failure.
            Assert.False(BarcodeScaleUtils.DoUpload(item, true, false, new List<BarcodeScaleItemProduct>(), null));
            Assert.False(BarcodeScaleUtils._isRunningDic["s1"]);
            var test = BarcodeScaleUtils.TestConnect(item);
            Assert.False(test.Item1);
            // TestConnect reports the same brand as unsupported, with the message naming it.
            Assert.Equal("不支持的条码秤品牌<顶尖LS6X系列>", test.Item2);
        }
    }
}
