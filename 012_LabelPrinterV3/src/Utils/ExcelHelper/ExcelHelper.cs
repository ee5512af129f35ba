using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelDataReader;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace LabelPrinterV3.Utils.ExcelHelper
{
    /// <summary>
    /// Reads the barcode goods sheet (.xls or .xlsx) that the label printer imports.
    /// </summary>
    public class ExcelHelper
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reads the sheet at sheetIndex from row startRow on: the barcode in the first column and
        /// the number of labels in column printNumColumn. Each barcode is matched with the goods
        /// of the logged-in store; rows without a barcode or without matching goods are logged
        /// and skipped. The goods come back in sheet order with PrintNum set.
        /// </summary>
        public static List<ProductExt> ReadLabelProduct(string fileName, int sheetIndex, int printNumColumn, int startRow)
        {
            var rows = new List<Tuple<string, string>>();
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                for (int i = 0; i < sheetIndex && reader.NextResult(); i++)
                {
                }
                int rowIndex = 0;
                while (reader.Read())
                {
                    if (rowIndex++ < startRow)
                    {
                        continue;
                    }
                    var barcode = reader.FieldCount > 0 ? Convert.ToString(reader.GetValue(0))?.Trim() : null;
                    var printNum = printNumColumn < reader.FieldCount ? Convert.ToString(reader.GetValue(printNumColumn))?.Trim() : null;
                    rows.Add(new Tuple<string, string>(barcode, printNum));
                }
            }

            var result = new List<ProductExt>();
            if (rows.Count == 0)
            {
                return result;
            }
            var storeId = Global.Instance.Authc == null ? null : Global.Instance.Authc.StoreId;
            var products = StoreProductUtils.Instance.GetStoreProductList(storeId);
            if (!products.Item1 || products.Item3 == null)
            {
                logger.Info("导入条码商品：获取门店商品失败");
                return result;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                var barcode = rows[i].Item1;
                if (string.IsNullOrEmpty(barcode))
                {
                    logger.Info("导入条码商品：第{0}行没有条码", i + startRow + 1);
                    continue;
                }
                var product = products.Item3.FirstOrDefault(x => x.BarCode == barcode);
                if (product == null)
                {
                    logger.Info("导入条码商品：第{0}行条码[{1}]的商品不存在", i + startRow + 1, barcode);
                    continue;
                }
                var item = ObjectUtils.Copy(product);
                item.PrintNum = rows[i].Item2;
                result.Add(item);
            }
            return result;
        }
    }
}
