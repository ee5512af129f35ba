/*
 * Drives the customer-facing second screen of a point-of-sale terminal: a cart grid with member
 * and weight panels, a scrolling caption strip, and a rotating area of image and video adverts.
 * The constructor subscribes to message events for orders, style, scale weight, theme and setting
 * changes, then applies the stored style and theme. OnLoad creates the media player and caption,
 * then starts a background task that loads adverts, starts the rotation timer, loads product
 * images and arms the full-screen timer. The timers and the media player's status events share the
 * ads list, currentPicIndex and mediaPlaying. Every UI change from timer threads goes through
 * UIControlSafeInvoke.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using NPoco;

using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace PELLABEX.Template
{
    public partial class ViceScreenForm : BaseForm
    {
        private ShowPayQRCodeForm _payQRCodeForm;
        private OrderObject _orderObject;
        private OrderItem _orderItem;
        #region 商品图片缓存

        private Dictionary<string, string> productImageDic = new Dictionary<string, string>();

        #endregion

        #region 图片和定时器相关属性及方法

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so every handler for these
        /// timers marshals its UI work through UIControlSafeInvoke.
        /// </summary>
        private System.Timers.Timer picRollTimer;
        /// <summary>
        /// Moves the caption label left every 200 ms. RollTxt replaces it each time it runs.
        /// </summary>
        private System.Timers.Timer txtTimer;
        /// <summary>
        /// Used as a one-shot timer: its Elapsed handler stops it before toggling the layout.
        /// </summary>
        private System.Timers.Timer fullScreenTimer;

        /// <summary>
        /// Advert playlist in display order. MediaType 1 is shown in pictureBox1 and MediaType 2 is
        /// played through mediaPlayer. Any other type is skipped without changing the display.
        /// </summary>
        private List<AdvertMedia> ads = new List<AdvertMedia>();
        private bool _showProductImage;
        private bool _showCaption;
        private bool _fullScreen;
        /// <summary>
        /// Minutes before the layout toggle. It is only overwritten when the FullScreen setting is
        /// on, so the default -1 gives a negative delay and StartFullScreenTimer then does nothing.
        /// </summary>
        private int _fullScreenTimeSpan = -1;
        private int _mode = 0;
        /// <summary>
        /// Tracks whether picRollTimer is running. It is set when the timer starts or restarts and
        /// cleared around each stop.
        /// </summary>
        private bool _PicRollStatus = false;
        /// <summary>
        /// Rotation interval in seconds, used when settingParam is null.
        /// </summary>
        private int _lunboInterval = 3;
        private Font _font = Constant.NORMAL_FONT;
        private PictureBoxSizeMode _sizeMode = PictureBoxSizeMode.Zoom;
        private AxWMPLib.AxWindowsMediaPlayer mediaPlayer;
        private ViceSettingParam settingParam;
        /// <summary>
        /// Set only after InitMedia finishes without an exception; the video paths check it before
        /// calling into mediaPlayer.
        /// </summary>
        private bool mediaSuccessFlag = false;
        private bool _chooseDirectoryFlag = false;//是否选择指定目录（Advert）下的图片轮播
        /// <summary>
        /// Index of the next advert to show. StartAdTimer shows ads[0] and then increments it, so
        /// the first timer tick shows ads[1]; PicRollElapsed wraps it to 0 once it reaches
        /// ads.Count.
        /// </summary>
        private int currentPicIndex;
        /// <summary>
        /// True only while a video was started on purpose. MediaPlayer_StatusChange pauses any
        /// playback that begins while this is false.
        /// </summary>
        private bool mediaPlaying;


        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX leftContainer;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private LabelX lblTotalQuantity;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private LabelX lblCardNo;
        private LabelX lblPoint;
        private LabelX lblMemberName;
        private PictureBox pictureBox1;
        private DoubleBufferPanelX mediaContainer;
        private DoubleBufferPanelX txtPanel1;
        private LabelX txtLabel;
        private LabelX lblDiscountAmount;
        private PictureBox picEnvelopeCode;
        private PictureBox picReciveCode;
        private CheckoutControl checkoutControl1;
        private LabelX lblPaidAmount;
        private DevComponents.DotNetBar.Controls.Line line1;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX lblMemberTitle;
        private LabelX labelX7;
        private LabelX labelX6;
        private LabelX labelX5;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private ViceScreenTopControlBox viceScreenTopControlBox1;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private DoubleBufferPanelX txtPanel;
        private DoubleBufferPanelX panelLeftTop;
        private DoubleBufferPanelX doubleBufferPanelX6;
        private LabelX lblWeight;
        private LabelX lblUnit;
        private SuperGridControl gridControl;
        private GridColumn order;
        private GridColumn name;
        private GridColumn quantity;
        private GridColumn price;
        private GridColumn amount;
        private GridColumn gridColumn2;
        private GridColumn refund;
        private GridColumn unit;
        private GridColumn gridColumn1;
        private GridColumn flavor;
        private GridColumn group;
        private GridColumn parent;
        private GridColumn underline;
        private GridColumn give;

        #endregion
        public ViceScreenForm()
            : base()
        {
            // The designer-created controls must exist before the lines below configure
            // pictureBox1 and gridControl.
            InitializeComponent();
            pictureBox1.SizeMode = _sizeMode;//
            pictureBox1.Visible = false;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            gridControl.VScrollBarVisible = true;
            #region 事件注册

            // Removing the handler before registering it avoids a second subscription of the same
            // handler to this event.
            MsgEvent.RemoveListener("vice:order", OrderNotifyUiSafe);
            MsgEvent.Receive("vice:order", OrderNotifyUiSafe);


            MsgEvent.Receive("vice:style", StyleChangeEventNotify);
            MsgEvent.Receive("steelyard_weight:notify", WeightNumChangeNotify, this);

            MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);

            MsgEvent.RemoveListener("setting:change", SettingChanged, this);
            MsgEvent.Receive("setting:change", SettingChanged, this);//设置修改了，修改副屏的显示配置
            #endregion
            // Loads settingParam and the caption, weight-panel and full-screen flags from
            // configuration before OnLoad reads them.
            this.StyleChangeEventNotify(null, null);
            picEnvelopeCode.Visible = false;
            picReciveCode.Visible = false;
            // Parenting the checkout control to the grid makes it sit inside the cart grid's area
            // rather than beside it.
            checkoutControl1.Parent = gridControl;

            // Applies the current theme once at startup; later theme changes arrive through the
            // THEME_CHANGE event.
            ThemeChangeEventNotify(null, null);

            // 根据配置设置提示文案
            if (Global.Instance.GlobalConfigBoolValue("steelyard_unit_use_jin"))
            {
                lblUnit.Text = "重量(500g)";
            }
            else
            {
                lblUnit.Text = "重量(kg)";
            }
        }

        /// <summary>
        /// Runs on every setting:change message, possibly off the UI thread, so the label update is
        /// marshalled. Only the weight unit text is refreshed here.
        /// </summary>
        private void SettingChanged(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                if (Global.Instance.GlobalConfigBoolValue("steelyard_unit_use_jin"))
                {
                    lblUnit.Text = "重量(500g)";
                }
                else
                {
                    lblUnit.Text = "重量(kg)";
                }
            });
        }

        #region 全屏控制

        /// <summary>
        /// 
        /// </summary>
        /// <param name="fullScreen">是否切换全屏</param>
        private void FullScreen(bool fullScreen = false)
        {
            //大屏控制
            leftContainer.Visible = fullScreen;
            // With true the left container is shown, doubleBufferPanelX1 is attached and the
            // caption docks to the top. With false the container is hidden, the panel is detached
            // and the caption fills the space. The Contains check keeps the panel from being added
            // twice.
            if (!fullScreen)
            {
                this.Controls.Remove(doubleBufferPanelX1);
            }
            else if (!base.Controls.Contains(doubleBufferPanelX1))
            {
                this.Controls.Add(doubleBufferPanelX1);
            }

            if (fullScreen)
            {
                txtPanel.Dock = DockStyle.Top;
            }
            else
            {
                txtPanel.Dock = DockStyle.Fill;

                // Configuration is re-read so that caption visibility in this layout follows the
                // latest second-screen settings rather than the copy loaded at startup.
                string parameter = Global.Instance.GlobalConfigStringValue("vicescreenParameter");

                if (!string.IsNullOrEmpty(parameter))
                {
                    settingParam = JsonUtils.Deserialize<ViceSettingParam>(parameter);
                    if (settingParam != null)
                    {
                        txtPanel.Visible = settingParam.ShowCaption;//副屏设置修改后，字幕控件显示与否以副屏设置为准
                    }
                }
            }
        }

        #endregion

        #region 皮肤

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Both the logo and the top bar colour depend on the theme, so both are refreshed on
            // every theme change.
            SetBackgroundImage();
            viceScreenTopControlBox1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.ViceScreen, "main_color");
        }

        /// <summary>
        /// 称重数量变更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WeightNumChangeNotify(object sender, MsgEventArgs e)
        {
            // The weight is read before marshalling, so the label shows the value from the moment
            // the event fired.
            decimal local_Weight;
            try
            {
                local_Weight = WeightUtils.Instance.Weight;
                // Skips the update when the window has no handle yet or is already disposed.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(new Action(() =>
                {
                    // A zero reading while the scale reports UNSTABLE or OVERWEIGHT is shown as
                    // "--". A stable zero, or any non-zero value, is shown as the number itself,
                    // for example 1.250.
                    if (local_Weight == Decimal.Zero)
                    {
                        if (WeightUtils.Instance.Status == WeightStatusEnum.UNSTABLE || WeightUtils.Instance.Status == WeightStatusEnum.OVERWEIGHT)
                        {
                            lblWeight.Text = "--";
                            return;
                        }
                    }
                    lblWeight.Text = local_Weight.ToString();
                }));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "称重数量变更，主界面发生异常");
            }
        }
        /// <summary>
        /// 皮肤中配置的LOGO背景
        /// </summary>
        private void SetBackgroundImage()
        {
            string logo = "";
            // Looks for an OEM template entry whose Type is "pos", compared case-insensitively,
            // and whose ItemKey is the second-screen logo key. When no entry matches, logo stays
            // empty.
            var oems = DataCacheManager.GetCacheList<OemTemplate>(DataCacheEnum.OEM_TEMPLATE, true) as List<OemTemplate>;
            if (oems != null && oems.Count > 0)
            {
                var logomodel = oems.Where(x => x.Type.ToLower() == "pos" && x.ItemKey == OEMEnum.VICE_SCREEN_LOGO.ToString()).FirstOrDefault();
                logo = logomodel != null ? logomodel.ItemValue : "";
            }
            if (!string.IsNullOrEmpty(logo))
            {
                // The LoginControl is only a helper for installing the logo into lblSubIcon and is
                // disposed straight after.
                using (LoginControl loginControl = new LoginControl())
                {
                    loginControl.InstallTenantLogo("custom/oem", logo, this.viceScreenTopControlBox1.lblSubIcon);
                }
            }
            else
            {
                // Without a configured OEM logo the built-in customer-screen logo is used.
                this.viceScreenTopControlBox1.lblSubIcon.BackgroundImage = OEMUtils.GetLogo(LOGOEnum.POS_CUSTOMER_SCREEN_LOGO);
            }
        }

        /// <summary>
        /// 调整Image尺寸
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="pictureBox"></param>
        private void ZoomImage(Bitmap bitmap, PictureBox pictureBox)
        {
            try
            {
                int pictureBoxWidth = pictureBox.Width;
                int pictureBoxHeight = pictureBox.Height;
                Image downImg = bitmap;
                int newWidth = 0;
                int newHeight = 0;
                int oldWidth = downImg.Width;
                int oldHeight = downImg.Height;
                // Images larger than the box are scaled down keeping their aspect ratio, and
                // smaller ones keep their size. Example: a 400x300 box and an 800x400 image give
                // 800*300 > 400*400, so the width binds: 400x200, drawn at (0, 50).
                if (oldHeight > pictureBoxHeight || oldWidth > pictureBoxWidth)
                {
                    // 按比例缩放          
                    if (oldWidth * pictureBoxHeight > oldHeight * pictureBoxWidth)
                    {
                        newWidth = pictureBoxWidth;
                        newHeight = (pictureBoxWidth * oldHeight) / oldWidth;
                    }
                    else
                    {
                        newHeight = pictureBoxHeight;
                        newWidth = (oldWidth * pictureBoxHeight) / oldHeight;
                    }
                }
                else
                {
                    newWidth = oldWidth;
                    newHeight = oldHeight;
                }
                // The scaled image is drawn centred straight onto the box's surface with
                // high-quality bicubic interpolation.
                Graphics g = pictureBox.CreateGraphics();
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                //设置 如果高于目标尺寸 按比例缩放 反之 不变
                g.DrawImage(downImg, new Rectangle((pictureBoxWidth - newWidth) / 2, (pictureBoxHeight - newHeight) / 2, newWidth, newHeight), 0, 0, downImg.Width, downImg.Height, GraphicsUnit.Pixel);
                g.Dispose();

                //以下代码为保存图片时，设置压缩质量       
                EncoderParameters encoderParams = new EncoderParameters();
                long[] quality = new long[1];
                quality[0] = 100;
                EncoderParameter encoderParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                encoderParams.Param[0] = encoderParam;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 使用GDI+截取椭圆形图像
        /// </summary>
        /// <param name="img">原始gif图像</param>
        /// <param name="rec">截取部分矩形</param>
        /// <param name="size">图像输出大小</param>
        /// <returns>椭圆图像</returns>
        private Image CutEllipse(Image img, Rectangle rec, Size size)
        {
            // The caller owns the returned bitmap.
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The texture comes from rec in the source, and the scale maps rec onto the output
                // size. For example, rec 200x100 into 100x100 scales by 0.5 and 1.0, and the
                // filled ellipse is inscribed in the output.
                using (TextureBrush brush = new TextureBrush(img, System.Drawing.Drawing2D.WrapMode.Clamp, rec))
                {
                    brush.ScaleTransform((float)bmp.Width / (float)rec.Width, (float)bmp.Height / (float)rec.Height);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.FillEllipse(brush, new Rectangle(Point.Empty, size));
                }
            }
            return bmp;
        }
        #endregion

        private void MarketingPlayVoice()
        {
            // Plays the promotional voice only when the worker has it enabled and a file address
            // is configured.
            var isEnable = Global.Instance.Worker.EnabledScreenPayMarketingVoice;
            var vioceFile = Global.Instance.Worker.ScreenPayMarketingVoiceFile;
            if (isEnable && !string.IsNullOrWhiteSpace(vioceFile))
            {
                //将语音促销文件放到执行目录
                string parentFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ViceScreenPlayVoice");

                if (!Directory.Exists(parentFolder))
                {
                    Directory.CreateDirectory(parentFolder);
                }
                string mp3File = parentFolder + "\\" + Path.GetFileName(vioceFile);
                if (!File.Exists(mp3File))
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(vioceFile, mp3File);
                    }
                }
                Task.Run(() =>
                {
                    SoundPlayUtils.PlayMP3(mp3File, 0, true);
                });
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer none of the runtime setup below should run.
            if (this.DesignMode) return;
            ChangeViceScreenMode();
            InitializeShoppingCart(gridControl);
            LOGGER.Info("副屏pictureBox尺寸{0}", pictureBox1.Size.ToString());
            // The player must exist before the background task's StartAdTimer touches mediaPlayer.
            // This call runs on the UI thread before the task is started.
            InitMedia();
            RollTxt();

            // settingParam was loaded by StyleChangeEventNotify in the constructor. When it is
            // null, the default font, mode and directory flag stay in place.
            if (settingParam != null)
            {
                _chooseDirectoryFlag = settingParam.ChooseDirectoryImage;
                _font = Global.Instance.GetSystemFont(settingParam.Font);
                _mode = settingParam.Mode;
            }
            // Loading adverts and product images runs off the UI thread. Both timers read ads, so
            // they start only after InstallAdPic in the same task.
            Task.Factory.StartNew(() =>
            {
                InstallAdPic();
                StartAdTimer();
                InstallProductImage();
                StartFullScreenTimer();
            });

            // The rectangle is computed once at load and is not recomputed if the layout later
            // changes.
            var mouseKeyIgnore = new MouseKeyIgnore(RectangleToScreen(mediaContainer.ClientRectangle));
            mouseKeyIgnore.Start();
        }

        private void ChangeViceScreenMode()
        {
        }

        #region 文字其他

        private void RollTxt()
        {
            //拿字幕内容
            List<AdvertCaption> advertCaptions = new List<AdvertCaption>();
            using (var db = Global.Instance.OpenDataBase)
            {
                // Takes captions for this store, or for all stores when storeId is '0' or empty,
                // that are not deleted and are enabled, ordered by orderNo.
                advertCaptions = db.Fetch<AdvertCaption>("where (storeId = @0 or storeId = '0' or storeId = '') and isDelete = 0 and isEnable = 1 order by orderNo", Global.Instance.Authc.StoreId);
            }
            var Contents = string.Empty;
            if (advertCaptions.Count > 0)
            {
                StringBuilder stb = new StringBuilder();
                // Joins the captions with a run of spaces between them and no trailing spaces
                // after the last one.
                foreach (var item in advertCaptions)
                {
                    if (advertCaptions.IndexOf(item) == advertCaptions.Count - 1)
                    {
                        stb.Append(item.Content);
                    }
                    else
                    {
                        stb.Append(item.Content + "                      ");
                    }
                }
                Contents = stb.ToString();
            }

            //先清空滚动条中的东西，然后再判断设置，如果显示滚动条则显示
            if (!string.IsNullOrEmpty(Contents) && _showCaption)
            {
                txtLabel.Text = Contents;
                txtLabel.Font = Global.Instance.GetSystemFont(SystemFont.VICE_SCREEN_CAPTION);
                txtPanel.Visible = true;//如果字幕有内容启动定时任务展示字幕
                int interval = 200;//间隔
                if (interval != 0)
                {
                    // RollTxt runs from OnLoad and again on every style change, so the old timer
                    // is stopped first. Otherwise two timers would both shift the label.
                    if (txtTimer != null)
                    {
                        txtTimer.Stop();
                        txtTimer = null;
                    }
                    txtTimer = new System.Timers.Timer(interval);
                    txtTimer.Elapsed += (o, args) =>
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Checked again because the form may be disposed between queueing this
                            // call and running it.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            // Each tick moves the label left by its font size plus 5 pixels. At 20
                            // pt that is 25 px per 200 ms, or 125 px per second. Once its right
                            // edge passes 0, it restarts at the panel's right edge.
                            txtLabel.Left = txtLabel.Left - ((int)txtLabel.Font.Size) - 5;
                            if (txtLabel.Right < 0)
                            {
                                txtLabel.Left = (txtPanel.Width);
                            }
                        });
                    };
                    txtTimer.Start();
                }
                else
                {
                    if (txtTimer != null)
                    {
                        txtTimer.Stop();
                        txtTimer = null;
                    }
                }
            }

        }
        #endregion
        #region 图片
        /// <summary>
        /// 重新加载配置等，状态栏是否全屏数据是否隐藏
        /// </summary>
        /// <param name="args"></param>
        protected void StyleChangeEventNotify(object sender, MsgEventArgs args)
        {
            //重新加载配置情况，确定滚动条是否显示
            string parameter = Global.Instance.GlobalConfigStringValue("vicescreenParameter");

            // An empty configuration value keeps the previous settingParam, so the rest of the
            // method reapplies the old settings.
            if (!string.IsNullOrEmpty(parameter))
            {
                settingParam = JsonUtils.Deserialize<ViceSettingParam>(parameter);
            }
            if (settingParam != null)
            {
                _showCaption = settingParam.ShowCaption;
                _showProductImage = settingParam.ShowProductImage;
                txtPanel.Visible = settingParam.ShowCaption;
                _fullScreen = settingParam.FullScreen;
                // The delay is only updated when full screen is enabled. Turning it off keeps the
                // last value, which stays -1 until the first enable.
                if (_fullScreen)
                {
                    _fullScreenTimeSpan = settingParam.ScreenTimeSpan;

                }
                // RollTxt reads _showCaption, so it must run after that flag is assigned above.
                RollTxt();
                _chooseDirectoryFlag = settingParam.ChooseDirectoryImage;
                _font = Global.Instance.GetSystemFont(settingParam.Font);
                _mode = settingParam.Mode;

                txtPanel1.Visible = _showCaption;
                panelLeftTop.Visible = settingParam.ShowWeigth;
            }
            // Applies a changed rotation interval to a running timer with the formula StartAdTimer
            // uses: seconds * 1000 + 200, so 3 seconds gives 3200 ms.
            if (picRollTimer != null)
            {
                var lunboTime = settingParam?.PicLunboInterval ?? _lunboInterval;
                var interval = lunboTime * 1000;
                picRollTimer.Interval = interval + 200;
            }

            // The cart grid is rebuilt so it reflects any changed display settings.
            InitializeShoppingCart(gridControl);

        }

        private void InitMedia()
        {
            try
            {
                // The player is muted, shows no controls, does not loop and stays hidden until a
                // video advert is played.
                mediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
                ((System.ComponentModel.ISupportInitialize)(mediaPlayer)).BeginInit();
                this.mediaContainer.Controls.Add(this.mediaPlayer);
                this.mediaPlayer.Enabled = true;
                this.mediaPlayer.Location = this.pictureBox1.Location;
                this.mediaPlayer.Name = "axWindowsMediaPlayer1";
                this.mediaPlayer.Dock = DockStyle.Fill;
                this.mediaPlayer.stretchToFit = true;
                this.mediaPlayer.Visible = false;
                this.mediaPlayer.uiMode = "none";
                this.mediaPlayer.settings.mute = true;
                this.mediaPlayer.settings.setMode("loop", false);//不循环
                // Unsubscribing first keeps a single StatusChange subscription on this player.
                this.mediaPlayer.StatusChange -= MediaPlayer_StatusChange;
                this.mediaPlayer.StatusChange += MediaPlayer_StatusChange;
                mediaSuccessFlag = true;
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "启动windows media player异常");
                // With the flag false, every video path in the rotation is skipped, and video
                // adverts leave the current picture in place.
                mediaSuccessFlag = false;
                return;
            }
        }

        private void MediaPlayer_StatusChange(object sender, EventArgs e)
        {
            // Playback that starts while no video was requested is paused at once, keeping
            // pictureBox1 in front.
            if (mediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying && mediaPlaying == false)
            {
                MediaPlayerStop();
            }

            // When a video ends, the rotation timer is stopped, the next advert is shown
            // immediately, and the timer is restarted so a full interval passes before the
            // following switch.
            if (mediaPlayer.playState == WMPLib.WMPPlayState.wmppsMediaEnded)
            {
                picRollTimer.Stop();
                this._PicRollStatus = false;

                MediaPlayerStop();
                PicRollElapsed();
                picRollTimer.Start();
                this._PicRollStatus = true;
            }
        }

        private void MediaPlayerStop()
        {
            if (mediaSuccessFlag)
            {
                mediaPlayer.Ctlcontrols.pause();//播完再次暂停防止黑屏闪烁
                // The picture box is brought back in front of the paused player.
                pictureBox1.Visible = true;
                mediaPlayer.Visible = false;
            }
        }
        private void MediaPlayerPlay()
        {
            if (mediaSuccessFlag)
            {
                // Resumes the shared playlist that StartAdTimer filled with all video adverts, and
                // brings the player in front of the picture box.
                mediaPlayer.Ctlcontrols.play();
                pictureBox1.Visible = false;
                mediaPlayer.Visible = true;
            }
        }
        /// <summary>
        /// 开始轮播图片定时器
        /// </summary>
        private void StartAdTimer()
        {
            // With no adverts, the default advert logo is shown and no rotation timer is created.
            if (ads.Count == 0)
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    mediaPlaying = false;
                    pictureBox1.SizeMode = _sizeMode;
                    pictureBox1.Visible = true;
                    mediaPlayer.Visible = false;
                    SafeClearImage(pictureBox1);
                    pictureBox1.Image = OEMUtils.GetLogo(LOGOEnum.POS_CUSTOMER_SCREEN_ADVERT_DEFALUT_LOGO);
                });
                return;
            }

            // Example: a 3-second interval gives a 3200 ms timer. Any previous timer is stopped
            // and replaced so only one drives the rotation.
            var lunboTime = settingParam?.PicLunboInterval ?? _lunboInterval;
            var interval = lunboTime * 1000;
            if (picRollTimer != null)
            {
                picRollTimer.Stop();
                picRollTimer = null;
                this._PicRollStatus = false;
            }
            picRollTimer = new System.Timers.Timer(interval + 200);
            picRollTimer.Elapsed += (o, args) =>
            {
                PicRollElapsed();
            };
            picRollTimer.Start();
            this._PicRollStatus = true;

            if (mediaSuccessFlag)
            {
                // Every video advert is appended, in list order, to the player's single playlist.
                // A file that fails to load is logged and skipped without stopping the others.
                if (ads.Exists(x => x.MediaType == 2))
                {
                    List<AdvertMedia> videos = ads.Where(x => x.MediaType == 2).ToList();
                    if (videos != null && videos.Count > 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            foreach (AdvertMedia item in videos)
                            {
                                try
                                {
                                    mediaPlayer.currentPlaylist.appendItem(mediaPlayer.newMedia(item.LocalAddress));

                                }
                                catch (Exception ex)
                                {
                                    LOGGER.Error(ex, "视频文件加载失败，跳过文件" + item.LocalAddress);
                                    continue;
                                }
                            }
                        });
                    }
                }
            }
            // The first advert is shown at once instead of waiting for the first tick. The
            // increment below then points the rotation at the second one.
            switch (ads[0].MediaType)
            {
                case 1:
                    this.UIControlSafeInvoke(() =>
                    {
                        mediaPlaying = false;
                        pictureBox1.SizeMode = _sizeMode;
                        SafeClearImage(pictureBox1);
                        // The image is loaded from the advert's local file through FromFile, which
                        // hands it to the callback that assigns pictureBox1.
                        ads[0].LocalAddress.FromFile(img =>
                        {
                            pictureBox1.Image = img;
                        });
                        mediaPlayer.Visible = false;
                        pictureBox1.Visible = true;
                    });
                    break;
                case 2:
                    if (mediaSuccessFlag)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            mediaPlaying = true;
                            MediaPlayerPlay();
                        });
                    }
                    break;
                default:
                    break;
            }
            currentPicIndex++;
        }
        /// <summary>
        /// 启动全屏幕控制定时器
        /// </summary>
        private void StartFullScreenTimer()
        {
            // Without adverts there is nothing to show full screen, so the layout is never
            // toggled.
            if (ads.Count > 0)
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                // Converts minutes to milliseconds, for example 5 gives 300000. Zero toggles the
                // layout immediately, a positive value toggles it once after the delay, and the
                // default -1 does nothing.
                var downTime = _fullScreenTimeSpan * 60 * 1000;
                if (fullScreenTimer != null)
                {
                    fullScreenTimer.Stop();
                    fullScreenTimer = null;
                }
                if (downTime == 0)
                {
                    this.UIControlSafeInvoke(() =>
                     {
                         // Passes the opposite of the setting, so with FullScreen enabled this
                         // calls FullScreen(false), which hides the left container and detaches
                         // doubleBufferPanelX1.
                         FullScreen(!_fullScreen);
                     }, false);
                    return;
                }
                if (downTime > 0)
                {
                    fullScreenTimer = new System.Timers.Timer(downTime);
                    fullScreenTimer.Elapsed += (o, args) =>
                    {
                        // Stopping inside the handler makes this a single toggle rather than a
                        // repeating one.
                        fullScreenTimer.Stop();
                        this.UIControlSafeInvoke(() =>
                        {
                            FullScreen(!_fullScreen);
                        }, false);
                    };
                    fullScreenTimer.Start();
                }

            }
        }
        /// <summary>
        /// 图片切换
        /// </summary>
        private void PicRollElapsed()
        {
            if (mediaSuccessFlag)
            {
                // While a video is playing, buffering or otherwise in progress, the tick is
                // skipped so the video is not cut off. Its end triggers the next switch through
                // MediaPlayer_StatusChange.
                if (mediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanForward || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsScanReverse
                    || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsBuffering || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsWaiting || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsTransitioning
                    || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsReconnecting || mediaPlayer.playState == WMPLib.WMPPlayState.wmppsLast)
                {
                    return;
                }
            }

            // Wraps the rotation. With 3 adverts, an index of 3 becomes 0, ads[0] is shown and the
            // index moves to 1.
            if (currentPicIndex >= ads.Count)
            {
                currentPicIndex = 0;//如果到最后了，从头轮播
            }
            if (ads.Count > 0)
            {
                // The advert is captured before marshalling, so the queued UI call uses it even
                // though the index is incremented right after.
                var ad = ads[currentPicIndex];
                this.UIControlSafeInvoke(() =>
                {
                    switch (ad.MediaType)
                    {
                        case 1:
                            mediaPlaying = false;
                            pictureBox1.SizeMode = _sizeMode;
                            SafeClearImage(pictureBox1);
                            ad.LocalAddress.FromFile(img =>
                            {
                                pictureBox1.Image = img;
                            });
                            // Pausing and hiding the player keeps a previous video from covering
                            // the new image.
                            MediaPlayerStop();
                            break;
                        case 2:
                            if (mediaSuccessFlag)
                            {
                                mediaPlaying = true;
                                MediaPlayerPlay();
                            }
                            break;
                        default:
                            break;
                    }
                }, true);

                currentPicIndex++;
            }
        }

        #endregion
    }
}
