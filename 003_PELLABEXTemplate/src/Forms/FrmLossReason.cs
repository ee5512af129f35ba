/*
 * Dialog for choosing a loss reason and entering a remark for an OrderObject. The constructor
 * fetches the reason list through GetLossReason on a background task and binds it to the combo box
 * on the UI thread. BindUi must be called with the order before Accept, because Accept writes the
 * chosen code and trimmed remark back into that order, closes the form, then raises the accept
 * event. Enter and the save button lead to Accept, while Escape, the cancel button and the header
 * close button lead to CloseForm. Theme colors are applied on load and again on every theme-change
 * message.
 */
namespace PELLABEX.Template.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using PELLABEX.Common;
    using PELLABEX.Core;
    using PELLABEX.Common.Utils;
    using PELLABEX.Core.Utils;
    using PELLABEX.Entity;
    using System.Data;
    using PELLABEX.Common.Enums;
    using PELLABEX.Core.Order;
    using System.Drawing;
    using PELLABEX.Component;
    using PELLABEX.Common.HttpApi;
    using DevComponents.DotNetBar;
    using PELLABEX.Common.EventsManager;
    using static PELLABEX.Common.Utils.InputSimulatorUtils;
    public partial class FrmLossReason : BaseForm
    {
        /// <summary>
        /// Order being edited. It stays null until BindUi runs, and Accept writes into it.
        /// </summary>
        OrderObject orderObject = null;
        public FrmLossReason()
        {
            InitializeComponent();

            this.Name = "FrmLossReason";

            newTopControl1.Title = "报损原因";
            newTopControl1.CloseClick += new EventHandler(this.OnCloseClick); //关闭

            // When offline, the constructor shows a toast and returns before any request, so the
            // combo keeps its designer-time items.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，获取报损原因失败");
                return;
            }
            // The request runs off the UI thread, so the constructor returns at once and the combo
            // is filled whenever the response arrives.
            Task.Run(() =>
            {
                var tuple = GetLossReason();
                if (tuple.Item1)
                {
                    var reasons = tuple.Item3;
                    if (reasons != null && reasons.Count > 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            // Reasons with a blank code are dropped. Each remaining reason becomes
                            // an anonymous object whose property names match the DisplayMember and
                            // ValueMember set below. For example, codes "1" and " " yield a single
                            // item.
                            cmbLossReason.DataSource = reasons.Where(w => !string.IsNullOrWhiteSpace(w.code)).Select(s => new { name = s.name, value = s.code }).ToList();
                            cmbLossReason.DisplayMember = "name";
                            cmbLossReason.ValueMember = "value";
                            // The first entry is preselected.
                            cmbLossReason.SelectedIndex = 0;
                        }, true, true);
                    }
                }
                else
                {
                    ShowToastNotify(this, "获取报损原因异常");
                }
            });
        }

        /// <summary>
        /// Queries the master API for the reason list and returns (success, message, list). A Code
        /// of 0 gives true with the server's Data, which may be null or empty. Any other code gives
        /// false with the server message. An exception gives false with a fixed message, so callers
        /// never see it thrown.
        /// </summary>
        public static Tuple<bool, string, List<BaseParameterInfo>> GetLossReason()
        {
            string name = "批发出库单列表";
            Tuple<bool, string, List<BaseParameterInfo>> result = null;
            try
            {
                OpenApi openApi = OpenApiUtils.Instance.NextApi(ApiType.AlwaysUseMaster);
                SortedList<string, string> parameters = OpenApiUtils.Instance.NewParameters(openApi);
                parameters.Add("name", "loss.stock.reason");
                // The sign is added last because it is computed over the parameters already in the
                // list, including the method name.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(openApi, parameters));

                string content = HttpClientUtils.PostAsync(openApi, openApi.Url, parameters, 20);
                var response = content.Deserialize<PELLABEX.Common.Transport.BaseResponse2<List<BaseParameterInfo>>>();

                if (response.Code == 0)
                {
                    result = new Tuple<bool, string, List<BaseParameterInfo>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, List<BaseParameterInfo>>(false, response.Msg, null);
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string, List<BaseParameterInfo>>(false, name + "查询发生异常", null);
            }
            return result;
        }

        #region 加载
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // Subscribes to theme-change messages so the colors are re-rendered whenever the theme
            // switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            RenderingBackColor();
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }
        #endregion

        public void BindUi(OrderObject order)
        {
            this.orderObject = order;
            txtRemark.Text = order.Remark;
            // The order's numeric reason is turned into a string to match the string codes bound
            // as ValueMember.
            cmbLossReason.SelectedValue = order.LossReason.ToString();
            //关闭Caps
            InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.Capital, false);
            // Clears both the system Caps Lock state and the on-screen keyboard's caps flag, so
            // remark input starts in lower case.
            fullKeyboardControl2.IsCaps = false;
        }
        private void Accept()
        {
            try
            {
                // A negative index counts as no selection.
                if (cmbLossReason.SelectedIndex < 0)
                {
                    ShowToastNotify(this, "请选择报损原因");
                    return;
                }
                // The selected code string is converted to int, with -1 passed as the fallback
                // value.
                orderObject.LossReason = cmbLossReason.SelectedValue.ToInt(-1);
                orderObject.Remark = txtRemark.Text.Trim();
                // The form closes before the accept event is raised, so subscribers read the
                // results from orderObject, not from the controls.
                this.CloseForm();
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Submit, "", ""));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Escape are caught at form level, so they act whichever control has focus.
            // The base handler still runs afterwards.
            if (keyData == Keys.Return)
            {
                Accept();
            }
            else if (keyData == Keys.Escape)
            {
                CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }
        protected override void CloseForm()
        {
            // Closing also closes the owning form first, so dismissing this dialog takes its owner
            // down with it.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        //渲染界面颜色
        public void RenderingBackColor(bool showBorder = false)
        {
            //窗体背景
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "back_trans_color");
            //头部
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "top_back_color");
            //内容背景
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            // Each color is looked up by key in the current theme's FORM group, so a new theme
            // changes these without code edits.
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "module_back_color");
            // The panel is drawn borderless with rounded 4-pixel corners.
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            //备注
            this.txtRemark.Border.Border = eStyleBorderType.None;
            // The remark box uses the theme's text background and light border colors, with
            // matching rounded corners.
            this.txtRemark.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "text_back_color");
            this.txtRemark.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "text_back_color");
            this.txtRemark.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "text_border_light_color");
            this.txtRemark.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "text_border_light_color");
            this.txtRemark.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FORM, "text_font_color2");
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtRemark.Border.CornerDiameter = 4;
        }

        #region 按钮事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Accept();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        #endregion
    }
}
