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
            var port = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "USB1");
            File.Delete(port);
            var printer = new PrinterObject { PortType = PortType.USB, Dpi = 203, BarcodeFormat = "CODE_128", BarcodeFormat8 = "EAN_8", BarcodeFormat13 = "EAN_13" };
            printer.Data["drive"] = "";
            var template = new PrinterTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 1;
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt1", Text = "品名:#品名#", X = 10, Y = 20, Width = 120, Height = 23, Font = new FontEntity { FamilyName = "宋体", EmSize = 12 } });
            var data = new List<Hashtable>
            {
                new Hashtable { { "#Name#", "苹果" } },
                new Hashtable { { "#Name#", "香蕉" } },
            };

            var result = BarcodePrinterUtils.DoPrint(PrinterBrandEnum.Zebra, template, data, printer, new Hashtable { { "#品名#", "#Name#" } });

            Assert.True(result.Item1, result.Item2);
            string label = Encoding.UTF8.GetString(File.ReadAllBytes(port));
            Assert.Contains("品名:苹果", label);
            Assert.Contains("品名:香蕉", label);
            Assert.Contains("\u0002L", label);
        }
    }
}
