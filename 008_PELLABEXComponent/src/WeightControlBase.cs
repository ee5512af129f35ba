/*
 * A reusable weighing-scale panel base that subclasses wire to their own labels through Init, then
 * drive through StartEngine, BindUi and the two scale notification handlers. When the scale is
 * enabled in global config, StartEngine subscribes to the scale's status and weight message groups
 * and starts the shared WeightUtils engine on a background task. Each notification reads the
 * latest value from the WeightUtils singleton, skips it if unchanged from the cached WeightStatus
 * or Weight, and updates the labels through UIControlSafeInvoke. BindUi shows an order item's
 * price and amount, and uses the cached Weight while the scale is weighing or idle. A null
 * lblPrice means Init has not run, and most entry points return early in that case.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    /// <summary>
    /// Marks the control as one the Windows Forms designer may list in its toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class WeightControlBase : BaseControl
    {
        // 电子秤状态
        public WeightStatusEnum WeightStatus { get; private set; } = WeightStatusEnum.None;


        public WeightControlBase()
        {
            // Sets only the control's own appearance; the labels it updates come later from a
            // subclass through Init.
            InitializeComponent();
        }
        /// <summary>
        /// These label fields stay null until Init assigns them, and the guards below use lblPrice
        /// to tell whether that has happened.
        /// </summary>
        private LabelX lblWeightNumUnit;
        private LabelX lblWeightNum; 
        private LabelX lblPrice; 
        private LabelX lblAmount;
        private LabelX lblWeightStatus;
        private LabelX lblProductName;
        /// <summary>
        /// Stays null because InitializeComponent creates no components, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_lblWeightNumUnit"></param>
        /// <param name="_lblWeightNum"></param>
        /// <param name="_lblPrice"></param>
        /// <param name="_lblAmount"></param>
        /// <param name="_lblWeightStatus"></param>
        /// <param name="_lblProductName"></param>
        protected void Init(LabelX _lblWeightNumUnit, LabelX _lblWeightNum, LabelX _lblPrice, LabelX _lblAmount, LabelX _lblWeightStatus, LabelX _lblProductName = null)
        {
            lblWeightNumUnit = _lblWeightNumUnit;
            lblWeightNum = _lblWeightNum;
            lblPrice = _lblPrice;
            lblAmount = _lblAmount;
            lblWeightStatus = _lblWeightStatus;
            // When no product label is passed, a detached LabelX takes its place, so later writes
            // to lblProductName.Text need no null check and simply go unseen.
            lblProductName = _lblProductName ?? new LabelX();
        }

        /// <summary>
        /// 重写 OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }


        /// <summary>
        /// 启动秤
        /// </summary>
        public void StartEngine()
        {
            try
            {
                 
                // This returns before any subscription is made, so calling this before Init leaves
                // the control deaf to scale messages.
                if (lblPrice == null)
                {
                    return;
                }
                // 是否启用电子秤称重
                if (Global.Instance.GlobalConfigBoolValue("SteelyardEnable"))
                {
                   
                    // 电子秤单位是否使用斤
                    if (Global.Instance.GlobalConfigBoolValue("steelyard_unit_use_jin"))
                    {
                        bool hideJinParameter = DataCacheManager.GetLineSalesSetting("hide_jin_parameter_flag") == "1";
                        // The unit caption states the jin unit as 500 g.
                        lblWeightNumUnit.Text = "重量(500g)";
                    }
                    // 使用kg 
                    else
                    {
                        bool hideJinParameter = DataCacheManager.GetLineSalesSetting("hide_jin_parameter_flag") == "1";
                        lblWeightNumUnit.Text = "重量(kg)";
                    }

                    // 刷新价格秤消息
                    lblProductName.Text = "前台操作时，请注意提示信息";

                    // 监控称重状态变更通知
                    MsgEvent.RemoveListener("steelyard_status:notify", WeightStatusChangeNotify, this);
                    // 添加指定组监听者
                    MsgEvent.Receive("steelyard_status:notify", WeightStatusChangeNotify, this);

                    // 监控称重数量变更通知
                    MsgEvent.RemoveListener("steelyard_weight:notify", WeightNumChangeNotify, this);
                    // 添加指定组监听者
                    MsgEvent.Receive("steelyard_weight:notify", WeightNumChangeNotify, this);

                    // Each listener is removed before it is added again, so calling StartEngine
                    // repeatedly does not register the same handler twice. The engine itself then
                    // starts on a thread-pool task, so the UI thread does not wait for the scale
                    // connection.
                    LOGGER.Info("准备启动电子秤传输");
                    // 异步启动电子秤
                    Task.Factory.StartNew(() =>
                    {
                        // 重新启动电子秤监控
                        WeightUtils.Instance.StartEngine();
                    });
                }
                else
                {
                    // 监控称重状态变更通知
                    MsgEvent.RemoveListener("steelyard_status:notify", WeightStatusChangeNotify, this);
                    // 监控称重数量变更通知
                    MsgEvent.RemoveListener("steelyard_weight:notify", WeightNumChangeNotify, this);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the configuration or subscription steps is logged and reported,
                // and the scale stays stopped.
                LOGGER.Error(ex, "刷新设置发生异常");
                Global.Instance.BugReport(ex, "刷新设置发生异常");
            }
        }


        /// <summary>
        /// 退出
        /// </summary>
        public void CloseEngine()
        {
            // Stops the shared WeightUtils engine without removing this control's listeners, which
            // StartEngine removes only when the scale is disabled.
            WeightUtils.Instance.CloseEngine();
        }

        /// <summary>
        /// 初始化UI界面
        /// </summary>
        public void InitUi()
        {
            // Resets the display only after Init has run; the weight and status labels are left as
            // they are.
            if (lblPrice != null)
            {
                lblPrice.Text = "0";
                lblAmount.Text = "0";
                lblProductName.Text = "前台操作时，请注意提示信息";
            }
        }

        /// <summary>
        /// Returns without changes when there is no item or the control is uninitialized.
        /// </summary>
        public void BindUi(OrderItem orderItem)
        {
            if (orderItem == null)
            {
                return;
            }
            if (lblPrice == null)
            {
                return;
            }
            decimal price = OrderUtils.ToRound(orderItem.Price);
            bool show = Global.Instance.GlobalConfigBoolValue("cart_show_single_maling");
            bool enable = Global.Instance.GlobalConfigBoolValue("malingSignleEnable");
            // The amount starts as the item's total receivable, rounded to 2 places.
            decimal amount = OrderUtils.ToRound(orderItem.TotalReceivableAmonut, 2);

            if (show && enable)
            {
                decimal ReceivableAmonut = orderItem.TotalReceivableAmonut;
                // CalculateMaling's result is negated and added, which takes it off the
                // receivable. For example, a receivable of 10.37 and a result of 0.07 give
                // ToRound(10.30).
                decimal ReceivableAmonutMaling = OrderUtils.Instance.CalculateMaling(ReceivableAmonut, "malingSingleRule", "malingSignleEnable") * -1;
                amount = OrderUtils.ToRound(ReceivableAmonut + ReceivableAmonutMaling);
            }

            // For bundle rows the unit price is shown as 0 and the amount is the SuitAddPrice
            // surcharge only, or 0 when there is none. This replaces any rounding-off result
            // computed above.
            if (orderItem.RowType == OrderRowType.BUNDLE)
            {
                price = 0;
                amount = orderItem.SuitAddPrice > 0
                    ? OrderUtils.ToRound(orderItem.SuitAddPrice)
                    : 0;
            }

            lblPrice.Text = price.ToString();

            // This reads the engine's live status rather than the cached WeightStatus. While the
            // scale is weighing or idle, the computed amount is ignored and the shown amount is
            // Weight × Price instead; for example, 0.5 × 12 is shown as ToRound(6).
            if (WeightUtils.Instance.Status == WeightStatusEnum.Calibrationing
                || WeightUtils.Instance.Status == WeightStatusEnum.None)
            {
                // 称重中或是 初始状态，显示称重时候的数量计算的金额
                lblAmount.Text = OrderUtils.ToRound(Weight * orderItem.Price).ToString();
            }
            else
            {
                // 秤读数了，显示金额 
                lblAmount.Text = amount.ToString();
            }

            lblProductName.Text = orderItem.DisplayName;
        }

        /// <summary>
        /// 称重状态变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void WeightStatusChangeNotify(object sender, MsgEventArgs args)
        {

            try
            {
                // Status changes that arrive before Init are dropped, and the cached WeightStatus
                // is not updated for them.
                if (lblPrice == null)
                {
                    return;
                }
                // The status comes from the WeightUtils singleton, not from the message arguments.
                var status = WeightUtils.Instance.Status;
                if (status == WeightStatus)
                {
                    return;
                }
                // The cache is updated before the UI call is queued, so a repeat notification of
                // the same status is skipped even if the label has not repainted yet.
                WeightStatus = status;

                this.UIControlSafeInvoke(() =>
                {
                    try
                    {
                        // 电子秤状态
                        lblWeightStatus.Text = status.Name();
                        // The text and the symbol share one color: green for free, yellow for
                        // weighing or debugging, and red for None and every other status.
                        switch (status)
                        {
                            case WeightStatusEnum.Free: // 空闲
                                lblWeightStatus.ForeColor = ColorTranslator.FromHtml("#00D06F");
                                lblWeightStatus.SymbolColor = ColorTranslator.FromHtml("#00D06F");
                                break;
                            case WeightStatusEnum.Calibrationing: // 称重中
                                lblWeightStatus.ForeColor = ColorTranslator.FromHtml("#FCCF00");
                                lblWeightStatus.SymbolColor = ColorTranslator.FromHtml("#FCCF00");
                                break;
                            case WeightStatusEnum.Debugging: // 调试中
                                lblWeightStatus.ForeColor = ColorTranslator.FromHtml("#FCCF00");
                                lblWeightStatus.SymbolColor = ColorTranslator.FromHtml("#FCCF00");
                                break;
                            case WeightStatusEnum.None: // 无
                            default:
                                lblWeightStatus.ForeColor = ColorTranslator.FromHtml("#F45659");
                                lblWeightStatus.SymbolColor = ColorTranslator.FromHtml("#F45659");
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "称重状态变更2，主界面发生异常");
                        Global.Instance.BugReport(ex, "称重状态变更2，主界面发生异常");
                    }

                }, true, true);
            }
            catch (Exception ex)
            {
                // This outer catch covers failures before or while the UI call is queued; the
                // inner catch covers failures in the label updates themselves.
                LOGGER.Error(ex, "称重状态变更，主界面发生异常");
                Global.Instance.BugReport(ex, "称重状态变更，主界面发生异常");
            }
        }

        // 电子秤重量
        public decimal Weight { get; set; } = 0;

        /// <summary>
        /// 称重数量变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void WeightNumChangeNotify(object sender, MsgEventArgs args)
        {

            try
            {
                // The weight is read from the engine singleton and compared exactly with the
                // cached Weight, which BindUi also uses.
                var weight = WeightUtils.Instance.Weight;
                if (weight == Weight)
                {
                    return;
                }
                Weight = weight;
          
                this.UIControlSafeInvoke(() =>
                {
                    // 电子秤数量
                    if (weight == 0)
                    {
                        // 通讯中,待称重，显示 --
                        if (WeightStatus == WeightStatusEnum.CommistionIng ||
                            WeightStatus == WeightStatusEnum.WaitCalibration)

                        {

                            // A zero reading while the scale is communicating or waiting to weigh
                            // is shown as "--" instead of 0. A zero in any other status is shown
                            // as 0.
                            lblWeightNum.Text = "--";

                            return;
                        }
                    }
                    lblWeightNum.Text = weight.ToString();
                }, true, true);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "称重数量变更，主界面发生异常");
                Global.Instance.BugReport(ex, "称重数量变更，主界面发生异常");
            }
        }

        /// <summary>
        /// Follows the standard designer dispose pattern, freeing the component container before
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the control at 10×10 with a transparent background and no auto-scaling, so the
        /// derived layout decides its real size and look.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "WeightControlBase";
            this.Size = new Size(10, 10);
            this.ResumeLayout(false);
        }

    }
}
