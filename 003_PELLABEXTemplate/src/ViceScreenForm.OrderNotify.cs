using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template
{
    /// <summary>
    /// The second screen's side of the "vice:order" messages the cashier page sends, and the
    /// loading of its adverts and product images.
    /// </summary>
    public partial class ViceScreenForm
    {
        /// <summary>Lays the cart grid out from the cashier cart layout.</summary>
        private void InitializeShoppingCart(SuperGridControl grid)
        {
            RefreshShoppingCart(new ShoppingCart(), grid);
        }

        /// <summary>Takes an order notice from the cashier page onto the UI thread.</summary>
        private void OrderNotifyUiSafe(object sender, MsgEventArgs args)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            this.UIControlSafeInvoke(() => OrderNotify(args?.Data as Tuple<ViceNotifyType, object>));
        }

        private void OrderNotify(Tuple<ViceNotifyType, object> notify)
        {
            if (notify == null)
            {
                return;
            }
            switch (notify.Item1)
            {
                case ViceNotifyType.CREATEORDER:
                case ViceNotifyType.CLEARALLITEMS:
                case ViceNotifyType.FINISHEDORDER:
                    _orderObject = notify.Item2 as OrderObject;
                    _orderItem = null;
                    BindGrid(gridControl, _orderObject);
                    RefreshSummary();
                    break;
                case ViceNotifyType.ADDORDERITEM:
                case ViceNotifyType.UPDATEORDERITEM:
                case ViceNotifyType.DELETESINGLEITEM:
                case ViceNotifyType.UPDATEORDERALLITEM:
                case ViceNotifyType.BATCHADDORDERITEM:
                    if (notify.Item2 is OrderObject order)
                    {
                        _orderObject = order;
                        BindGrid(gridControl, _orderObject);
                    }
                    else if (notify.Item2 is OrderItem item)
                    {
                        _orderItem = item;
                        UpdateGridRow(item);
                    }
                    RefreshSummary();
                    break;
                case ViceNotifyType.UPDATESUMMARY:
                case ViceNotifyType.UPDATEMEMBERINFO:
                    RefreshSummary();
                    break;
                case ViceNotifyType.SHOWPAYSCANCODE:
                    if (notify.Item2 is Bitmap bitmap)
                    {
                        ShowPayScanCode(bitmap, "");
                    }
                    break;
                case ViceNotifyType.CLOSEPAYSCANCODE:
                    ClosePayScanCode();
                    break;
            }
        }

        /// <summary>Loads the adverts kept locally (pos_advert_media), in their order, whose files exist.</summary>
        private void InstallAdPic()
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    var list = db.Fetch<AdvertMedia>("select * from pos_advert_media order by orderNo");
                    ads = list.Where(x => !string.IsNullOrWhiteSpace(x.LocalAddress) && File.Exists(x.LocalAddress)).ToList();
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载副屏广告异常");
                ads = new List<AdvertMedia>();
            }
        }

        /// <summary>Indexes the product images in the productImg folder by file name (product id).</summary>
        private void InstallProductImage()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "productImg");
            productImageDic.Clear();
            if (!Directory.Exists(dir))
            {
                return;
            }
            foreach (var file in Directory.GetFiles(dir))
            {
                productImageDic[Path.GetFileNameWithoutExtension(file)] = file;
            }
        }
    }

    /// <summary>
    /// Stand-in for the low-level mouse and keyboard hook that kept clicks on the second
    /// screen's media area from reaching the window: a message filter that drops the mouse
    /// button messages falling inside the area.
    /// </summary>
    internal class MouseKeyIgnore : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONUP = 0x0205;
        private readonly Rectangle _area;

        public MouseKeyIgnore(Rectangle area)
        {
            _area = area;
        }

        public void Start()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg >= WM_LBUTTONDOWN && m.Msg <= WM_RBUTTONUP)
            {
                return _area.Contains(Control.MousePosition);
            }
            return false;
        }
    }
}
