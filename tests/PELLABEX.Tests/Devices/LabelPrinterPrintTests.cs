/*
 * Prints two product labels through LabelPrinterV3.MainForm's private Print method and reads the
 * printer command text a DeviceListener receives, decoded as GBK. Template builds a 40 by 30 label
 * with a text box and a barcode whose text holds placeholder keys. TwoProducts maps those keys to
 * data keys in MainForm.allParamTable and supplies one Hashtable per label. Print fixes the
 * printer's type, brand, DPI and barcode formats before the call. The tests differ in port type:
 * 网口 sends to Data["ip"], while 驱动 goes through Data["drive"], set here to the listener's address.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    public class LabelPrinterPrintTests
    {
        private static PrinterTemplate Template()
        {
            var template = new PrinterTemplate();
            // These sizes come out as "SIZE 40 mm,30 mm" in the network test.
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 1;
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt1", Text = "品名:#品名#", X = 10, Y = 20, Width = 120, Height = 23, Font = new FontEntity { FamilyName = "宋体", EmSize = 12 } });
            template.ContentList.Add(new PrinterContent { Name = "itemBarCodeCom", Text = "#条码#", X = 10, Y = 60, Width = 160, Height = 40, Font = new FontEntity { FamilyName = "宋体", EmSize = 9 } });
            return template;
        }

        private static List<Hashtable> TwoProducts()
        {
            // allParamTable is static and shared, so each call sets the two mappings again before
            // labels are built.
            global::LabelPrinterV3.MainForm.allParamTable["#品名#"] = "#Name#";
            global::LabelPrinterV3.MainForm.allParamTable["#条码#"] = "#BarCode#";
            return new List<Hashtable>
            {
                new Hashtable { { "#Name#", "苹果" }, { "#BarCode#", "6901234500011" } },
                new Hashtable { { "#Name#", "香蕉" }, { "#BarCode#", "6901234500028" } },
            };
        }

        private static void Print(PrinterObject printer, PrinterTemplate template = null)
        {
            printer.PrinterType = PrinterTypeEnum.标签机;
            printer.BrandName = PrinterBrandEnum.TSC.Name();
            printer.Dpi = 203;
            printer.BarcodeFormat = "CODE_128";
            printer.BarcodeFormat8 = "EAN_8";
            printer.BarcodeFormat13 = "EAN_13";
            using (var form = new global::LabelPrinterV3.MainForm())
            {
                // The parameter types pick the one Print overload that takes a printer, a template
                // and the label rows.
                typeof(global::LabelPrinterV3.MainForm).GetMethod("Print", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(PrinterObject), typeof(PrinterTemplate), typeof(List<Hashtable>) }, null)
                    .Invoke(form, new object[] { printer, template ?? Template(), TwoProducts() });
            }
        }

        [Fact]
        public void Two_products_labels_reach_the_network_printer_as_tspl()
        {
            // GBK decoding lets the Chinese product names be found in the received bytes.
            using (var listener = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                var printer = new PrinterObject { PortType = PortType.网口 };
                printer.Data["ip"] = listener.Address;
                // With an empty drive name and an ip set, the job takes the network path.
                printer.Data["drive"] = "";
                Print(printer);

                string tspl = listener.WaitForText("苹果", "香蕉");
                Assert.Contains("SIZE 40 mm,30 mm", tspl);
                Assert.Contains("品名:苹果", tspl);
                Assert.Contains("品名:香蕉", tspl);
                Assert.Contains("\"6901234500028\"", tspl);
                Assert.Contains("PRINT 1", tspl);
                // Both labels of the one template draw their barcode with the same bar widths.
                var barcodes = tspl.Split('\n').Where(line => line.StartsWith("BARCODE")).Select(line => line.Substring(0, line.LastIndexOf(','))).ToList();
                // One barcode line per label gives two in total.
                Assert.Equal(2, barcodes.Count);
                Assert.Equal(barcodes[0], barcodes[1]);
            }
        }

        [Fact]
        public void Two_products_labels_reach_the_printer_through_the_tsc_library()
        {
            using (var listener = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                var printer = new PrinterObject { PortType = PortType.驱动 };
                // The drive setting holds the listener's address, so the library's output arrives
                // there.
                printer.Data["drive"] = listener.Address;
                Print(printer);

                string tspl = listener.WaitForText("苹果", "香蕉");
                Assert.Contains("CLS", tspl);
                Assert.Contains("品名:苹果", tspl);
                Assert.Contains("品名:香蕉", tspl);
                Assert.Contains("\"6901234500011\"", tspl);
                Assert.Contains("PRINT 1,1", tspl);
            }
        }

        [Fact]
        public void A_text_with_two_fields_prints_both_and_the_barcode_keeps_its_bar_width_through_the_tsc_library()
        {
            var template = Template();
            // Both placeholders in one text must each be replaced by their own product's value.
            template.ContentList[0].Text = "#品名# #条码#";
            template.Control.BarcodeLineWidth = 2;
            using (var listener = new DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                var printer = new PrinterObject { PortType = PortType.驱动 };
                printer.Data["drive"] = listener.Address;
                Print(printer, template);

                // Waiting for "PRINT 1,1" as well ensures the job's end has arrived before the
                // assertions run.
                string tspl = listener.WaitForText("苹果", "香蕉", "PRINT 1,1");
                Assert.Contains("苹果 6901234500011", tspl);
                Assert.Contains("香蕉 6901234500028", tspl);
                Assert.Contains(",2,2,\"6901234500011\"", tspl);
            }
        }
    }
}
