/*
 * Shows the report tab: a one-column strip of eight report buttons over a panel that hosts the
 * chosen report. A click, an external RefreshUi call or the startup selection all lead to
 * OnSimpleItemClick, which turns the item key into a ModuleKeyCode. ShowMenuBefore checks the
 * user's right to that report, and only after it passes does ShowMenu place the report control in
 * doubleBufferPanelX1. The sales list report also needs a second check against the 收银操作__挂单
 * permission.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class ReportMenuItem : AbstractTabItem
    {
        public ReportMenuItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// In the designer the method stops after the base call, so the report items are never
        /// built there.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            var simples = new List<SimpleItem>();
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__销售清单查询.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__商品销售流水表.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__商品销售汇总表.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__营业日报表.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__支付流水报表.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__班结查询.Name() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__实物券余额明细.ToString() });
            simples.Add(new SimpleItem() { Key = ModuleKeyCode.统计分析__操作日志查询.Name() });
            this.simpleItemControl1.AllowCheck = true;
            this.simpleItemControl1.BindDataSource(simples);
            // Removing the handler before adding it keeps one subscription if OnLoad runs more
            // than once.
            this.simpleItemControl1.SimpleItemClick -= OnSimpleItemClick;
            this.simpleItemControl1.SimpleItemClick += OnSimpleItemClick;

            // The tab starts with the sales list item selected.
            this.simpleItemControl1.SetSelectedItem(ModuleKeyCode.统计分析__销售清单查询.Name());
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Only a non-empty string argument changes the selection; any other argument leaves
            // the current item.
            var target = args as string;
            if (target != null && !string.IsNullOrEmpty(target))
            {
                this.simpleItemControl1.SetSelectedItem(target);
            }
        }

        public void RefreshUi(ModuleKeyCode key)
        {
            // Builds a SimpleItem from the key and goes through the same permission path as a user
            // click.
            OnSimpleItemClick(this, new SimpleItemEventArgs(new SimpleItem() { Key = key.Name() }));
        }

        private void OnSimpleItemClick(object sender, SimpleItemEventArgs e)
        {
            var simpleItem = e.Data;
            if (simpleItem != null)
            {
                var key = simpleItem.Key;
                ModuleKeyCode action = 0;
                // If the key doesn't parse, action stays 0 and goes through the permission check
                // and ShowMenu unchanged.
                Enum.TryParse<ModuleKeyCode>(key, out action);
                //关于报表的功能，要先验证权限，依据是否有权限来区别是否可见
                ShowMenuBefore(action);
            }
        }
        private void ShowMenuBefore(ModuleKeyCode action)
        {
            // The callback ignores the tuple it receives and only opens the report once the check
            // succeeds.
            Action<Tuple<decimal, decimal, List<string>, Worker>> successCallback = (args) =>
            {
                ShowMenu(action);
            };
            //授权验证
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(),
              action, PermissionUtils.GetModulePermission(action),
              null, successCallback, null);
        }
        private void ShowMenu(ModuleKeyCode action)
        {
            switch (action)
            {
                case ModuleKeyCode.统计分析__销售清单查询:
                    //授权验证
                    var callback = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                    {
                        ReportCacheManager.ShowItem<SalesListControl>(doubleBufferPanelX1);
                    });
                    // Opening the sales list needs a second check against the 收银操作__挂单 permission;
                    // the list is shown only if that check succeeds too.
                    AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(),
               ModuleKeyCode.收银操作__挂单, PermissionUtils.GetModulePermission(ModuleKeyCode.收银操作__挂单),
               null, callback);
                    break;
                case ModuleKeyCode.统计分析__商品销售流水表:
                    ReportCacheManager.ShowItem<SalesFlowProduct>(doubleBufferPanelX1);
                    break;
                case ModuleKeyCode.统计分析__商品销售汇总表:
                    ReportCacheManager.ShowItem<SalesSummaryControl>(doubleBufferPanelX1);
                    break;
                case ModuleKeyCode.统计分析__营业日报表:
                    ReportCacheManager.ShowItem<BusinessDayControl>(doubleBufferPanelX1);
                    break;
                case ModuleKeyCode.统计分析__支付流水报表:
                    ReportCacheManager.ShowItem<PayFlowControl>(doubleBufferPanelX1);
                    break;
                case ModuleKeyCode.统计分析__班结查询:
                    ReportCacheManager.ShowItem<ShiftRecordControl>(doubleBufferPanelX1);
                    break;
                case ModuleKeyCode.统计分析__实物券余额明细:
                    // The deposit balance view opens as the DepositTab under
                    // MainMenuItem.BaseSettings, not inside doubleBufferPanelX1 like the other
                    // reports.
                    CacheManager.ShowOtherItem<DepositTab>(this, MainMenuItem.BaseSettings, true);
                    break;
                case ModuleKeyCode.统计分析__操作日志查询:
                    ReportCacheManager.ShowItem<OperationLogControl>(doubleBufferPanelX1);
                    break;
                default:
                    break;
            }
        }
    }
}
