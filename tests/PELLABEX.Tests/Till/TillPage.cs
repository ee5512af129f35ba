using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Devices;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The cashier page the till jobs run on (CashierMenuBase, as DefaultTemplate.ChangeCashierType
    /// builds it) with a search box and a cart handed over through SetControls, so a scan goes in
    /// by the search box's Enter as on screen. What the page hands to the loss report / stocktake
    /// of the touch cashier is kept in Counted.
    /// </summary>
    internal class TillPage : CashierMenuBase
    {
        public readonly TextBoxEx2 Search = new TextBoxEx2();
        public readonly SuperGridControl Grid = new SuperGridControl();
        public readonly List<Tuple<List<ProductExt>, decimal, bool>> Counted = new List<Tuple<List<ProductExt>, decimal, bool>>();

        public TillPage()
        {
            SetControls(Search, null, null, null, null, null, null, null, null, null, null, null, null, Grid, null,
                null, null, null, null, new Panel(), null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null);
        }

        public new OrderObject Order => base.Order;

        /// <summary>Types the code into the search box and presses Enter.</summary>
        public void Scan(string code)
        {
            Search.Text = code;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Search, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        public void Hang() => Gd();

        protected override void AddFrmLossProduct(List<ProductExt> productList, decimal quantity = 0, bool editSwitch = false, bool generateQuickItemFlag = false)
        {
            Counted.Add(Tuple.Create(productList, quantity, generateQuickItemFlag));
        }

        /// <summary>
        /// One product as the master-data download leaves it: product with its category, default
        /// spec and the store's price row; the product cache is read again.
        /// </summary>
        public static ProductExt AddProduct(string id, string barcode, decimal price, int weightFlag = 0)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new Product { Id = id, CategoryId = "101", CategoryPath = "0,101,", No = "N" + id, BarCode = barcode, Name = "商品" + id, ShortName = "商品" + id, SubNo = "N" + id, Rem = "", Status = 1, DeleteFlag = 0, PosSellFlag = 1, WeightFlag = weightFlag, WeightWay = weightFlag, ForeBargain = 1, ForeDiscount = 1 });
                db.Insert(new ProductSpec { Id = id + "-s", ProductId = id, SpecNo = "N" + id, Specification = "默认", SalePrice = price, Status = 1, DeleteFlag = 0, IsDefault = 1 });
                db.Insert(new StoreProduct { Id = id + "-sp", ProductId = id, SpecId = id + "-s", SalePrice = price, Status = 0, ForeBargain = 1, ForeDiscount = 1 });
            }
            return OrderUtils.GetPosCanSaleProduct(true).Find(x => x.Id == id);
        }

        /// <summary>A 网口 printer at the listener, ticked for the ticket (none when printer is null).</summary>
        public static void NetworkPrinter(DeviceListener printer, PrintTicketEnum ticket)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_printer_item");
                db.Execute("delete from pos_printer_ticket");
                if (printer != null)
                {
                    db.Insert(new PrinterItem { Id = "prn1", Name = "网口打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = ticket.Name(), PrinterId = "prn1", Copies = 1 });
                }
            }
            DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
        }

        /// <summary>Answers every confirm and alert the job raises with 确定 until disposed.</summary>
        public static Timer Confirming()
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }
    }
}
