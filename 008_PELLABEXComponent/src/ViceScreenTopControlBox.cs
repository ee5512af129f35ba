/*
 * Top bar of the secondary screen: a clock label refreshed once a second and an icon label on the
 * left, with the back color taken from the top-bar theme. Two click handlers toggle the package
 * label printer and ticket printer switches, the latter only after a permission check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Component.Forms;
using System.Threading.Tasks;

namespace PELLABEX.Component
{
    /// <summary>
    /// 副屏顶栏控件
    /// </summary>
    [ToolboxItem(true)]
    public partial class ViceScreenTopControlBox : BaseControl
    {
        public TouchLabelX lblSubIcon;
        private Timer timer = new Timer();
        /// <summary>
        /// 构造函数
        /// </summary>
        public ViceScreenTopControlBox()
        {
            InitializeComponent();
            // A Windows Forms timer fires on the UI thread, so Timer_Tick can write the label
            // directly; the clock stays blank for the first second.
            timer.Interval = 1000;
            timer.Tick += Timer_Tick;
            timer.Start();
            // The timer is stopped, unhooked and disposed together with the control so it does not
            // keep ticking afterwards.
            Disposed += (s, args) =>
            {
                timer.Stop();
                timer.Tick -= Timer_Tick;
                timer.Dispose();
            };

            //颜色
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TOP_BAR, "main_color");
        }

        /// <summary>
        /// 打开/关闭标签打印机点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblPackage_Click(object sender, EventArgs e)
        {
            PrintHelper.ChangeOpenPackageLabelPrintSwitch();
        }

        /// <summary>
        /// 打开/关闭小票打印机点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblPrintStatus_Click(object sender, EventArgs e)
        {
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.ECR_PRINTER_REDIRECT, PermissionUtils.PermissionDic[ModuleKeyCode.ECR_PRINTER_REDIRECT].Code, OrderUtils.Instance.CommonOrder,
                args =>
                {
                    // Once authorization passes, the switch runs on a thread-pool task, and the
                    // handler returns without waiting for it.
                    Task.Factory.StartNew(() =>
                    {
                        PrintHelper.ChangeOpenTicketPrintSwitch();
                    });
                }, null);

        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToString("HH:mm:ss MM-dd") + " " + DateTimeUtils.GetChineseWeekOfDay(DateTime.Now);
        }
    }
}
