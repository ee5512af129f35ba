/*
 * Runs a touch-screen form for spending a member's counted-service balances. RefreshUi must be
 * called with a Member first: it resets the controls, shows the member panel and starts LoadData.
 * LoadData queries the member's projects on a background task and fills panelDetail with one item
 * control per project, each with its source record in Tag. On accept, the quantities entered on
 * those controls become request entries for MemberUtils.MemberTimesConsume; a status-0 reply is
 * logged, printed and closes the form together with its owner. The static isDoing flag blocks
 * overlapping submissions.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class VipConsumeTimesForm : BaseForm
    {
        /// <summary>
        /// The member whose projects are shown; set only by RefreshUi and read by LoadData and the
        /// accept handler, so both depend on RefreshUi having run first.
        /// </summary>
        private Member _member;
        
        public VipConsumeTimesForm()
        {
            InitializeComponent();
            this.topControl.CloseClick += this.OnTopCloseClick;

            // Removing the handler before adding it keeps a single subscription, so one click
            // triggers one reload.
            this.chkHideTimes.Click -= this.ChkHideTimes_Click;
            this.chkHideTimes.Click += this.ChkHideTimes_Click;
        }
        /// <summary>
        /// Writes ConfigUtils.HideTimesSetting from the checkbox state, then clears the rows and
        /// reloads them so the expired-project filter in LoadData takes effect at once.
        /// </summary>
        private void ChkHideTimes_Click(object sender, EventArgs e)
        {
            ConfigUtils.HideTimesSetting = !this.chkHideTimes.Checked;
            this.panelDetail.Clear();
            LoadData();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips skinning and message subscription while in the designer.
            if (DesignMode)
            {
                return;
            }
            //载入视图
            RenderingBackColor();
            // Repaints with the new theme whenever a THEME_CHANGE message arrives, via
            // ThemeChangeEventNotify.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Without network access no query is made and the existing rows stay as they are.
            if(!LoadNetwork())
            {
                ShowToastNotify(this, "网终异常，无法会员计次项目", 1000);
                return;
            }
            // The query runs on a background task and its result is handled in a continuation;
            // that continuation is not on the UI thread, so control work goes through
            // UIControlSafeInvoke.
            Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "数据加载中...", 10000);
                return MemberUtils.Instance.MemberTimesCountQuery(_member.Id);

            }).ContinueWith(res =>
            {
                CloseToastNotify(this);
                // The form may be closed while the query is running, so the handle is checked
                // before marshalling and again inside the marshalled call.
                if (res.IsFaulted)
                {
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
                        ShowToastNotify(this, "会员计次项目加载失败", 1000);
                    });
                    return;
                    
                }
                // The query result is expected as (success, code, message, project list); Item3
                // holds the message shown on failure.
                var tuple = res.Result as Tuple<bool, int, string, List<MemberTimesCountProjectItem>>;

                if (tuple.Item1)
                {
                    var projectList = tuple.Item4;
                    // An empty or null list adds no rows, and panelDetail stays as it is.
                    if(projectList != null && projectList.Count > 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            foreach (var projectItem in projectList)
                            {
                                // With the hide option checked, a project is skipped only when it
                                // has a non-blank endDate that is earlier than now; a project with
                                // a blank endDate is always shown.
                                if (chkHideTimes.Checked && !String.IsNullOrWhiteSpace(projectItem.endDate)) 
                                {
                                    if (DateTime.Now.CompareTo(projectItem.endDate.ToDateTime())>0) 
                                    {
                                        continue;
                                    }
                                }

                                VipTimesConsumeItemControl itemControl = new VipTimesConsumeItemControl();
                                itemControl.ItemNo = projectItem.projectNo;
                                itemControl.ItemName = projectItem.projectName;
                                itemControl.RemainCount = projectItem.effectiveCount;
                                itemControl.EndDate = projectItem.endDate;
                                // Every row starts at zero; the accept handler submits only rows
                                // whose quantity is raised above zero.
                                itemControl.ConsumeQuantity = 0;

                                // The accept handler reads the record back from Tag to get
                                // recordId and the project names.
                                itemControl.Tag = projectItem;

                                this.panelDetail.Items.Add(itemControl);
                            }
                        });
                    }
                }
                else
                {
                    ShowToastNotify(this, tuple.Item3, 1000);
                }


            });

        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        /// <summary>
        /// 初始化UI
        /// </summary>
        public void InitUi()
        {
            // Clears the note and any rows left from a previous member, and restores the checkbox
            // from the saved setting before data is loaded.
            txtDescription.Text = string.Empty;
            panelDetail.Clear();
            this.chkHideTimes.Checked = ConfigUtils.HideTimesSetting;
        }
        /// <summary>
        /// UI显示
        /// </summary>
        public void RefreshUi(Member member)
        {
            InitUi();
            this._member = member;
            // A null member cannot be served: an alert is shown and the form closes, which also
            // closes its owner through CloseForm.
            if (this._member!=null)
            {
                vipInfo2Control1.RefreshUi(member);
                LoadData();
            }
            else
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", "无会员不能进行计次消费操作");
                OnTopCloseClick(this, EventArgs.Empty);

            }
            
            LoadNetwork();
        }

        #region UI事件

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }
        protected override void CloseForm()
        {
            // Closing the owner first means the form that opened this one is dismissed together
            // with it.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        /// <summary>
        /// 取消按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }


        /// <summary>
        /// 确认按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Checks run in order (network, training mode, member present, card status) and the
            // first failure ends the handler; a default card is accepted only with Status 1, while
            // a member with no default card passes this check.
            if (!this.LoadNetwork())
            {
                return;
            }
            //练习模式下不执行消费操作
            if (this.TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行会员计次消费！");
                return;
            }
            if (_member == null) 
            {
                DialogForm.ShowAlert(this, "操作提示", "会员不能为空");
                return;
            }
            if (_member.DefaultCard != null && _member.DefaultCard.Status != 1)
            {
                DialogForm.ShowAlert(this, "操作提示", "会员卡状态非法");
                return;
            }
            bool requiredSalesman = true;
            var itemControls = this.panelDetail.Items;
            
            // Each row with quantity above zero becomes one dictionary with recordId and quantity,
            // plus the salesperson code and URL-encoded name when one is chosen; for example, rows
            // set to 0, 2 and 1 produce two entries.
            if (itemControls!=null && itemControls.Count>0)
            {
                List<Dictionary<string, object>> cunsumeTimesList = new List<Dictionary<string, object>>();

                foreach (var itemControl in itemControls)
                {
                    var qty = itemControl.ConsumeQuantity;
                    if (qty > 0)
                    {
                        var item = itemControl.Tag as MemberTimesCountProjectItem;
                        if(item!=null)
                        {
                            var sale = itemControl.Sales;

                            Dictionary<string, object> consTimes = new Dictionary<string, object>();
                            consTimes["recordId"] = item.recordId;
                            consTimes["quantity"] = qty;
                           
                            if (sale != null)
                            {
                                consTimes["salesCode"] = sale.No;
                                consTimes["salesName"] = HttpUtility.UrlEncode(sale.Name);
                            }
                            else
                            {
                                // When the salesperson setting is missing it counts as "1", so a
                                // row without a salesperson stops the submission at the first such
                                // row.
                                var require = DataCacheManager.GetLineSalesSetting("times_consume_require_saleman") ?? "1";
                                if (require == "1") 
                                {
                                    requiredSalesman = false;
                                    ShowToastNotify(this, $"项目 {item.projectNo}-{item.projectName} 未选择导购");
                                    return;
                                }
                                
                            }
                            cunsumeTimesList.Add(consTimes);
                        }
                    }
                }
                if (!requiredSalesman) 
                {
                    return;
                }
                // Reached when rows exist but every quantity is zero or no Tag holds a
                // MemberTimesCountProjectItem.
                if (cunsumeTimesList.Count == 0)
                {
                    ShowToastNotify(this, "请设置消费的项目数量");
                    return;
                }
                // The flag is checked outside the lock for a quick exit and again inside it, so
                // only one caller sets it and goes on to submit.
                if (isDoing)
                {
                    return;
                }     
                lock (this)
                {
                    if (isDoing)
                    {
                        return;
                    }
                    isDoing = true;
                }
                // Each submission gets a newly generated order number from IdWorkerUtils.
                var orderTimesNo = IdWorkerUtils.Instance.NextId();

                var memberId = _member.Id;
                var description = this.txtDescription.Text.Trim();
                // This call runs on the UI thread, so the form waits for the server reply; Item1
                // reports success of the call and Item4 carries the consume response.
                var result = MemberUtils.Instance.MemberTimesConsume(orderTimesNo,memberId, description, cunsumeTimesList);
                if (result.Item1)
                {
                    var response = result.Item4;
                    if (response == null)
                    {
                        // The flag is reset here because this early return skips the reset at the
                        // end of the handler.
                        isDoing = false;
                        return;
                    }
                    switch (response.Status) 
                    {
                        // Status 0 means the consumption succeeded: the message lists each
                        // project's before, consumed and remaining counts, and one log entry is
                        // written per project.
                        case 0:
                            var msg = new StringBuilder();

                            if(response != null)
                            {
                                msg.AppendLine("消费成功！");
                                msg.AppendLine("会员："+ response.Name);
                                foreach (var projectDetail in response.ConsumeProjectList)
                                {
                                    msg.AppendLine("项目："+ projectDetail.ProjectName);
                                    msg.AppendLine("消费前次数:" + projectDetail.PreQuantity + " 消费次数:" + projectDetail.ConsumeQuantity + " 剩余次数:" + projectDetail.AftQuantity);


                                    //记录消费日志
                                    var log = string.Format("门店:{0},[{1}]执行了[计次消费]操作,会员号为[{2}],消费项目为[{3}],剩余次数为[{4}]", Global.Instance.Store.Name, Global.Instance.Worker.Name, _member.Mobile, projectDetail.ProjectName, projectDetail.AftQuantity);
                                    LogUtils.WriteLog(LogAction.UPDATE, ModuleKeyCode.VipTimesConsume, log);

                                }

                            }

                            NewDialogForm.ShowAlert(this, "操作成功", msg.ToString());
                            // The ticket is printed on a background task so the form can raise the
                            // refresh event and close without waiting for the printer.
                            Task.Factory.StartNew(() =>
                            {
                                PrintHelper.PrintConsumeTimesTicket(PrintTicketEnum.MemberTimesConsume, response, description);
                            });

                            // Asks the listener of the accept event to refresh the main form
                            // before this form and its owner close.
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.RefreshMainForm));
                            this.CloseForm();

                            break;
                        // Statuses 1 and 2 are both shown as failures with the server's message,
                        // and the form stays open for another try.
                        case 1:
                            NewFailDialogForm.ShowAlert(this, "操作失败", response.Msg);
                            break;
                        case 2:
                            NewFailDialogForm.ShowAlert(this, "操作失败",response.Msg);
                            break;

                    }
                }
                else
                {
                    NewFailDialogForm.ShowAlert(this, "操作失败", $"<{result.Item2}>{result.Item3}");
                }
                // Clears the guard after a server reply so another submission can be made.
                isDoing = false;
            }
            else
            {
                ShowToastNotify(this, "请设置消费的项目数量");
            }

        }
        /// <summary>
        /// Shared by every instance of this form because it is static; it stays set only while a
        /// submission is in progress.
        /// </summary>
        static bool isDoing = false;
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Clearing the guard whenever visibility changes lets a reused form submit again even
            // if an earlier attempt left the flag set.
            isDoing = false;
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// 快捷键控制
        /// </summary>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    {
                        // Enter runs the same path as the confirm button, passing AcceptButton as
                        // sender and no event arguments.
                        OnAcceptTouchClick(this.AcceptButton, null);
                        break;
                    }
                case Keys.Escape:
                    {
                        CloseForm();
                        break;
                    }
            }
            // The base result is returned even after Enter or Escape is handled here, so those
            // keys still go through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion

        /// <summary>
        /// 渲染背景颜色
        /// </summary>
        ///
        public void RenderingBackColor()
        {
            // Every color comes from SkinConfig for the current theme under the
            // VipTimesConsumeForm group, so a theme change only needs this method run again.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_trans_color");//设置窗体的透明值
            topControl.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");

            panelReport.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");
            panelReport.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");
            panelReport.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");

            vipInfo2Control1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");

            panelDetail.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");

            panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");
            panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");
            panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "back_color");
            //打印信息
            txtDescription.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");
            txtDescription.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");
            txtDescription.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");
            txtDescription.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "border_color");
            txtDescription.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "border_color");
            txtDescription.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "module_back_color");

            labelX4.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "title_color");
            labelX4.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "title_color");
            labelX4.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "title_color");

            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "font_white_color");

            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.VipTimesConsumeForm, "btn_accept_color2");

            // Only the white theme uses a different checked image; the unchecked image resolves to
            // the same resource either way.
            chkHideTimes.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.WHITE ? Resources.复选_选中1 : Resources.复选_选中;
            chkHideTimes.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.WHITE ? Resources.复选_未选中 : Resources.复选_未选中;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base class runs its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
