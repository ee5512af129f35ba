/*
 * Loads the store notice list on a background task, shows one notice at a time in an embedded
 * browser, and marks notices as read on the server. GetStoreNoticeList fills noticeDetailInfo on
 * the UI thread and calls BindNoticeData, which shows the first notice and sets nowNotice.
 * ReadNotice sends recipient IDs for nowNotice, for a given list, or for the whole list, and on
 * success it prunes noticeDetailInfo and may close the form. The keyboard hook maps Enter, Escape
 * and M onto the same handlers as the buttons, and a theme-change message re-applies the skin
 * colours.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 公告窗体
    /// </summary>
    public class NoticeForm : BaseForm
    {
        /// <summary>
        /// 公告集合
        /// </summary>
        private List<NoticeDetailInfo> noticeDetailInfo = new List<NoticeDetailInfo>();

        /// <summary>
        /// 正在显示的公告
        /// </summary>
        private NoticeDetailInfo nowNotice = new NoticeDetailInfo();

        /// <summary>
        /// 公告显示浏览器
        /// </summary>
        private WebBrowser _webBrowser = new WebBrowser();

        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchButtonX btnNext;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX2;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
        private PELLABEX.Component.newTopControl newTopControl1;
        private PELLABEX.Component.TouchButtonX btnReadAll;



        /// <summary>
        /// 初始化
        /// </summary>
        public NoticeForm()
        {
            InitializeComponent();

            this.newTopControl1.Title = "新消息";
            // Closing from the title bar goes through OnCloseClick, so it also marks the current
            // notice read.
            this.newTopControl1.CloseClick += this.OnCloseClick;
        }


        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only starts the background load and returns; the list is bound later by the task's
            // continuation.
            GetStoreNoticeList();

            _webBrowser.Parent = this.doubleBufferPanelX1;
            _webBrowser.Dock = DockStyle.Fill;
            // Turns off the browser's own shortcut keys.
            _webBrowser.WebBrowserShortcutsEnabled = false;

            // A non-empty message is passed, so the "公告" default in RegisterHook is not used here.
            RegisterHook("收银主界面");

            RenderingBackColor();

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        /// <summary>
        /// 公告窗体换肤的通知
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }


        /// <summary>
        /// 绑定公告数据
        /// </summary>
        private void BindNoticeData()
        {
            // With an empty list nothing is bound: the Next button keeps its designer state
            // (hidden) and nowNotice is unchanged.
            if (noticeDetailInfo.Count > 0)
            {
                // Next is only useful when there is a second notice to step to.
                if (noticeDetailInfo.Count > 1)
                {
                    btnNext.Visible = true;
                }
                else
                {
                    btnNext.Visible = false;
                }
                BindWebBrowser(noticeDetailInfo[0]);
                nowNotice = noticeDetailInfo[0];
            }
        }


        /// <summary>
        /// 设置消息内容
        /// </summary>
        /// <param name="newNotice"></param>
        private void BindWebBrowser(NoticeDetailInfo newNotice)
        {
            // The label's Tag holds the format string "发送人：{0}" from the designer, and the
            // publisher fills the placeholder.
            touchLabelX1.Text = string.Format(touchLabelX1.Tag.ToString(), newNotice.Publisher);
            touchLabelX2.Text = DateTimeUtils.TransDate2Human(newNotice.SendTime);
            // Builds a small page with the theme as a heading, a rule, then the content indented
            // by 2em.
            _webBrowser.DocumentText = string.Format("<html><body><p><font face='微软雅黑'>{0}</font></p><hr/><p style='text-indent:2em'><font size='3' color='#696969' face='微软雅黑'>{1}</font></p><hr/></body></html>", newNotice.Theme, newNotice.Content);
        }


        /// <summary>
        /// ReadNotice returns as soon as its task is started, so the form closes without waiting
        /// for the server result.
        /// </summary>
        private void OnReadTouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            ReadNotice();
            CloseForm();
        }

        /// <summary>
        /// 标记已读
        /// </summary>
        private void ReadNotice(List<NoticeDetailInfo> notice = null)
        {
            try
            {
                List<string> recipientIds = new List<string>();
                if (notice == null)
                {
                    recipientIds.Add(nowNotice.RecipientID);
                }
                else
                {
                    recipientIds.AddRange(notice.Select(x => x.RecipientID));
                }

                // The list is never null here, but an empty list (read-all with nothing loaded)
                // makes no server call.
                if (recipientIds != null && recipientIds.Count > 0)
                {
                    // The call returns a tuple: Item1 is whether the request ran, Item3 the
                    // failure reason, and a non-zero Item4 counts as a successful mark.
                    Task.Factory.StartNew(() =>
                    {
                        LOGGER.Info("收银员:{0}开始标记已读消息", Global.Instance.Worker.No);
                        return NoticeUtils.StoreNoticeRead(recipientIds);
                    }).ContinueWith((res) =>
                    {
                        base.CloseToastNotify(this);
                        if (res.IsFaulted)
                        {
                            LOGGER.Error(res.Exception, "收银员:{0}标记已读消息异常", Global.Instance.Worker.No);
                        }
                        else
                        {
                            var taskResult = res.Result;
                            if (taskResult.Item1)
                            {
                                if (taskResult.Item4 != 0)
                                {
                                    LOGGER.Info("收银员:{0}标记已读消息成功。消息ID为{1}", Global.Instance.Worker.No, JsonUtils.Serialize(recipientIds));
                                    // When the form has already closed, for example after
                                    // OnReadTouchClick, the UI update is skipped.
                                    if (this.IsHandleCreated)
                                    {
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            // There are three cases. Null removes the current
                                            // notice. The field's own list instance (read-all)
                                            // clears it. Any other list, such as the single-item
                                            // list from Next, returns without removing anything or
                                            // closing the form.
                                            if (notice == null)
                                                noticeDetailInfo.Remove(nowNotice);
                                            else if (notice == noticeDetailInfo)
                                                noticeDetailInfo.RemoveAll(x => true);
                                            else
                                                return;
                                            CloseForm();
                                        });
                                    }
                                    
                                }
                                else
                                {
                                    LOGGER.Info("收银员:{0}标记已读消息失败", Global.Instance.Worker.No);
                                }
                            }
                            else
                            {
                                LOGGER.Info("收银员:{0}执行标记已读消息失败。原因为{1}", Global.Instance.Worker.No, taskResult.Item3);
                            }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // Only covers setting up the task; failures inside the task are reported through
                // IsFaulted in the continuation.
                LOGGER.Error(ex, "标记已读消息发生异常");
            }
        }

        /// <summary>
        /// For example, with 3 notices and index 0 showing, the next one (index 1) is shown and
        /// marked read, and 0+2 ≠ 3 keeps Next visible. The next click shows index 2, and 1+2 == 3
        /// hides Next. The first notice is not marked read by this path.
        /// </summary>
        private void OnNextTouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            var index = noticeDetailInfo.IndexOf(nowNotice);
            // If nowNotice is not in the list, IndexOf gives -1, so the first notice is shown.
            if (index + 1 < noticeDetailInfo.Count && noticeDetailInfo[index + 1] != null)
            {
                nowNotice = noticeDetailInfo[index + 1];
                BindWebBrowser(noticeDetailInfo[index + 1]);
                ReadNotice(new List<NoticeDetailInfo> { noticeDetailInfo[index + 1] });
            }
            // Hides Next once the notice just shown is the last one.
            if ((index + 2) == noticeDetailInfo.Count)
            {
                this.btnNext.Visible = false;
            }
        }
        /// <summary>
        /// Registers both the base hook and this form's key handler under the same message.
        /// </summary>
        public override void RegisterHook(string msg = null)
        {
            if (string.IsNullOrEmpty(msg))
            {
                msg = "公告";
            }
            base.RegisterHook(msg);
            KeyboardUtils.Instance.RegisterHook(this.AppHookKeyDown, msg);
        }

        public override void UnRegisterHook(string msg = null)
        {
            // Unregisters with the message prefixed by "公告:".
            KeyboardUtils.Instance.UnRegisterHook(this.AppHookKeyDown, $"公告:{msg}");
        }
        protected override void AppHookKeyDown(object sender, KeyEventArgs e)
        {
            // Enter reads and closes, Escape does the same through OnCloseClick, and M marks all
            // as read.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    OnReadTouchClick(this, null);
                    break;
                case Keys.Escape:
                    OnCloseClick(this, null);
                    break;
                case Keys.M:
                    btnReadAll_TouchClick(this, null);
                    break;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            
            // The browser is not in components, so it is disposed explicitly after the base
            // closing logic.
            _webBrowser.Dispose();
        }

        protected override void CloseForm()
        {
            // Raises the accept event with a Close action first, then closes the owner form, then
            // this form.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, "", ""));
            Owner?.Close();
            base.Close();
        }
        private void OnCloseClick(object sender, EventArgs e)
        {
            OnReadTouchClick(this, null);
        }
        /// <summary>
        /// 门店消息列表
        /// </summary>
        private void GetStoreNoticeList()
        {
            try
            {
                // The status value passed to the server query.
                int noticeStatus = 0;
                Task.Factory.StartNew(() =>
                {
                    // Runs on the worker thread; the continuation closes the toast whether the
                    // load fails or succeeds.
                    ShowToastNotify(this, "加载中...");
                    LOGGER.Info("收银员:{0}开始接收门店消息列表", Global.Instance.Worker.No);
                    return NoticeUtils.StoreNoticeList(noticeStatus);
                }).ContinueWith((res) =>
                {
                    base.CloseToastNotify(this);
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "收银员:{0}接收门店消息列表异常", Global.Instance.Worker.No);
                    }
                    else
                    {
                        var taskResult = res.Result;
                        if (taskResult.Item1)
                        {
                            // A null list leaves the current list and display unchanged.
                            var noticeList = taskResult.Item4.ListData;
                            if (noticeList != null)
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    // Swaps the list on the UI thread before binding, so
                                    // BindNoticeData sees the new data.
                                    noticeDetailInfo = noticeList;
                                    BindNoticeData();
                                    this.LOGGER.Info("收银员:{0}接收门店消息列表成功", Global.Instance.Worker.No);
                                });
                            }
                        }
                        else
                        {
                            LOGGER.Info("收银员:{0}执行门店接收消息列表失败。原因为{1}", Global.Instance.Worker.No, taskResult.Item3);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "收银员:{0}门店接收消息列表发生异常", Global.Instance.Worker.No);
            }
        }

        public void RenderingBackColor()
        {
            // Every colour comes from the current theme's NOTICE group, so a theme change only
            // needs this method to run again.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NOTICE, "back_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NOTICE, "top_back_color");
            this.btnAccept.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NOTICE, "btn_accept_color");
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NOTICE, "btn_accept_color");
            this.btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.NOTICE, "btn_accept_color2");
            (this.btnAccept as PanelEx).Style.Border = eBorderType.None;
        }

        /// <summary>
        /// Passes the field itself, so ReadNotice takes its clear-all branch; Next is hidden at
        /// once, without waiting for the server.
        /// </summary>
        private void btnReadAll_TouchClick(object sender, PELLABEX.Component.TouchButtonXEventArgs e)
        {
            ReadNotice(noticeDetailInfo);
            btnNext.Visible = false;
        }


        /// <summary>
        /// Disposes designer-created components before the base form is disposed.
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
        /// Designer layout; touchLabelX1's Tag supplies the format string used by BindWebBrowser,
        /// and btnNext starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnNext = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX2 = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchLabelX2 = new PELLABEX.Component.TouchLabelX();
            this.touchLabelX1 = new PELLABEX.Component.TouchLabelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.btnReadAll = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(301, 508);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(195, 37);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 135;
            this.btnAccept.Text = "已阅(Enter)";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnReadTouchClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(12, 106);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(795, 394);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 136;
            // 
            // btnNext
            // 
            this.btnNext.BackColor1 = System.Drawing.Color.MediumSlateBlue;
            this.btnNext.BackColor2 = System.Drawing.Color.MediumPurple;
            this.btnNext.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnNext.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnNext.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnNext.KeyCode = "";
            this.btnNext.Location = new System.Drawing.Point(731, 508);
            this.btnNext.Lock = false;
            this.btnNext.LockSize = new System.Drawing.Size(26, 26);
            this.btnNext.Name = "btnNext";
            this.btnNext.Notify = false;
            this.btnNext.NotifyColor = System.Drawing.Color.Red;
            this.btnNext.NotifySize = new System.Drawing.Size(30, 16);
            this.btnNext.NotifyText = "99+";
            this.btnNext.Size = new System.Drawing.Size(76, 37);
            this.btnNext.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnNext.Style.BackColor1.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnNext.Style.BackColor2.Color = System.Drawing.Color.MediumSlateBlue;
            this.btnNext.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnNext.Style.CornerDiameter = 2;
            this.btnNext.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnNext.Style.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnNext.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnNext.Style.GradientAngle = 90;
            this.btnNext.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnNext.SymbolSize = 0F;
            this.btnNext.TabIndex = 570;
            this.btnNext.Text = "下一条";
            this.btnNext.Visible = false;
            this.btnNext.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnNextTouchClick);
            // 
            // doubleBufferPanelX2
            // 
            this.doubleBufferPanelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.touchLabelX2);
            this.doubleBufferPanelX2.Controls.Add(this.touchLabelX1);
            this.doubleBufferPanelX2.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX2.Location = new System.Drawing.Point(0, 66);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new System.Drawing.Size(819, 32);
            this.doubleBufferPanelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 571;
            // 
            // touchLabelX2
            // 
            this.touchLabelX2.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX2.KeyCode = "";
            this.touchLabelX2.Location = new System.Drawing.Point(627, 6);
            this.touchLabelX2.Name = "touchLabelX2";
            this.touchLabelX2.Size = new System.Drawing.Size(180, 23);
            this.touchLabelX2.TabIndex = 1;
            this.touchLabelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // touchLabelX1
            // 
            this.touchLabelX1.BackColor = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor1 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackColor2 = System.Drawing.Color.Transparent;
            this.touchLabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.touchLabelX1.KeyCode = "";
            this.touchLabelX1.Location = new System.Drawing.Point(12, 6);
            this.touchLabelX1.Name = "touchLabelX1";
            this.touchLabelX1.Size = new System.Drawing.Size(146, 23);
            this.touchLabelX1.TabIndex = 0;
            this.touchLabelX1.Tag = "发送人：{0}";
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(819, 66);
            this.newTopControl1.TabIndex = 584;
            this.newTopControl1.Title = "新消息";
            // 
            // btnReadAll
            // 
            this.btnReadAll.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReadAll.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReadAll.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnReadAll.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadAll.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnReadAll.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadAll.KeyCode = "";
            this.btnReadAll.Location = new System.Drawing.Point(12, 508);
            this.btnReadAll.Lock = false;
            this.btnReadAll.LockSize = new System.Drawing.Size(26, 26);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Notify = false;
            this.btnReadAll.NotifyColor = System.Drawing.Color.Red;
            this.btnReadAll.NotifySize = new System.Drawing.Size(30, 16);
            this.btnReadAll.NotifyText = "99+";
            this.btnReadAll.Size = new System.Drawing.Size(195, 37);
            this.btnReadAll.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnReadAll.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReadAll.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.btnReadAll.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnReadAll.Style.BorderWidth = 0;
            this.btnReadAll.Style.CornerDiameter = 4;
            this.btnReadAll.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnReadAll.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadAll.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnReadAll.Style.GradientAngle = 90;
            this.btnReadAll.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnReadAll.SymbolSize = 0F;
            this.btnReadAll.TabIndex = 139;
            this.btnReadAll.Text = "标记全部已读（M）";
            this.btnReadAll.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.btnReadAll_TouchClick);
            // 
            // NoticeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(819, 553);
            this.Controls.Add(this.btnReadAll);
            this.Controls.Add(this.doubleBufferPanelX2);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.newTopControl1);
            this.Name = "NoticeForm";
            this.Text = "NoticeForm";
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
