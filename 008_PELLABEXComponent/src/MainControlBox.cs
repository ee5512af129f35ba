/*
 * Builds the top title bar of the main window: logo, store name with a drop-down icon and an
 * expiry label, clock, status icons and window buttons, all placed by docking. The constructor
 * wires label clicks to public events that the host form subscribes to. It also listens on
 * MsgEvent for theme changes, store notices and msgCenter print and prepackaging state, and
 * updates icons from those messages. A one-second timer refreshes the clock until Dispose stops
 * it. Most public properties store a flag and toggle one label's visibility, while NotifyStatus
 * and the store-notice message start a background query whose unread count is painted back on the
 * UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.MsgCenter;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;

namespace PELLABEX.Component
{
    /// <summary>
    /// 按钮组件
    /// </summary>
    [ToolboxItem(true)]
    public class MainControlBox : BaseControl
    {
        private Color _foreColor = Color.White;
        /// <summary>
        /// _title and _moreInfo reach their labels only when the Title and MoreInfo setters run;
        /// the constructor does not push these defaults, so lblTitle keeps its designer text until
        /// Title is set.
        /// </summary>
        private string _title = "请输入标题";
        private string _moreInfo = "门店信息";
        /// <summary>
        /// The 180 default is applied only when IconBoxWidth is set; until then lblIcon keeps its
        /// designer width of 0.
        /// </summary>
        private int _iconBoxWidth = 180;
        private Color _iconBoxBackColor = Color.Transparent;

        /// <summary>
        /// These three defaults match the designer, where lblMin, lblNetworkStatus and
        /// lblNotifyStatus start visible.
        /// </summary>
        private bool _showMinimizeBox = true;

        private bool _showNetworkStatus = true;
        private bool _showNotifyStatus = true;

        /// <summary>
        /// These flags mirror label visibility only after their setter has run once.
        /// </summary>
        private bool _showExchangeType;
        private bool _showThemeBox;
        private bool _showMoreInfo;
        private bool _showSubIconBox;
        private bool _showPrintStatusIcon;
        private bool _showPackagePrintStatusIcon;
        private bool _showIconBox;
        /// <summary>
        /// _network and _notify hold the last status values passed in, not visibility.
        /// </summary>
        private bool _network;
        private bool _notify;
        private bool _showQuickMenu;

        /// <summary>
        /// 展开/收起左侧菜单时执行的方法
        /// </summary>
        public Action HideLeftMenu;

        /// <summary>
        /// 初始化
        /// </summary>
        public MainControlBox()
        {
            // InitializeComponent must run first: every label used below is created there, and
            // attaching a handler earlier would dereference null.
            InitializeComponent();
            // A Windows Forms timer ticks on the UI thread, so Timer_Tick can write lblTime
            // directly.
            timer.Interval = 1000;
            timer.Tick += Timer_Tick;
            timer.Start();

            // Replaces the designer's blue title color with TitleForeColor, white by default.
            this.lblTitle.ForeColor = TitleForeColor;
            // The logo and the unattended-button colors come from the OEM cache and the current
            // skin; ThemeChangeEventNotify repeats this call and the BackColor line below.
            SetBackgroundImage();
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainControlSkin, "main_color");
            lblClose.TouchClick += OnCloseTouchClick;
            lblMin.TouchClick += OnMinTouchClick;
            lblTheme.TouchClick += OnThemeTouchClick;
            lblDownload.TouchClick += OnDonloadTouchClick;
            lblNotifyStatus.TouchClick += OnNotifyStatusTouchClick;
            lblQuickMenu.TouchClick += OnQuickMenuTouchClick;
            // lblQuickMenu starts hidden whatever _showQuickMenu holds; ShowQuickMenu or
            // DisplayTitle(true) can show it again.
            this.lblQuickMenu.Visible = false;
            // The print and prepackaging toggles use plain Click, while the other buttons use
            // TouchClick.
            this.lblPrintStatus.Click += LblPrintStatus_Click;
            this.lblPackage.Click += LblPackage_Click;
            // Every store:notify message re-queries the notice list through
            // NotifyChangeEventNotify.
            MsgEvent.Receive("store:notify", this.NotifyChangeEventNotify, null);

            // Both theme messages share one handler.
            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null);
            MsgEvent.Receive(Constant.THEME_CHANGE2, this.ThemeChangeEventNotify, null);

            //接收打印、预包装状态消息
            MsgEvent.Receive("msgCenter", (sender, args) =>
            {
                // Messages whose Data is not a MsgEntity are ignored. The two subject checks are
                // independent, so one message can update both icons.
                var msgObj = args.Data as MsgEntity;
                if (msgObj != null)
                {
                    if (msgObj.SubSubject.Names(ModuleKeyCode.PosHomeGotoFunctionPrintSm))
                    {
                        // Data is expected as a List<object> of tuples whose third item is a state
                        // label. Entries of any other type are skipped, and with several tuples
                        // the last one wins.
                        var _tupleList = msgObj.Data as List<object>;
                        if (_tupleList != null)
                        {
                            foreach (var item in _tupleList)
                            {
                                var printObj = item as Tuple<ModuleKeyCode, MenuTileNotifyType, string>;
                                if (printObj != null)
                                {
                                    // Only the exact text 打印开 means on; any other text shows the
                                    // closed icon. Tag keeps the same bool for the hover tooltip.
                                    this.lblPrintStatus.BackgroundImage = printObj.Item3 == "打印开" ? Properties.Resources.open : Properties.Resources.close;
                                    this.lblPrintStatus.Tag = (printObj.Item3 == "打印开");
                                }
                            }
                        }
                    }
                    if (msgObj.SubSubject.Names(ModuleKeyCode.PosHomePrepackaging))
                    {
                        var _tupleList = msgObj.Data as List<object>;
                        if (_tupleList != null)
                        {
                            foreach (var item in _tupleList)
                            {
                                var printObj = item as Tuple<ModuleKeyCode, MenuTileNotifyType, string>;
                                if (printObj != null)
                                {
                                    // Same pattern for prepackaging: 预包装开 means on, anything else
                                    // off, and Tag feeds lblPackage_MouseHover.
                                    this.lblPackage.BackgroundImage = printObj.Item3 == "预包装开" ? Properties.Resources.icon_Prepackaging_open : Properties.Resources.icon_Prepackaging_Close;
                                    this.lblPackage.Tag = (printObj.Item3 == "预包装开");
                                }
                            }
                        }
                    }
                }
            }, null);
        }

        /// <summary>
        /// Toggles the prepackaging switch without the permission check that LblPrintStatus_Click
        /// makes. lblPackage's icon is changed only by the msgCenter handler, not here.
        /// </summary>
        private void LblPackage_Click(object sender, EventArgs e)
        {
            PrintHelper.ChangeOpenPackageLabelPrintSwitch();
        }

        /// <summary>
        /// 显示或者隐藏标题栏
        /// </summary>
        public Action<bool> DisplayTitle
        {
            get
            {
                // Each get builds a new delegate. Passing false hides the toolbar buttons, the
                // menu toggle and the store drop-down icon and shows lblUnattend; true reverses
                // this and also shows lblPackage, lblPrintStatus, lblTheme and lblQuickMenu
                // whatever their Show* flags hold.
                return (display) =>
                {
                    this.lblPackage.Visible = display;
                    this.lblPrintStatus.Visible = display;
                    this.lblNotifyStatus.Visible = display;
                    this.lblTheme.Visible = display;
                    this.lblQuickMenu.Visible = display;
                    this.lblMin.Visible = display;
                    this.touchLabelX1.Visible = display;
                    this.lblUnattend.Visible = !display;
                    // lblico exists only after MoreInfo has been set at least once.
                    if (this.lblStoreInfo.Controls.ContainsKey("lblico"))
                    {
                        this.lblStoreInfo.Controls["lblico"].Visible = display;
                    }
                };
            }
        }

        private void LblPrintStatus_Click(object sender, EventArgs e)
        {
            // The toggle runs only if CheckAuthz invokes this callback, and then on a thread-pool
            // task. The icon is not changed here; it changes only when a later msgCenter message
            // arrives.
            Action<Tuple<decimal, decimal, List<string>, Worker>> action = (args) =>
            {
                Task.Factory.StartNew(() =>
                {
                    PrintHelper.ChangeOpenTicketPrintSwitch();
                });
            };
            // The permission code is looked up with the same module key that the print messages
            // carry.
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.PosHomeGotoFunctionPrintSm, PermissionUtils.PermissionDic[ModuleKeyCode.PosHomeGotoFunctionPrintSm].Code, OrderUtils.Instance.CommonOrder, action);
        }

        /// <summary>
        /// 设置Logo及无人值守按钮皮肤
        /// </summary>
        private void SetBackgroundImage()
        {
            // An empty value means no OEM logo is configured, which selects the built-in logos
            // below.
            var logoValue = "";
            var templates = DataCacheManager.GetCacheList<OemTemplate>(DataCacheEnum.OemTemplate, true);
            if (templates != null && templates.Count > 0)
            {
                // Type is lower-cased before comparing, so pos matches in any casing; ItemKey must
                // equal the enum name exactly. The first match wins.
                var template = templates.Where(x => x.Type.ToLower() == "pos" && x.ItemKey == OEMEnum.MainLogo.ToString()).FirstOrDefault();
                logoValue = template != null ? template.ItemValue : "";
            }
            if (!string.IsNullOrEmpty(logoValue))
            {
                // A temporary LoginControl installs the tenant logo into lblIcon and is disposed
                // when the using block ends. lblSubIcon is left unchanged on this path.
                using (var loginControl = new LoginControl())
                {
                    loginControl.InstallTenantLogo("custom/oem", logoValue, lblIcon, false);
                    loginControl.BackgroundImageLayout = ImageLayout.Zoom;
                }
            }
            else
            {
                // Built-in logos; this is the only branch that assigns lblSubIcon.
                this.lblIcon.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.MainLogo);
                this.lblSubIcon.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.SubLogo);
            }
            // Both color stops of the border get the same skin color, giving a flat border; the
            // back color line below does the same.
            this.lblUnattend.BackgroundStyle.BorderColor = this.lblUnattend.BackgroundStyle.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainControlSkin, "top_unattend_border_color");
            this.lblUnattend.BackgroundStyle.BackColor = this.lblUnattend.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainControlSkin, "top_unattend_back_color");
        }

        /// <summary>
        /// 刷新时间显示
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The Chinese weekday from DateTimeUtils comes first, followed directly by the
            // yyyy-MM-dd HH:mm:ss time with no separator.
            this.lblTime.Text = DateTimeUtils.GetChineseWeekOfDay(DateTime.Now) + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        #region ==内部变量==

        /// <summary>
        /// Holds the tooltip; Dispose frees it along with anything else added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TouchLabelX lblIcon;
        private TouchLabelX lblTitle;
        private TouchLabelX lblNetworkStatus;
        private TouchLabelX lblNotifyStatus;
        private TouchLabelX lblStoreInfo;
        private TouchLabelX lblTheme;
        private TouchLabelX lblDownload;
        private TouchLabelX lblSubIcon;
        private TouchLabelX lblPrintStatus;
        private TouchLabelX lblPackage;
        private ToolTip toolTip1;
        private TouchLabelX touchLabelX1;
        /// <summary>
        /// These four labels are public, so host forms can reach them directly.
        /// </summary>
        public TouchLabelX lblClose;
        public TouchLabelX lblMin;
        public TouchLabelX lblTime;
        public TouchLabelX lblQuickMenu;
        private TouchLabelX lblUnattend;
        /// <summary>
        /// The timer is not added to components, so Dispose stops and frees it separately.
        /// </summary>
        private readonly Timer timer = new Timer();

        #endregion

        #region ==外部变量==

        #region ==刷新系统皮肤==

        /// <summary>
        /// 刷新系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Global.Instance.Theme is read again on each call, so the new theme is picked up.
            SetBackgroundImage();
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.MainControlSkin, "main_color");
        }

        #endregion

        #region ==刷新系统公告==
        /// <summary>
        /// 刷新系统公告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void NotifyChangeEventNotify(object sender, MsgEventArgs args)
        {
            // The message content is ignored; any notice triggers a full recount.
            SettingNoticeCount();
        }

        #endregion

        /// <summary>
        /// 下载点击事件
        /// </summary>
        public event EventHandler DownloadClick;

        /// <summary>
        /// Passes the clicked label as sender, unlike the minimize and close events, which pass
        /// this control.
        /// </summary>
        private void OnDonloadTouchClick(object sender, EventArgs e)
        {
            if (DownloadClick != null)
                DownloadClick(sender, e);
        }

        /// <summary>
        /// 是否显示交班
        /// </summary>
        public bool ShowExchangeType
        {
            set
            {
                _showExchangeType = value;
                // The same lblDownload label raises DownloadClick.
                this.lblDownload.Visible = _showExchangeType;
            }
            get { return _showExchangeType; }
        }

        /// <summary>
        /// 换肤点击事件
        /// </summary>
        public event EventHandler ThemeClick;

        private void OnThemeTouchClick(object sender, EventArgs e)
        {
            if (ThemeClick != null)
                ThemeClick(sender, e);
        }

        /// <summary>
        /// 门店信息更多门头点击事件
        /// </summary>
        public event EventHandler StoreClick;

        /// <summary>
        /// Raised from the lblico drop-down icon created in MoreInfo, not from lblStoreInfo itself.
        /// </summary>
        private void OnStoreInfoTouchClick(object sender, EventArgs e)
        {
            if (StoreClick != null)
                StoreClick(sender, e);
        }

        /// <summary>
        /// 是否显示换肤
        /// </summary>
        public bool ShowThemeBox
        {
            set
            {
                _showThemeBox = value;
                this.lblTheme.Visible = _showThemeBox;
            }
            get { return _showThemeBox; }
        }

        /// <summary>
        /// 标题字体颜色
        /// </summary>
        public Color TitleForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                lblTitle.ForeColor = _foreColor;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// 标题内容
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                // lblTitle starts hidden in the designer, and setting Title does not change that.
                lblTitle.Text = _title;
                lblTitle.Invalidate();
            }
        }

        /// <summary>
        /// 门店信息
        /// </summary>
        public string MoreInfo
        {
            get { return _moreInfo; }
            set
            {
                _moreInfo = value;
                // The drop-down icon and the expiry label are rebuilt on every set. The old ones
                // are disposed and removed by name first, so repeated sets never stack duplicates.
                lblStoreInfo.Text = _moreInfo;
                lblStoreInfo.Invalidate();
                lblStoreInfo.Controls["lblico"]?.Dispose();
                lblStoreInfo.Controls.RemoveByKey("lblico");
                var label = new TouchLabelX();
                label.Symbol = "\uF0D7";
                label.SymbolColor = Color.White;
                label.SymbolSize = 15f;
                // Estimates the text width as 18 px per CJK character or em dash plus 10 px per
                // letter, digit or listed symbol. Any other character, such as a space, adds
                // nothing. Match reads _moreInfo, which is why it is assigned above.
                var cjkWidth = Match("[\\u4e00-\\u9fa5——]+").Length*18;
                var otherWidth = Match("[0-9a-z%&*()（）【】_+￥#\":“”~！^]+").Length * 10;
                var index = cjkWidth + otherWidth;
                // Short names fall back to x = 126. Example: 门店A1 gives 2×18 + 2×10 = 56 (letters
                // match case-insensitively), which is under 100, so the icon goes to 126; eight
                // CJK characters give 144, and the icon sits at 144.
                index = index < 100 ? 126 : index;
                label.Location = new Point(index, 0);
                label.Size = new Size(30, 30);
                label.Name = "lblico";
                label.BackColor1 = label.BackColor2 = Color.Transparent;
                // The icon, not the store text, raises StoreClick.
                label.TouchClick += OnStoreInfoTouchClick;
                lblStoreInfo.Controls.Add(label);
                //有效期字段
                lblStoreInfo.Controls["lblVlidate"]?.Dispose();
                lblStoreInfo.Controls.RemoveByKey("lblVlidate");
                // The expiry label sits 30 px right of the icon. It stays hidden until
                // SetStoreExpireDate fills in the real date.
                var label2 = new TouchLabelX()
                {
                    BackColor1 = Color.Transparent,
                    BackColor2 = Color.Transparent,
                    Text = $"有效期至2022-08-09",
                    ForeColor = Color.White,
                    Size = new Size(350, 30),
                    Location = new Point(label.Location.X + 30, 0),
                    Name = "lblVlidate"
                };
                label2.Visible = false;
                lblStoreInfo.Controls.Add(label2);
                // label is brought to front after label2, so the icon ends up topmost among
                // lblStoreInfo's children.
                label2.BringToFront();
                label2.Invalidate();

                label.BringToFront();
                label.Invalidate();
            }
        }

        public void SetStoreExpireDate(DateTime dateTime)
        {
            // A date in the past gives a negative span and is still shown. Example: a date 400
            // days ahead passes this check, and the label reads that date.
            if ((dateTime - DateTime.Now).TotalDays > 1825)//大于5年就不管
                return;
            // Find searches child controls recursively. If MoreInfo was never set, there is no
            // label and the call does nothing.
            var label = lblStoreInfo.Controls.Find("lblVlidate", true).FirstOrDefault() as TouchLabelX;
            if (label != null)
            {
                label.Text = $"有效期至 {dateTime:yyyy-MM-dd}";
                label.Visible = true;
                label.BringToFront();
                label.Invalidate();
            }
        }

        /// <summary>
        /// 搜索字符串  
        /// </summary>
        /// <returns></returns>
        private string Match(string pattern)
        {
            // 搜索字符串  
            Regex r = new Regex(pattern, RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Returns every match of the pattern in _moreInfo joined together, or an empty string
            // when nothing matches; callers use only its Length. _moreInfo must not be null,
            // because Regex.IsMatch throws on null input.
            string sZh = string.Empty;        //sZh：将得到的数据赋值到strZh变量中  
            if (r.IsMatch(_moreInfo))     //如果匹配，保存输出数据  
            {
                foreach (Match mc in r.Matches(_moreInfo))
                {
                    sZh += mc.ToString();
                }
            }
            return sZh;
        }

        /// <summary>
        /// 是否显示更多门店信息
        /// </summary>
        public bool ShowMoreInfo
        {
            set
            {
                _showMoreInfo = value;
                // Hiding lblStoreInfo also hides the icon and the expiry label, which are its
                // children.
                lblStoreInfo.Visible = _showMoreInfo;
                lblStoreInfo.Invalidate();
            }
            get { return _showMoreInfo; }
        }

        /// <summary>
        /// 是否显示副标题图片
        /// </summary>
        public bool ShowSubIconBox
        {
            set
            {
                _showSubIconBox = value;
                lblSubIcon.Visible = _showSubIconBox;
                Invalidate();
            }
            get { return _showSubIconBox; }
        }
        /// <summary>
        /// 打印状态按钮
        /// </summary>
        public bool ShowPrintStutusIcon
        {
            get { return _showPrintStatusIcon; }
            set
            {
                _showPrintStatusIcon = value;
                this.lblPrintStatus.Visible = _showPrintStatusIcon;
            }
        }
        /// <summary>
        /// 预包装打印状态按钮
        /// </summary>
        public bool ShowPackagePrintStutusIcon
        {
            get { return _showPackagePrintStatusIcon; }
            set
            {
                _showPackagePrintStatusIcon = value;
                this.lblPackage.Visible = _showPackagePrintStatusIcon;
            }
        }

        /// <summary>
        /// 是否显示图片
        /// </summary>
        public bool ShowIconBox
        {
            set
            {
                _showIconBox = value;
                lblIcon.Visible = _showIconBox;
                Invalidate();
            }
            get { return _showIconBox; }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public int IconBoxWidth
        {
            set
            {
                _iconBoxWidth = value;
                // lblIcon is docked left, so a wider icon pushes lblSubIcon, lblTitle and the
                // filled store area to the right.
                lblIcon.Width = _iconBoxWidth;
                Invalidate();
            }
            get { return _iconBoxWidth; }
        }

        /// <summary>
        /// 图片区域背景颜色
        /// </summary>
        public Color IconBoxBackColor
        {
            set
            {
                _iconBoxBackColor = value;
                lblIcon.BackColor1 = lblIcon.BackColor2 = _iconBoxBackColor;
                Invalidate();
            }
            get { return _iconBoxBackColor; }
        }

        /// <summary>
        /// 是否显示最小化按钮
        /// </summary>
        public bool ShowMinimizeBox
        {
            set
            {
                _showMinimizeBox = value;
                this.lblMin.Visible = _showMinimizeBox;
            }
            get { return _showMinimizeBox; }
        }

        /// <summary>
        /// 是否显示网络状态按钮
        /// </summary>
        public bool ShowNetworkStatus
        {
            set
            {
                _showNetworkStatus = value;
                this.lblNetworkStatus.Visible = _showNetworkStatus;
                this.lblNetworkStatus.Invalidate();
            }
            get { return _showNetworkStatus; }
        }

        /// <summary>
        /// 设置网络状态按钮
        /// </summary>
        public bool NetworkStatus
        {
            set
            {
                _network = value;
                // true shows the normal network image, false the error one.
                this.lblNetworkStatus.BackgroundImage = value ? Properties.Resources.网络正常 : Properties.Resources.网络异常;
                this.lblNetworkStatus.BackgroundImageLayout = ImageLayout.Center;
                this.lblNetworkStatus.Invalidate();
            }
            get { return _network; }
        }

        /// <summary>
        /// 订单消息通知点击
        /// </summary>
        public event EventHandler NotifyStatusClick;

        private void OnNotifyStatusTouchClick(object sender, EventArgs e)
        {
            if (NotifyStatusClick != null)
                NotifyStatusClick(sender, e);
        }


        /// <summary>
        /// 是否显示通知按钮
        /// </summary>
        public bool ShowNofityStatus
        {
            set
            {
                _showNotifyStatus = value;
                this.lblNotifyStatus.Visible = _showNotifyStatus;
                lblNotifyStatus.Invalidate();

            }
            get { return _showNotifyStatus; }
        }

        /// <summary>
        /// 设置通知按钮是否
        /// </summary>
        public bool NotifyStatus
        {
            set
            {
                _notify = value;
                // true queries notices in the background. false only clears the back color and
                // leaves the last count text in place.
                if (_notify)
                {
                    SettingNoticeCount();
                }
                else
                {
                    this.lblNotifyStatus.BackColor = Color.Transparent;
                    this.lblNotifyStatus.Invalidate();
                }
            }
            get { return _notify; }
        }

        /// <summary>
        /// 查询门店消息列表并设置显示未读消息个数
        /// </summary>
        private void SettingNoticeCount()
        {
            var noticeStatus = 0;//全部
            // The query runs on a thread-pool task. The continuation is not tied to the UI thread,
            // so the label updates go through UIControlSafeInvoke.
            Task.Factory.StartNew(() =>
            {
                this.LOGGER.Info("收银员:{0}开始接收门店消息列表", Global.Instance.Worker.No);
                return NoticeUtils.StoreNoticeList(noticeStatus);
            }).ContinueWith(res =>
            {
                // A faulted query is logged and leaves the label as it was.
                if (res.IsFaulted)
                {
                    this.LOGGER.Error(res.Exception, "收银员:{0}接收门店消息列表异常", Global.Instance.Worker.No);
                    return;
                }
                var result = res.Result;
                // Item1 is the success flag, Item3 the failure reason and Item4.ListData the
                // notices. A null list leaves the label untouched.
                if (result.Item1)
                {
                    var noticeList = result.Item4.ListData;
                    if (noticeList != null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            // Example: 3 notices paint a red bold 3, right-aligned over the icon;
                            // zero clears the text and the bold.
                            if (noticeList.Count > 0)
                            {
                                this.lblNotifyStatus.Text = noticeList.Count.ToString();
                                this.lblNotifyStatus.ForeColor = Color.Red;
                                lblNotifyStatus.FontBold = true;
                                lblNotifyStatus.TextAlignment = StringAlignment.Far;
                                this.lblNotifyStatus.BackColor = Color.Transparent;
                                this.lblNotifyStatus.Invalidate();
                            }
                            else
                            {
                                this.lblNotifyStatus.Text = "";
                                lblNotifyStatus.FontBold = false;
                                this.lblNotifyStatus.BackColor = Color.Transparent;
                                this.lblNotifyStatus.Invalidate();
                            }
                            this.LOGGER.Info("收银员:{0}接收门店消息列表成功", Global.Instance.Worker.No);
                        });
                    }
                }
                else
                {
                    this.LOGGER.Info("收银员:{0}执行门店接收消息列表失败。原因为{1}", Global.Instance.Worker.No, result.Item3);
                }

            });
        }

        #endregion

        #region ==事件==

        #region ==关闭按钮点击==

        /// <summary>
        /// Minimize and close go through the virtual On* methods, so a subclass can override them.
        /// </summary>
        private void OnMinTouchClick(object sender, EventArgs e)
        {
            OnMinimizedClick(e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            OnCloseClick(e);
        }

        #endregion

        #region ==最小化按钮点击==

        /// <summary>
        /// 设置最小化按钮点击时发生
        /// </summary>
        public event EventHandler MinimizedClick;

        /// <summary>
        /// 最小化按钮点击事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMinimizedClick(EventArgs e)
        {
            // Raised with this control as sender, not the label.
            if (MinimizedClick != null)
                MinimizedClick(this, e);
        }

        #endregion

        #region ==关闭按钮点击==

        /// <summary>
        /// 关闭按钮点击时发生
        /// </summary>
        public event EventHandler CloseClick;

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected virtual void OnCloseClick(EventArgs e)
        {
            if (CloseClick != null)
                CloseClick(this, e);
        }

        private void lblPackage_MouseHover(object sender, EventArgs e)
        {
            this.toolTip1.ToolTipTitle = "预包装开关";
            // as binds tighter than ??, so a Tag that is not a bool, or a null Tag, reads as
            // closed.
            var opn = (this.lblPackage.Tag ?? false) as bool? ?? false ? "打开" : "关闭";
            this.toolTip1.Show($"当前已{opn}", lblPackage);
        }

        private void lblPrintStatus_MouseHover(object sender, EventArgs e)
        {
            this.toolTip1.ToolTipTitle = "打印开关";
            // The cast expects Tag to be null or a bool, as the msgCenter handler sets it; null
            // reads as closed.
            var opn = (bool)(this.lblPrintStatus.Tag ?? false) ? "打开" : "关闭";
            this.toolTip1.Show($"当前已{opn}", lblPrintStatus);
        }

        private void touchLabelX1_Click(object sender, EventArgs e)
        {

            // Does nothing when no HideLeftMenu delegate is assigned.
            this.HideLeftMenu?.Invoke();
        }

        /// <summary>
        /// 退出无人值守点击时发生
        /// </summary>
        public event Action UnttendClick;
        private void lblUnattend_Click(object sender, EventArgs e)
        {
            // lblUnattend is hidden in the designer and becomes visible only through
            // DisplayTitle(false).
            UnttendClick?.Invoke();
        }

        /// <summary>
        /// 快捷键方式
        /// </summary>
        public event EventHandler QuickMenuClick;
        private void OnQuickMenuTouchClick(object sender, EventArgs e)
        {
            QuickMenuClick?.Invoke(sender, e);
        }
        #endregion
        #region ==快捷键是否显示==
        /// <summary>
        /// 快捷键是否显示
        /// </summary>
        public bool ShowQuickMenu
        {
            set
            {
                _showQuickMenu = value;
                this.lblQuickMenu.Visible = _showQuickMenu;
            }
            get { return _showQuickMenu; }
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // timer is outside components, so it is stopped and freed here before the base
                // dispose runs.
                timer.Stop();
                timer.Dispose();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out in reverse of the Controls.Add order, so touchLabelX1 takes the far
        /// left and lblClose the far right, and lblStoreInfo fills whatever is left. Reordering the
        /// Add calls moves the buttons. The 5 px top and bottom padding on a 40 px bar leaves 30 px
        /// for each label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTime = new PELLABEX.Component.TouchLabelX();
            this.lblQuickMenu = new PELLABEX.Component.TouchLabelX();
            this.lblStoreInfo = new PELLABEX.Component.TouchLabelX();
            this.lblTitle = new PELLABEX.Component.TouchLabelX();
            this.lblSubIcon = new PELLABEX.Component.TouchLabelX();
            this.lblIcon = new PELLABEX.Component.TouchLabelX();
            this.lblUnattend = new PELLABEX.Component.TouchLabelX();
            this.lblPackage = new PELLABEX.Component.TouchLabelX();
            this.lblNetworkStatus = new PELLABEX.Component.TouchLabelX();
            this.lblPrintStatus = new PELLABEX.Component.TouchLabelX();
            this.lblNotifyStatus = new PELLABEX.Component.TouchLabelX();
            this.lblTheme = new PELLABEX.Component.TouchLabelX();
            this.lblDownload = new PELLABEX.Component.TouchLabelX();
            this.lblMin = new PELLABEX.Component.TouchLabelX();
            this.lblClose = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTime.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.KeyCode = "";
            this.lblTime.Location = new System.Drawing.Point(212, 5);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(212, 30);
            this.lblTime.TabIndex = 11;
            this.lblTime.Text = "2020-12-25 00:00:00";
            // 
            // lblQuickMenu
            // 
            this.lblQuickMenu.BackColor = System.Drawing.Color.Transparent;
            this.lblQuickMenu.BackColor1 = System.Drawing.Color.Transparent;
            this.lblQuickMenu.BackColor2 = System.Drawing.Color.Transparent;
            this.lblQuickMenu.BackgroundImage = global::PELLABEX.Component.Properties.Resources.grid_4;
            this.lblQuickMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblQuickMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblQuickMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQuickMenu.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblQuickMenu.ForeColor = System.Drawing.Color.White;
            this.lblQuickMenu.KeyCode = "";
            this.lblQuickMenu.Location = new System.Drawing.Point(424, 5);
            this.lblQuickMenu.Name = "lblQuickMenu";
            this.lblQuickMenu.Size = new System.Drawing.Size(52, 30);
            this.lblQuickMenu.TabIndex = 13;
            this.lblQuickMenu.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblStoreInfo
            // 
            this.lblStoreInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblStoreInfo.BackColor1 = System.Drawing.Color.Transparent;
            this.lblStoreInfo.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblStoreInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStoreInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreInfo.ForeColor = System.Drawing.Color.White;
            this.lblStoreInfo.KeyCode = "";
            this.lblStoreInfo.Location = new System.Drawing.Point(172, 5);
            this.lblStoreInfo.Name = "lblStoreInfo";
            this.lblStoreInfo.PaddingLeft = 3;
            this.lblStoreInfo.Size = new System.Drawing.Size(469, 30);
            this.lblStoreInfo.TabIndex = 7;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTitle.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblTitle.BackgroundStyle.BorderRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.lblTitle.BackgroundStyle.BorderRightWidth = 1;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.lblTitle.KeyCode = "";
            this.lblTitle.Location = new System.Drawing.Point(129, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PaddingBottom = 2;
            this.lblTitle.Size = new System.Drawing.Size(43, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "V6.0";
            this.lblTitle.Visible = false;
            // 
            // lblSubIcon
            // 
            this.lblSubIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackColor1 = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackColor2 = System.Drawing.Color.Transparent;
            this.lblSubIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblSubIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSubIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSubIcon.KeyCode = "";
            this.lblSubIcon.Location = new System.Drawing.Point(74, 5);
            this.lblSubIcon.Name = "lblSubIcon";
            this.lblSubIcon.Size = new System.Drawing.Size(55, 30);
            this.lblSubIcon.TabIndex = 8;
            this.lblSubIcon.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblSubIcon.Visible = false;
            // 
            // lblIcon
            // 
            this.lblIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.BackColor1 = System.Drawing.Color.Transparent;
            this.lblIcon.BackColor2 = System.Drawing.Color.Transparent;
            this.lblIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblIcon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIcon.EnableMarkup = false;
            this.lblIcon.ImageTextSpacing = 0;
            this.lblIcon.KeyCode = "";
            this.lblIcon.Location = new System.Drawing.Point(74, 5);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(0, 30);
            this.lblIcon.TabIndex = 0;
            this.lblIcon.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblIcon.Visible = false;
            // 
            // lblUnattend
            // 
            this.lblUnattend.BackColor = System.Drawing.Color.Transparent;
            this.lblUnattend.BackColor1 = System.Drawing.Color.Transparent;
            this.lblUnattend.BackColor2 = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUnattend.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(199)))), ((int)(((byte)(195)))));
            this.lblUnattend.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(199)))), ((int)(((byte)(195)))));
            this.lblUnattend.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.lblUnattend.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUnattend.BackgroundStyle.BorderBottomWidth = 1;
            this.lblUnattend.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(238)))), ((int)(((byte)(237)))));
            this.lblUnattend.BackgroundStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(238)))), ((int)(((byte)(237)))));
            this.lblUnattend.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUnattend.BackgroundStyle.BorderLeftWidth = 1;
            this.lblUnattend.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUnattend.BackgroundStyle.BorderRightWidth = 1;
            this.lblUnattend.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lblUnattend.BackgroundStyle.BorderTopWidth = 1;
            this.lblUnattend.BackgroundStyle.CornerDiameter = 4;
            this.lblUnattend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.lblUnattend.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUnattend.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUnattend.ForeColor = System.Drawing.Color.White;
            this.lblUnattend.Image = global::PELLABEX.Component.Properties.Resources.unattend;
            this.lblUnattend.ImageTextSpacing = 3;
            this.lblUnattend.KeyCode = "";
            this.lblUnattend.Location = new System.Drawing.Point(476, 5);
            this.lblUnattend.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblUnattend.Name = "lblUnattend";
            this.lblUnattend.Size = new System.Drawing.Size(165, 30);
            this.lblUnattend.SymbolColor = System.Drawing.Color.White;
            this.lblUnattend.SymbolSize = 14F;
            this.lblUnattend.TabIndex = 15;
            this.lblUnattend.Text = "退出无人值守模式";
            this.lblUnattend.Visible = false;
            this.lblUnattend.Click += new System.EventHandler(this.lblUnattend_Click);
            // 
            // lblPackage
            // 
            this.lblPackage.BackColor = System.Drawing.Color.Transparent;
            this.lblPackage.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPackage.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPackage.BackgroundImage = global::PELLABEX.Component.Properties.Resources.icon_Prepackaging_open;
            this.lblPackage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblPackage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPackage.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPackage.ImageTextSpacing = 8;
            this.lblPackage.KeyCode = "";
            this.lblPackage.Location = new System.Drawing.Point(641, 5);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(42, 30);
            this.lblPackage.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.lblPackage.SymbolSize = 14F;
            this.lblPackage.TabIndex = 13;
            this.lblPackage.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblPackage.Visible = false;
            this.lblPackage.MouseHover += new System.EventHandler(this.lblPackage_MouseHover);
            // 
            // lblNetworkStatus
            // 
            this.lblNetworkStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackColor1 = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackColor2 = System.Drawing.Color.Transparent;
            this.lblNetworkStatus.BackgroundImage = global::PELLABEX.Component.Properties.Resources.网络正常;
            this.lblNetworkStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblNetworkStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNetworkStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNetworkStatus.ImageTextSpacing = 8;
            this.lblNetworkStatus.KeyCode = "";
            this.lblNetworkStatus.Location = new System.Drawing.Point(683, 5);
            this.lblNetworkStatus.Name = "lblNetworkStatus";
            this.lblNetworkStatus.Size = new System.Drawing.Size(42, 30);
            this.lblNetworkStatus.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.lblNetworkStatus.SymbolSize = 14F;
            this.lblNetworkStatus.TabIndex = 5;
            this.lblNetworkStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPrintStatus
            // 
            this.lblPrintStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintStatus.BackColor1 = System.Drawing.Color.Transparent;
            this.lblPrintStatus.BackColor2 = System.Drawing.Color.Transparent;
            this.lblPrintStatus.BackgroundImage = global::PELLABEX.Component.Properties.Resources.close;
            this.lblPrintStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblPrintStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPrintStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPrintStatus.ImageTextSpacing = 8;
            this.lblPrintStatus.KeyCode = "";
            this.lblPrintStatus.Location = new System.Drawing.Point(725, 5);
            this.lblPrintStatus.Name = "lblPrintStatus";
            this.lblPrintStatus.Size = new System.Drawing.Size(42, 30);
            this.lblPrintStatus.SymbolColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.lblPrintStatus.SymbolSize = 14F;
            this.lblPrintStatus.TabIndex = 12;
            this.lblPrintStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblPrintStatus.Visible = false;
            this.lblPrintStatus.MouseHover += new System.EventHandler(this.lblPrintStatus_MouseHover);
            // 
            // lblNotifyStatus
            // 
            this.lblNotifyStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblNotifyStatus.BackColor1 = System.Drawing.Color.Transparent;
            this.lblNotifyStatus.BackColor2 = System.Drawing.Color.Transparent;
            this.lblNotifyStatus.BackgroundImage = global::PELLABEX.Component.Properties.Resources.公告;
            this.lblNotifyStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblNotifyStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNotifyStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNotifyStatus.ImageTextSpacing = 8;
            this.lblNotifyStatus.KeyCode = "";
            this.lblNotifyStatus.Location = new System.Drawing.Point(767, 5);
            this.lblNotifyStatus.Name = "lblNotifyStatus";
            this.lblNotifyStatus.Size = new System.Drawing.Size(52, 30);
            this.lblNotifyStatus.SymbolSize = 24F;
            this.lblNotifyStatus.TabIndex = 6;
            this.lblNotifyStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTheme
            // 
            this.lblTheme.BackColor = System.Drawing.Color.Transparent;
            this.lblTheme.BackColor1 = System.Drawing.Color.Transparent;
            this.lblTheme.BackColor2 = System.Drawing.Color.Transparent;
            this.lblTheme.BackgroundImage = global::PELLABEX.Component.Properties.Resources.换肤;
            this.lblTheme.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblTheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTheme.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTheme.ImageTextSpacing = 8;
            this.lblTheme.KeyCode = "";
            this.lblTheme.Location = new System.Drawing.Point(819, 5);
            this.lblTheme.Name = "lblTheme";
            this.lblTheme.Size = new System.Drawing.Size(54, 30);
            this.lblTheme.SymbolSize = 24F;
            this.lblTheme.TabIndex = 9;
            this.lblTheme.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblTheme.Visible = false;
            // 
            // lblDownload
            // 
            this.lblDownload.BackColor = System.Drawing.Color.Transparent;
            this.lblDownload.BackColor1 = System.Drawing.Color.Transparent;
            this.lblDownload.BackColor2 = System.Drawing.Color.Transparent;
            this.lblDownload.BackgroundImage = global::PELLABEX.Component.Properties.Resources.icon_download;
            this.lblDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDownload.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDownload.ImageTextSpacing = 8;
            this.lblDownload.KeyCode = "";
            this.lblDownload.Location = new System.Drawing.Point(873, 5);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(51, 30);
            this.lblDownload.SymbolSize = 24F;
            this.lblDownload.TabIndex = 10;
            this.lblDownload.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDownload.Visible = false;
            // 
            // lblMin
            // 
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.BackColor1 = System.Drawing.Color.Transparent;
            this.lblMin.BackColor2 = System.Drawing.Color.Transparent;
            this.lblMin.BackgroundImage = global::PELLABEX.Component.Properties.Resources.最小化;
            this.lblMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMin.ImageTextSpacing = 8;
            this.lblMin.KeyCode = "";
            this.lblMin.Location = new System.Drawing.Point(924, 5);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(50, 30);
            this.lblMin.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblMin.SymbolSize = 18F;
            this.lblMin.TabIndex = 3;
            this.lblMin.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.BackColor1 = System.Drawing.Color.Transparent;
            this.lblClose.BackColor2 = System.Drawing.Color.Transparent;
            this.lblClose.BackgroundImage = global::PELLABEX.Component.Properties.Resources.关闭界面;
            this.lblClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.lblClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClose.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblClose.ImageTextSpacing = 8;
            this.lblClose.KeyCode = "";
            this.lblClose.Location = new System.Drawing.Point(974, 5);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(50, 30);
            this.lblClose.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.lblClose.SymbolSize = 18F;
            this.lblClose.TabIndex = 2;
            this.lblClose.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundImage = global::PELLABEX.Component.Properties.Resources.折叠;
            this.touchLabelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.touchLabelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(0, 5);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(74, 30);
            this.touchLabelX1.TabIndex = 14;
            this.touchLabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolTip1.SetToolTip(this.touchLabelX1, "展开/收起左侧菜单");
            this.touchLabelX1.Click += new System.EventHandler(this.touchLabelX1_Click);
            // 
            // MainControlBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(186)))), ((int)(((byte)(180)))));
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblQuickMenu);
            this.Controls.Add(this.lblUnattend);
            this.Controls.Add(this.lblStoreInfo);
            this.Controls.Add(this.lblPackage);
            this.Controls.Add(this.lblNetworkStatus);
            this.Controls.Add(this.lblPrintStatus);
            this.Controls.Add(this.lblNotifyStatus);
            this.Controls.Add(this.lblTheme);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSubIcon);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblDownload);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.touchLabelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MainControlBox";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Size = new System.Drawing.Size(1024, 40);
            this.ResumeLayout(false);

        }
    }
}
