/*
 * Exercises the label printer's print, SDK install check and template round trip, using a USB
 * printer and a 40x30 label with one text field. UsbPrinter and Template build new objects on
 * every call, so changes one test makes to them never reach another. The layout test drives
 * MainForm through its private members by reflection: it fills the label-type combo box, draws a
 * template from its JSON form, and reads the template back with GetPrinterTemplate. Field and
 * Invoke look only at non-public instance members of the object's own type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.LabelPrinterV3
{
    public class LabelPrinterTests
    {
        private static PrinterObject UsbPrinter()
        {
            // 203 dpi and the three barcode formats are the printer settings the print call
            // receives; Data holds the port keys alongside them.
            var printer = new PrinterObject { PortType = PortType.USB, Dpi = 203, BarcodeFormat = "CODE_128", BarcodeFormat8 = "EAN_8", BarcodeFormat13 = "EAN_13" };
            printer.Data["drive"] = "";
            printer.Data["port"] = "COM1";
            printer.Data["lpt"] = "LPT1";
            return printer;
        }

        private static PrinterTemplate Template()
        {
            var template = new PrinterTemplate();
            template.Control.BqWidth = 40;
            template.Control.BqHeight = 30;
            template.Control.LabelColumnNum = 1;
            // The only field, at (10,20) and 120x23; its text carries the #品名# placeholder that
            // the print test's paramTable maps to a key of the goods row.
            template.ContentList.Add(new PrinterContent
            {
                Name = "textBoxExt1",
                Text = "品名:#品名#",
                X = 10,
                Y = 20,
                Width = 120,
                Height = 23,
                Font = new FontEntity { FamilyName = "宋体", EmSize = 12 },
                Align = HorizontalAlignment.Center,
                ForeColor = Color.Red,
                BackColor = Color.White,
            });
            return template;
        }

        [Fact]
        public void CommandAndDriverBrandsHaveNoSdkPrinter()
        {
            // One goods row, keyed by the names that paramTable's values and the template's
            // placeholders lead to.
            var data = new List<Hashtable> { new Hashtable { { "Name", "苹果" }, { "BarCode", "6901234567892" } } };
            // Maps the template's #品名# placeholder to #Name#, the row's Name column.
            var paramTable = new Hashtable { { "#品名#", "#Name#" } };
            // Brands printed through commands or the driver have no SDK printer.
            Assert.Null(BarcodePrinterUtils.DoPrint(PrinterBrandEnum.TSC, Template(), data, UsbPrinter(), paramTable));
        }

        [Fact]
        public void InstallCheckOffersTheSdksDownload()
        {
            // GetInstallUrl returns a flag and a URL; for 博思得 the test expects the flag set and a
            // non-empty download link.
            var url = BarcodePrinterUtils.GetInstallUrl(PrinterBrandEnum.博思得);
            Assert.True(url.Item1);
            Assert.False(string.IsNullOrEmpty(url.Item2));

            // The generic brand gives no install result to check and offers no download.
            Assert.Null(BarcodePrinterUtils.CheckInstall(PrinterBrandEnum.通用));
            Assert.False(BarcodePrinterUtils.GetInstallUrl(PrinterBrandEnum.通用).Item1);
        }

        [Fact]
        public void PickedTemplateIsLaidOutAndSavedBackWithinTheLabel()
        {
            var template = Template();
            // Enlarging the label to 60x40 and adding a second field at (8,34) lets the round trip
            // check that both fields come back.
            template.Control.BqWidth = 60;
            template.Control.BqHeight = 40;
            template.ContentList.Add(new PrinterContent { Name = "textBoxExt18", Text = "零售价:#零售价#元", X = 8, Y = 34, Width = 120, Height = 22, Font = new FontEntity { FamilyName = "宋体", EmSize = 10 } });

            using (var form = new global::LabelPrinterV3.MainForm())
            {
                // OnLoad fills the label type choices before a template can be drawn.
                ((ComboBox)Field(form, "cbxLabelType")).DataSource = System.Enum.GetNames(typeof(LabelTypeEnum));
                // DrawTemplate takes the template as JSON text, the same form JsonUtils.Serialize
                // produces, and places its fields on the form.
                Invoke(form, "DrawTemplate", JsonUtils.Serialize(template));
                // GetPrinterTemplate is called with true, and the template it returns is compared
                // with the one that was drawn.
                var saved = (PrinterTemplate)Invoke(form, "GetPrinterTemplate", true);

                Assert.Equal(60m, saved.Control.BqWidth);
                Assert.Equal(40m, saved.Control.BqHeight);
                // Only the fields placed on the 60x40 mm label are kept.
                Assert.Equal(new[] { "textBoxExt1", "textBoxExt18" }, saved.ContentList.Select(c => c.Name).OrderBy(n => n).ToArray());
                // Single also fails if the round trip duplicated the first field.
                var name = saved.ContentList.Single(c => c.Name == "textBoxExt1");
                Assert.Equal("品名:#品名#", name.Text);
                Assert.Equal(new Point(10, 20), new Point(name.X, name.Y));
                // The text after the #零售价# placeholder in textBoxExt18's text, here "元", is
                // expected to be held in salePriceTemplateTextLast.
                Assert.Equal("元", Field(form, "salePriceTemplateTextLast"));
            }
        }

        private static object Field(object target, string name)
        {
            // A private field declared on a base class is not found this way; a wrong name makes
            // GetField return null, and GetValue then throws NullReferenceException.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static object Invoke(object target, string name, params object[] args)
        {
            // GetMethod throws AmbiguousMatchException if the name is overloaded, and an exception
            // thrown by the method reaches the test wrapped in a TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
