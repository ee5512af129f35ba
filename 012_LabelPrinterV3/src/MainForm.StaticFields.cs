/*
 * Holds static tables shared by every MainForm instance: a logger, a list of label field names, a
 * pairing of left split-price names to right ones, a set of unit strings and a lock object. All
 * are class-level, so each exists once per process however many forms are created.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template;
using LabelPrinterV3.Component;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core.Utils;

namespace LabelPrinterV3
{
  public partial class MainForm : PELLABEX.Core.BaseForm
  {
    /// <summary>
    /// One NLog logger named after MainForm, shared by every instance.
    /// </summary>
    private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Field names as plain strings, including the Left/Right price names that SplitPriceNames
        /// pairs. The array is public, so other classes can read it as MainForm.allParam.
        /// </summary>
        public static string[] allParam = new string[]{"Name",
                     "ProduceDate",
                     "ValidDate",
                     "ValidDays",
                     "SalePrice",
                     "Price",
                     "ShortName",
                     "BrandName",
                     "ValidStartDate",
                     "PlusPrice",
                     "VipPrice",
                     "VipPrice2",
                     "VipPrice3",
                     "VipPrice4",
                     "UnitName",
                     "SpecName",
                     "SpecCode",
                     "ProductArea",
                     "BarCode",
                     "SpecialPrice",
                     "SpecialPriceLeft",
                     "SpecialPriceRight",
                     "SpecialPriceLimitDateDesc",
                     "SupplierNo",
                     "SupplierName",
                     "SubNo",
                     "Opened",
                     "SpecCode",
                     "safetyStandard",
                     "executiveStandard",
                     "shellFabric",
                     "lining",
                     "characteristic",
                     "season",
                     "colorSizeYear",
                     "texture",
                     "SalePriceLeft",
                     "SalePriceRight",
                     "VipPriceLeft",
                     "VipPriceRight",
                     "BatchPrice",
                     "BatchPrice2",
                     "BatchPrice3",
                     "BatchPrice4",
                     "BatchPrice5",
                     "BatchPrice6",
                     "ExtProperty1",
                     "ExtProperty2",
                     "ExtProperty3",
                     "ExtProperty4",
                     "ColorName",
                     "SizeName",
                     "CategoryName",
                     "Discount",
                     "DiscountRate",
                     "DiscountOff"
    };
        /// <summary>
        /// Keys are the left half of a split price and values the matching right half, and each of
        /// these names also appears in allParam. A lookup by a right-half name finds nothing,
        /// because only left names are keys.
        /// </summary>
        private static Dictionary<string, string> SplitPriceNames=new Dictionary<string, string>
    {
      {"SalePriceLeft","SalePriceRight"},
      {"VipPriceLeft","VipPriceRight" },
      {"SpecialPriceLeft","SpecialPriceRight" }
    };

    /// <summary>
    /// 市斤 and 斤 both name the Chinese jin, which is 500 g, so all three strings denote the same
    /// weight.
    /// </summary>
    private static string[] allUnit = new string[] { "市斤", "斤", "500g" };

    /// <summary>
    /// Static, so this one monitor object guards lock blocks across all MainForm instances, not
    /// just a single form.
    /// </summary>
    private static object _lock = new object();
  }

}
