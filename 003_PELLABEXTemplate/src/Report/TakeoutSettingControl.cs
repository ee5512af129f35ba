/*
 * Shows one fixed-size card per takeout platform with the store name, serving hours and open
 * status, plus buttons that switch the store between open and rest, switch auto-accept, and bind
 * or unbind. Reload fetches the store info on a background task, first for WDSwift and then for
 * Meituan. Each Refresh*Ui method then marshals onto the UI thread to call BuildWaimaiItem, which
 * reuses the platform's card from wmContainerDic and rebuilds its rows. The click handlers read
 * the platform from a label's Tag and the current state from its Text, call the matching
 * WaimaiApiUtils or ConfigUtils method, and then run that platform's refresh again. A theme change
 * re-runs SetTheme, which reloads the data and restyles every card already shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Common.Transport;
using PELLABEX.Entity.Waimai;
using System.Threading.Tasks;
using PELLABEX.Core.Service;
using PELLABEX.Template.Forms;
using System.Web;
using PELLABEX.Common.Utils;
using Newtonsoft.Json;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// Tab page built on AbstractTabItem; it overrides Reload to start the store-data fetch and
    /// keeps all card state in wmContainerDic and itemPanel1.
    /// </summary>
    public class TakeoutSettingControl : PELLABEX.Template.Tabs.AbstractTabItem
    {
        private IContainer components = null;
        /// <summary>
        /// Docked panel that holds the platform cards; SetTheme casts each of its items to
        /// ItemContainer, so only cards built by BuildWaimaiItem should be added to it.
        /// </summary>
        private ItemPanel itemPanel1;
        /// <summary>
        /// Card width in pixels; GetLabelItem also gives every label this width, so each label
        /// fills a whole row of its card.
        /// </summary>
        private int controlWidth = 270;
        /// <summary>
        /// Card height in pixels, applied as both FixedSize and MinimumSize so every card has the
        /// same footprint whatever rows it holds.
        /// </summary>
        private int controlHeight = 340;
        /// <summary>
        /// One card per platform, created the first time BuildWaimaiItem sees that platform; later
        /// builds clear and refill the same card, so a refresh never adds a second card for a
        /// platform.
        /// </summary>
        private Dictionary<WaimaiEnum, ItemContainer> wmContainerDic = new Dictionary<WaimaiEnum, ItemContainer>();

        public TakeoutSettingControl()
        {
            // itemPanel1 is created here, so this has to run before SetTheme touches the panel.
            InitializeComponent();
            // SetTheme also calls Reload, so constructing the control starts the first background
            // fetch of store data.
            this.SetTheme();

            // 注册主题变更通知
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Starts a data reload and then reapplies the theme colours. The control and the panel
        /// share the TitleBarGroup back_color, and each card gets the same size, padding, border
        /// and corners that BuildWaimaiItem gives a new card, so the two style blocks have to be
        /// kept in step.
        /// </summary>
        private void SetTheme()
        {
            // Reload only starts a task and returns, so the loop below restyles the cards that
            // already exist; cards built later by that task take their colours from
            // BuildWaimaiItem.
            this.Reload();
            itemPanel1.BackgroundStyle.BackColor2 = this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "back_color");
            itemPanel1.BackgroundStyle.BackColor = this.BackColor;
            // On first construction the panel has no items yet, so this loop does nothing until at
            // least one card has been built.
            for (int i = 0; i < itemPanel1.Items.Count; i++)
            {
                // Every item in the panel is added by BuildWaimaiItem as an ItemContainer; an item
                // of any other type would leave topContainer null here.
                ItemContainer topContainer = itemPanel1.Items[i] as ItemContainer;
                topContainer.ItemSpacing = 0;
                topContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                topContainer.BackgroundStyle.Padding = 10;
                topContainer.FixedSize = new Size(controlWidth, controlHeight);
                topContainer.MinimumSize = new Size(controlWidth, controlHeight);
                topContainer.BackgroundStyle.Class = "MetroTileGroupTitle";
                topContainer.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
                topContainer.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BorderWidth = 1;
                topContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
                topContainer.BackgroundStyle.CornerDiameter = 6;
            }
        }

        /// <summary>
        /// Runs for each THEME_CHANGE message registered in the constructor; because SetTheme calls
        /// Reload, each theme change also re-fetches all platform data.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            this.SetTheme();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override void RefreshUi()
        {
            base.RefreshUi();
        }

        /// <summary>
        /// The WaimaiApiUtils calls are made synchronously, so they run on a background task. The
        /// WDSwift fetch runs first and the Meituan fetch runs in the continuation, so the two
        /// never overlap.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);

            Task.Factory.StartNew(() =>
            {
                // 加载外卖各平台门店营业状态
                this.RefreshWeidianUi();
            }).ContinueWith((task) =>
            {
                // ContinueWith without options runs whether the first task completed or faulted,
                // so an exception in RefreshWeidianUi does not stop the Meituan refresh.
                this.RefreshMeituanUi();
            });
        }

        /// <summary>
        /// Reads the auto-accept flag and the store info, maps IsOpen to a status text, and
        /// rebuilds the Meituan card on the UI thread. If the lookup fails or returns no store,
        /// nothing is built and any existing card keeps its old contents.
        /// </summary>
        private void RefreshMeituanUi()
        {
            // 自动接单标志
            bool autoConfirm = Global.Instance.GlobalConfigBoolValue("meituan_confirm_auto");

            // Item1 marks success and Item4 carries the store record used below.
            var poiInfo = WaimaiApiUtils.MeiTuanPoiInfo();
            if (poiInfo.Item1)
            {
                var poi = poiInfo.Item4;
                if (poi != null)
                {
                    string status = string.Empty;
                    bool statusError = false;
                    bool isBusinessing = false;
                    // Only IsOpen 1 counts as open; that makes the status green and the button
                    // read as "set rest". For example, IsOpen 3 gives the resting text with
                    // statusError true and isBusinessing false, and any value not listed falls to
                    // the default text, also red.
                    switch (poi.IsOpen)
                    {
                        case 0:
                            status = "未上线";
                            statusError = true;
                            break;
                        case 1:
                            status = "可配送";
                            statusError = false;
                            isBusinessing = true;
                            break;
                        case 3:
                            status = "休息中";
                            statusError = true;
                            break;
                        default:
                            status = "未营业";
                            statusError = true;
                            break;
                    }
                    // The fetch can finish after the tab has been closed, and invoking onto the UI
                    // thread needs a live window handle, so the method stops here in either case.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        // Checked again inside the delegate, because the control can be disposed
                        // between queuing the call and running it.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.BuildWaimaiItem(WaimaiEnum.Meituan, true, poi.Name, poi.OpenTime,
                            status, statusError, autoConfirm, isBusinessing);
                    }, true, true);
                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as the Meituan refresh, but for the Eleme shop. IsOpen here is two-way (1 is
        /// open, any other value is resting), and a failed lookup produces an unbound card that
        /// offers a bind button.
        /// </summary>
        private void RefreshElemeUi()
        {
            // 自动接单标志
            bool autoConfirm = Global.Instance.GlobalConfigBoolValue("eleme_confirm_auto");

            var poiInfo = WaimaiApiUtils.EleMeShopInfo();
            if (poiInfo.Item1)
            {
                var poi = poiInfo.Item4;
                if (poi != null)
                {
                    var status = string.Empty;
                    var statusError = false;
                    bool isBusinessing = false;
                    if (poi.IsOpen == 1)
                    {
                        status = "正在营业";
                        statusError = false;
                        isBusinessing = true;
                    }
                    else
                    {
                        status = "门店休息";
                        statusError = true;
                    }

                    // Removing brackets and double quotes turns a value such as
                    // ["09:00-14:00","17:00-22:00"] into 09:00-14:00,17:00-22:00 for display.
                    var servingTime = PELLABEX.Common.Utils.StringUtils.GetString(poi.ServingTime)
                        .Replace("[", "").Replace("]", "").Replace("\"", "").Trim();
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.BuildWaimaiItem(WaimaiEnum.Eleme, true, poi.Name, servingTime, status, statusError,
                            autoConfirm,isBusinessing);
                    }, true, true);
                    return;
                }
            }
            else
            {
                // isBinding false gives a card with the status in red, no auto-accept or status
                // rows, and only the bind button.
                this.BuildWaimaiItem(WaimaiEnum.Eleme, false, "", string.Empty,
                        "未绑定", true, autoConfirm, false);
            }
        }

        /// <summary>
        /// Builds the WDSwift card from the returned store list, using only the values of the last
        /// store in ListData; a card is built only when that store's MallStroeFlag is 1.
        /// </summary>
        private void RefreshWeidianUi()
        {
            // 自动接单标志
            bool autoConfirm = Global.Instance.GlobalConfigBoolValue("weidian_confirm_auto");

            var poiInfo = WaimaiApiUtils.WeiDianPoiInfo();
            if (poiInfo.Item1)
            {
                // ListData is iterated without a check, so this depends on Item4 being filled
                // whenever Item1 is true.
                var list = poiInfo.Item4.ListData;
                int mallBusinessFlag = 0;
                int mallStroeFlag = 0;
                var storeName = "";
                string mallStart = "";
                string mallEnd = "";
                // Each pass overwrites the captured values, so with several stores the last one
                // wins; with an empty list the flags stay 0 and no card is built.
                foreach (var store in list)
                {
                    mallBusinessFlag = store.MallBusinessFlag;
                    mallStroeFlag = store.MallStroeFlag;
                    storeName = store.Name;
                    mallStart = store.MallStart;
                    mallEnd = store.MallEnd;
                }
                if (mallStroeFlag == 1)
                {
                    var status = string.Empty;
                    var statusError = false;
                    bool isBusinessing = false;
                    // A flag other than 0 or 1 leaves status empty, statusError false and
                    // isBusinessing false, which gives a blank green status row and a "set open"
                    // button.
                    switch (mallBusinessFlag)
                    {
                        case 0:
                            status = "门店休息";
                            statusError = true;
                            break;
                        case 1:
                            status = "正在营业";
                            statusError = false;
                            isBusinessing = true;
                            break;
                    }
                    // MallStart 09:00 and MallEnd 21:00 give 09:00-21:00; if both are empty the
                    // row shows just a dash.
                    string servingTime = $"{mallStart}-{mallEnd}";
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.BuildWaimaiItem(WaimaiEnum.WDSwift, true, storeName, servingTime, status, statusError,
                                autoConfirm, isBusinessing);
                    }, true, true);
                    return;
                }
            }
            else
            {
                // WDSwift gets no bind button, so an unbound WDSwift card shows only the title,
                // the empty store and hours rows, and the red status.
                this.BuildWaimaiItem(WaimaiEnum.WDSwift, false, "", string.Empty,
                        "未开通", true, autoConfirm, false);
            }
        }

        /// <summary>
        /// Rebuilds one platform's card from scratch. It finds or creates the container, clears it,
        /// and adds the title, store, hours and status rows. It then adds either the bound-state
        /// rows and buttons or the bind button. It changes itemPanel1, so callers reach it through
        /// UIControlSafeInvoke or from a UI-thread click.
        /// </summary>
        private void BuildWaimaiItem(WaimaiEnum wmType, bool isBinding, string storeName, string time, string status,
            bool statusErr, bool autoOrder, bool isBusinessing)
        {
            ItemContainer topContainer = null;
            if (this.wmContainerDic.ContainsKey(wmType))
            {
                topContainer = this.wmContainerDic[wmType];
                // Clearing first makes each rebuild replace the rows instead of appending to them.
                topContainer.SubItems.Clear();
            }
            else
            {
                topContainer = new ItemContainer();
                this.wmContainerDic[wmType] = topContainer;
                // Cards are appended to the panel in the order in which platforms are first built,
                // which here is normally WDSwift before Meituan.
                itemPanel1.Items.Add(topContainer);
                topContainer.Name = wmType.Name();
                topContainer.ItemSpacing = 0;
                topContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
                topContainer.BackgroundStyle.Padding = 10;
                topContainer.FixedSize = new Size(controlWidth, controlHeight);
                topContainer.MinimumSize = new Size(controlWidth, controlHeight);
                topContainer.BackgroundStyle.Class = "MetroTileGroupTitle";
                topContainer.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
                topContainer.BackgroundStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "item_back_color");
                topContainer.BackgroundStyle.BorderWidth = 1;
                topContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
                topContainer.BackgroundStyle.CornerDiameter = 6;
            }
            // 平台名称
            var platformTitle = this.GetLabelItem(40);
            {
                platformTitle.FontBold = true;
                platformTitle.ForeColor = Color.Black;
                platformTitle.Tag = (int)wmType;
                platformTitle.Font = new Font("微软雅黑", 12, FontStyle.Bold);
                // For bound non-WDSwift platforms the title gets trailing spaces and an empty
                // value appended; the visible text is the platform name in every case.
                if (isBinding)
                {
                    if (wmType == WaimaiEnum.WDSwift)
                    {
                        platformTitle.Text = $"{wmType.Name()}";
                    }
                    else
                    {
                        platformTitle.Text = $"{wmType.Name()}     {""}";
                    }
                }
                else
                {
                    platformTitle.Text = $"{wmType.Name()}";
                }
                topContainer.SubItems.Add(platformTitle);
            }
            // 门店名称
            var platformStore = this.GetLabelItem(40);
            {
                platformStore.ForeColor = Color.Black;
                platformStore.Text = storeName;
                topContainer.SubItems.Add(platformStore);
            }
            // 营业时间
            var platformTime = this.GetLabelItem(40);
            {
                platformTime.ForeColor = Color.Black;
                platformTime.Text = time;
                topContainer.SubItems.Add(platformTime);
            }
            // 营业状态
            var platformStatus = this.GetLabelItem(40);
            {
                // statusErr selects red, otherwise dark green, following the open/rest mapping
                // made in the refresh methods.
                platformStatus.ForeColor = statusErr ? Color.Red : Color.DarkGreen;
                platformStatus.Text = status;
                topContainer.SubItems.Add(platformStatus);
            }
            // 按钮
            if (isBinding)
            {
                // 自动接单开启状态
                var platformAutoOrder = this.GetLabelItem(40);
                {
                    if (autoOrder)
                    {
                        platformAutoOrder.ForeColor = Color.DarkGreen;
                        platformAutoOrder.Text = "已开启自动接单";
                    }
                    else
                    {
                        platformAutoOrder.ForeColor = Color.Red;
                        platformAutoOrder.Text = "未开启自动接单";
                    }
                    topContainer.SubItems.Add(platformAutoOrder);
                }

                // 温馨提示
                var tips = this.GetLabelItem(50);
                {
                    if (wmType != WaimaiEnum.WDSwift)
                    {
                        tips.ForeColor = Color.Red;
                        tips.Text = "温馨提示: 有新的订单,超过5分钟不处理,系统会自动退单,门店也会进入未营业状态。";
                    }
                    topContainer.SubItems.Add(tips);
                }

                // 设置营业状态
                var platformOpenStat = this.GetLabelItem(40);
                {
                    platformOpenStat.ForeColor = Color.White;
                    platformOpenStat.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "btn_query_color");
                    platformOpenStat.Cursor = Cursors.Hand;
                    // The button text carries the current state. OnSettingBranchStatusClick
                    // compares it with the "set rest" text to decide which way to switch, so the
                    // two strings must match exactly.
                    platformOpenStat.Text = isBusinessing ? $"设置休息" : $"设置营业";
                    // Tag holds the platform as an int; every click handler casts it back to
                    // WaimaiEnum to choose the platform.
                    platformOpenStat.Tag = (int)wmType;
                    platformOpenStat.Click -= OnSettingBranchStatusClick;
                    platformOpenStat.Click += OnSettingBranchStatusClick;
                    topContainer.SubItems.Add(platformOpenStat);
                }

                // 空隙
                var labelHr = this.GetLabelItem(5);
                {
                    labelHr.ForeColor = Color.DarkGreen;
                    topContainer.SubItems.Add(labelHr);
                }

                // 自动接单按钮
                var platformRelease = this.GetLabelItem(40);
                {
                    platformRelease.ForeColor = Color.White;
                    platformRelease.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "btn_query_color");
                    platformRelease.Cursor = Cursors.Hand;
                    // As with the status button, OnAutoReceiveClick compares this text with "close
                    // auto-accept" to learn whether auto-accept is on now.
                    platformRelease.Text = autoOrder ? $"关闭自动接单" : $"开启自动接单";
                    platformRelease.Tag = (int)wmType;
                    platformRelease.Click -= OnAutoReceiveClick;
                    platformRelease.Click += OnAutoReceiveClick;
                    topContainer.SubItems.Add(platformRelease);
                }

                // 解绑按钮
                if (wmType != WaimaiEnum.WDSwift)
                {
                    var releaseBtn = this.GetLabelItem(40);
                    {
                        releaseBtn.ForeColor = Color.White;
                        releaseBtn.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "btn_query_color");
                        releaseBtn.Cursor = Cursors.Hand;
                        releaseBtn.Tag = (int)wmType;
                        releaseBtn.Text = "解绑";
                        releaseBtn.Click -= OnReleaseBindingClick;
                        releaseBtn.Click += OnReleaseBindingClick;
                        topContainer.SubItems.Add(releaseBtn);
                    }
                }
            }
            else
            {
                // 绑定按钮
                if (wmType != WaimaiEnum.WDSwift)
                {
                    var bindBtn = this.GetLabelItem(40);
                    {
                        bindBtn.ForeColor = Color.White;
                        bindBtn.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TitleBarGroup, "btn_query_color");
                        bindBtn.Cursor = Cursors.Hand;
                        bindBtn.Tag = (int)wmType;
                        bindBtn.Text = "绑定";
                        bindBtn.Click -= OnBingClick;
                        bindBtn.Click += OnBingClick;
                        topContainer.SubItems.Add(bindBtn);
                    }
                }
            }
            // Asks the panel to repaint after its items have changed.
            itemPanel1.Invalidate();
        }

        /// <summary>
        /// Switches a store between open and rest. The current state comes from the button text,
        /// the platform's API is called, and on success that card is rebuilt. A failed result is
        /// shown to the user, and an exception is logged and reported with a generic alert.
        /// </summary>
        private void OnSettingBranchStatusClick(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as LabelItem;
                if (btn != null)
                {
                    var wmType = (WaimaiEnum)btn.Tag;
                    // 营业状态按钮
                    bool isBusinessing = btn.Text == "设置休息";

                    switch (wmType)
                    {
                        case WaimaiEnum.Meituan:
                            if (isBusinessing)
                            {
                                var mt = WaimaiApiUtils.MeiTuanPoiClose();
                                if (mt.Item1)
                                {
                                    this.RefreshMeituanUi();
                                }
                                else
                                {
                                    // A failed call is reported as its Item2 in angle brackets
                                    // followed by Item3, for example <code>message.
                                    DialogForm.ShowAlert(this, "操作提示", $"<{mt.Item2}>{mt.Item3}");
                                }
                            }
                            else
                            {
                                var mt = WaimaiApiUtils.MeiTuanPoiOpen();
                                if (mt.Item1)
                                {
                                    this.RefreshMeituanUi();
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", $"<{mt.Item2}>{mt.Item3}");
                                }
                            }
                            break;
                        case WaimaiEnum.Eleme:
                            // The argument is the target state: an open store sends 0 (rest) and a
                            // resting store sends 1 (open).
                            var eleme = WaimaiApiUtils.EleMePoiUpdate(isBusinessing ? 0 : 1);
                            if (eleme.Item1)
                            {
                                this.RefreshElemeUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $"<{eleme.Item2}>{eleme.Item3}");
                            }
                            break;
                        case WaimaiEnum.WDSwift:
                            var wd = WaimaiApiUtils.WeiDianPoiUpdate(isBusinessing ? 0 : 1);//是否营业（0：休息， 1：营业）
                            if (wd.Item1)
                            {
                                this.RefreshWeidianUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $"<{wd.Item2}>{wd.Item3}");
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "修改外卖门店状态异常");
                DialogForm.ShowAlert(this, "操作提示", "修改外卖门店状态异常");
            }
        }

        /// <summary>
        /// Switches auto-accept for the clicked platform by saving the opposite value under the
        /// waimai section. It then runs the platform's refresh, which reads the flag again through
        /// GlobalConfigBoolValue. Example: text "close auto-accept" means auto-accept is on, so "0"
        /// is saved.
        /// </summary>
        private void OnAutoReceiveClick(object sender, EventArgs e)
        {
            var btn = sender as LabelItem;
            if (btn != null)
            {
                var wmType = (WaimaiEnum)btn.Tag;
                // 自动接单按钮
                bool isOpen = btn.Text == "关闭自动接单";
                switch (wmType)
                {
                    case WaimaiEnum.Meituan:
                        ConfigUtils.SaveConfig("waimai", "meituan_confirm_auto", isOpen ? "0" : "1");
                        this.RefreshMeituanUi();
                        break;
                    case WaimaiEnum.Eleme:
                        ConfigUtils.SaveConfig("waimai", "eleme_confirm_auto", isOpen ? "0" : "1");
                        this.RefreshElemeUi();
                        break;
                    case WaimaiEnum.WDSwift:
                        ConfigUtils.SaveConfig("waimai", "weidian_confirm_auto", isOpen ? "0" : "1");
                        this.RefreshWeidianUi();
                        break;
                }
            }
        }

        /// <summary>
        /// Unbinds a platform. Meituan shows a QR code for an unbind URL and rebuilds its card when
        /// the QR form is accepted. Eleme asks for confirmation and then unbinds with a direct
        /// call. WDSwift has no case, matching its card, which has no unbind button.
        /// </summary>
        private void OnReleaseBindingClick(object sender, EventArgs e)
        {
            var btn = sender as LabelItem;
            if (btn != null)
            {
                var wmType = (WaimaiEnum)btn.Tag;
                switch (wmType)
                {
                    case WaimaiEnum.Meituan:
                        // 生成二维码解绑
                        var info = WaimaiApiUtils.MeiTuanStoreMapRelaseUrl(2);
                        if (info.Item1)
                        {
                            var qrForm = new ShowQRCodeForm();
                            System.Action<TransparentEventArgs> unityAttrFormAction = (args) =>
                            {
                                this.RefreshMeituanUi();
                            };
                            // The QR form is shown first and then filled by BindUi with the
                            // URL-decoded Item4; the accept callback is what rebuilds the Meituan
                            // card after the scan flow.
                            TransparentForm.CreateInstrance()
                                .ShowForm(this, this.FindForm(), this.FindForm(), qrForm,
                                accept: unityAttrFormAction);
                            qrForm.BindUi(HttpUtility.UrlDecode(info.Item4), "请扫描二维码解绑美团外卖，解绑后，您将不能在本系统接单。");
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", $"<{info.Item2}>{info.Item3}");
                        }
                        break;
                    case WaimaiEnum.Eleme:
                        // Eleme unbinding needs no QR code: ElemeStoreMapRelaseUrl is called only
                        // after the user confirms, and nothing happens on cancel.
                        if (DialogForm.ShowConfirm(this, "操作提示", "确定解绑吗？解绑后，您将不能在本系统接单。"))
                        {
                            var info3 = WaimaiApiUtils.ElemeStoreMapRelaseUrl();
                            if (info3.Item1)
                            {
                                this.ShowToastNotify(this, "解绑成功");
                                this.RefreshElemeUi();
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", $"<{info3.Item2}>{info3.Item3}");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Starts binding for Meituan or Eleme by showing a QR code for a store-mapping URL. Only
        /// the Eleme form passes an accept callback, so only Eleme's card is rebuilt from here
        /// after the form is accepted.
        /// </summary>
        private void OnBingClick(object sender, EventArgs e)
        {
            var btn = sender as LabelItem;
            if (btn != null)
            {
                var wmType = (WaimaiEnum)btn.Tag;
                switch (wmType)
                {
                    case WaimaiEnum.Meituan:
                        // 生成二维码绑定
                        var info = WaimaiApiUtils.MeiTuanStoreMapUrl(2);
                        if (info.Item1)
                        {
                            var qrForm = new ShowQRCodeForm();
                            TransparentForm.CreateInstrance()
                                .ShowForm(this, this.FindForm(), this.FindForm(), qrForm);
                            qrForm.BindUi(HttpUtility.UrlDecode(info.Item4), "请扫描二维码绑定美团外卖");
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", $"<{info.Item2}>{info.Item3}");
                        }
                        break;
                    case WaimaiEnum.Eleme:
                        var info3 = WaimaiApiUtils.ElemeStoreMapUrl();
                        if (info3.Item1)
                        {
                            var qrForm = new ShowQRCodeForm();
                            System.Action<TransparentEventArgs> unityAttrFormAction = (args) =>
                            {
                                this.RefreshElemeUi();
                            };
                            TransparentForm.CreateInstrance()
                                .ShowForm(this, this.FindForm(), this.FindForm(), qrForm,
                                accept: unityAttrFormAction);
                            qrForm.BindUi(HttpUtility.UrlDecode(info3.Item4), "请扫描二维码绑定饿了么");
                        }
                        else
                        {
                            DialogForm.ShowAlert(this, "操作提示", $"<{info3.Item2}>{info3.Item3}");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Creates one full-width row for a card. ContainerNewLineAfter puts each label on its own
        /// line in the vertical container, and text is centred and wrapped. Each label gets a fresh
        /// Name from IdWorkerUtils, so rebuilt rows never reuse a name.
        /// </summary>
        private LabelItem GetLabelItem(int height = 40)
        {
            return new LabelItem()
            {
                Name = IdWorkerUtils.Instance.NextId(),
                WordWrap = true,
                ContainerNewLineAfter = true,
                TextAlignment = StringAlignment.Center,
                TextLineAlignment = StringAlignment.Center,
                Width = controlWidth,
                Height = height,
                PaddingLeft = -5,
                PaddingRight = -5
            };
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup of the docked item panel. ItemSpacing 20 sets the gap between
        /// cards, and the grey colours set here are replaced by SetTheme right after the
        /// constructor calls this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            // 
            // 
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.itemPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel1.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
            this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.DragDropSupport = true;
            this.itemPanel1.ItemSpacing = 20;
            this.itemPanel1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel1.Location = new System.Drawing.Point(10, 10);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.ReserveLeftSpace = false;
            this.itemPanel1.Size = new System.Drawing.Size(817, 619);
            this.itemPanel1.TabIndex = 0;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // TakeoutSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.itemPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TakeoutSettingControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(837, 639);
            this.ResumeLayout(false);

        }
    }
}
