/*
 * Drives the brand label printing library for a Zebra printer on a USB port, where the port is a
 * file under the test's ports folder, and checks the text of the labels it writes there. Each test
 * builds a 40 by 30 template with one text box and passes rows of data. It also passes a table
 * that maps the template's placeholders to the rows' keys, then reads the port's bytes back
 * through PrintOnZebra. The tests cover several rows, two placeholders in one box, and the borders
 * of a two column row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    public class LabelPrinterSdkTests
    {
        [Fact]
        public void A_zebra_printers_labels_reach_the_usb_port_through_the_brand_library()
        {
            var template = new PrinterTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 1;
            // The box holds the template placeholder #品名#, not a data key; the parameter table
            // passed at the print call links the two.
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt1", Text = "品名:#品名#", X = 10, Y = 20, Width = 120, Height = 23, Font = new FontEntity { FamilyName = "宋体", EmSize = 12 } });
            var data = new List<Hashtable>
            {
                new Hashtable { { "#Name#", "苹果" } },
                new Hashtable { { "#Name#", "香蕉" } },
            };

            // The mapping has two steps: #品名# becomes the data key #Name#, and each row supplies
            // the value. So "品名:#品名#" prints as "品名:苹果" for the first row and "品名:香蕉" for the
            // second.
            string label = PrintOnZebra(template, data, new Hashtable { { "#品名#", "#Name#" } });

            Assert.Contains("品名:苹果", label);
            Assert.Contains("品名:香蕉", label);
            Assert.Contains("\u0002L", label);
        }

        private static string PrintOnZebra(PrinterTemplate template, List<Hashtable> data, Hashtable paramTable)
        {
            // The USB port is the file USB1 in the ports folder under the test's base directory.
            var port = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "USB1");
            // Deleting the port file first means the bytes read back at the end come only from
            // this print.
            File.Delete(port);
            var printer = new PrinterObject { PortType = PortType.USB, Dpi = 203, BarcodeFormat = "CODE_128", BarcodeFormat8 = "EAN_8", BarcodeFormat13 = "EAN_13" };
            printer.Data["drive"] = "";
            var result = BarcodePrinterUtils.DoPrint(PrinterBrandEnum.Zebra, template, data, printer, paramTable);
            // DoPrint returns a success flag and a message, and the message becomes the assertion
            // text, so a failed print shows its reason.
            Assert.True(result.Item1, result.Item2);
            // Decoded as UTF-8, so the Chinese text of the labels can be compared directly.
            return Encoding.UTF8.GetString(File.ReadAllBytes(port));
        }

        [Fact]
        public void A_text_with_two_placeholders_prints_both_values()
        {
            var template = new PrinterTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 1;
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt1", Text = "#品名# #单位#", X = 10, Y = 20, Width = 120, Height = 23, Font = new FontEntity { FamilyName = "宋体", EmSize = 12 } });

            // One parameter table carries both mappings, and the space between the placeholders
            // must survive, giving "苹果 斤".
            string label = PrintOnZebra(template, new List<Hashtable> { new Hashtable { { "#Name#", "苹果" }, { "#Unit#", "斤" } } }, new Hashtable { { "#品名#", "#Name#" }, { "#单位#", "#Unit#" } });

            Assert.Contains("苹果 斤", label);
        }

        [Fact]
        public void Each_label_of_a_two_column_row_gets_its_border()
        {
            var template = new PrinterTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 2;
            // Together with two columns, this sets the second label's box to start at (40 + 2) mm,
            // which is 42 × 203 / 25.4 ≈ 335.7 dots, printed as 336.
            template.Control.LabelColumnLength = 2;
            template.Control.PrintBorder = true;
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt1", Text = "品名:#品名#", X = 10, Y = 20, Width = 120, Height = 23, Font = new FontEntity { FamilyName = "宋体", EmSize = 12 } });

            // Two data rows fill the two columns of a single label row, so both borders come from
            // one print.
            string label = PrintOnZebra(template, new List<Hashtable> { new Hashtable { { "#Name#", "苹果" } }, new Hashtable { { "#Name#", "香蕉" } } }, new Hashtable { { "#品名#", "#Name#" } });

            // Boxes at x 0 and at 40 mm + 2 mm = 336 dots (203 dpi).
            Assert.Contains("1X110000000000B", label);
            Assert.Contains("1X110000000336B", label);
        }
    }
}
