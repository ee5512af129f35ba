/*
 * Uploads two products' PLU records to a scale whose address is a DeviceListener on loopback port
 * 5002. The test checks the tab-separated records the scale received and the success address
 * written back onto each product row. It joins the shared core database collection, so its
 * constructor prepares that database before any test runs.
 */
using System.Collections.Generic;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    [Collection("Core database")]
    public class BarcodeScaleUploadTests
    {
        public BarcodeScaleUploadTests(CoreDatabase database)
        {
            database.Use();
        }

        [Fact]
        public void A_scales_plu_file_reaches_the_scale_and_the_upload_succeeds()
        {
            // The 壹佳一 scale takes its files on port 5002 of its address.
            using (var scale = new DeviceListener(5002))
            {
                // The IP and the Port string must match the listener, or DoUpload connects
                // nowhere.
                var item = new BarcodeScaleItem { Id = "sc1", Name = "称1", BrandName = "壹佳一", IpAddress = "127.0.0.1", Port = "5002" };
                var products = new List<BarcodeScaleItemProduct>
                {
                    new BarcodeScaleItemProduct { Id = "r1", ScaleItemId = "sc1", ProductId = "p1", BarCode = "10001", Name = "苹果", SteelyardCode = "1", TransPrice = 12.5m, WeightWay = 1, ValidDays = 3 },
                    new BarcodeScaleItemProduct { Id = "r2", ScaleItemId = "sc1", ProductId = "p2", BarCode = "10002", Name = "香蕉", SteelyardCode = "2", TransPrice = 6m, WeightWay = 1, ValidDays = 2 },
                };

                Assert.True(BarcodeScaleUtils.DoUpload(item, true, false, products, null));

                // DoUpload can return before the listener's read tasks have stored the bytes, so
                // this polls for up to about 5 s until both names have arrived.
                string plu = scale.WaitForText("苹果", "香蕉");
                Assert.Contains("10001\t10001\t1\t苹果", plu);
                Assert.Contains("10002\t10002\t1\t香蕉", plu);
                // After sending, DoUpload records the scale's IP on every row it uploaded.
                Assert.All(products, p => Assert.Equal("127.0.0.1", p.TransSuccessIp));
            }
        }
    }
}
