/*
 * Shows the advanced cashier settings as four check boxes and two number fields, loads them from
 * the global config and writes them back under one config group. The constructor builds the
 * controls through SettingsPageLayout, BindUi fills them and rebuilds the SettingConfigs summary,
 * and Save checks the numbers before writing all six keys. If the stock check on product add is
 * left on after a successful save, the stock cache is cleared and refilled on a background task.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Tabs;
using System;
using System.Threading.Tasks;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 收银参数-高级：库存校验、任务栏与关机、历史数据保留
    /// </summary>
    public class CashierHighParameterControl : AbstractTabItem
    {
        /// <summary>
        /// Group under which Save writes all six keys.
        /// </summary>
        private const string Group = "cashier_parameter_high";
        private readonly CheckBoxX cbxNegativeStock;
        private readonly CheckBoxX cbxCheckStock;
        private readonly CheckBoxX cbxReserveTaskbar;
        private readonly CheckBoxX cbxExitClosePC;
        private readonly TextBoxX txtLogDays;
        private readonly TextBoxX txtTradeMonths;

        public CashierHighParameterControl()
        {
            Name = "CashierHighParameterControl";
            var layout = new SettingsPageLayout(this);
            cbxNegativeStock = layout.AddCheckBox("允许负库存销售");
            cbxCheckStock = layout.AddCheckBox("添加商品时校验库存");
            cbxReserveTaskbar = layout.AddCheckBox("保留任务栏");
            cbxExitClosePC = layout.AddCheckBox("退出收银时关闭电脑");
            txtLogDays = layout.AddNumber("日志保留天数");
            txtTradeMonths = layout.AddNumber("交易数据保留月数");
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            BindUi();
        }

        public override void BindUi()
        {
            cbxNegativeStock.Checked = Global.Instance.GlobalConfigBoolValue("allow_negative_stock_sale", false);
            cbxCheckStock.Checked = Global.Instance.GlobalConfigBoolValue("add_product_check_stock");
            cbxReserveTaskbar.Checked = Global.Instance.GlobalConfigBoolValue("reserve_taskbar");
            // This flag is read as a string and counts only when it is exactly "1"; Save writes
            // "1" or "0" for it, as it does for the others.
            cbxExitClosePC.Checked = Global.Instance.GlobalConfigStringValue("exitClosePC", "0") == "1";
            txtLogDays.Text = Global.Instance.GlobalConfigIntValue("delete_log_days", 30).ToString();
            // Shown as the stored text, unlike the log days, which go through an int read with a
            // default of 30.
            txtTradeMonths.Text = Global.Instance.GlobalConfigStringValue("delete_trade_months", "3");

            const string checkedStr = "启用";
            const string uncheckedStr = "未启用";
            // BindUi runs on every Reload, so without this Clear a second call would Add the same
            // six labels again.
            SettingConfigs.Clear();
            SettingConfigs.Add("允许负库存销售", cbxNegativeStock.Checked ? checkedStr : uncheckedStr);
            SettingConfigs.Add("添加商品时校验库存", cbxCheckStock.Checked ? checkedStr : uncheckedStr);
            SettingConfigs.Add("保留任务栏", cbxReserveTaskbar.Checked ? checkedStr : uncheckedStr);
            SettingConfigs.Add("退出收银时关闭电脑", cbxExitClosePC.Checked ? checkedStr : uncheckedStr);
            SettingConfigs.Add("日志保留天数", txtLogDays.Text);
            SettingConfigs.Add("交易数据保留月数", txtTradeMonths.Text);
        }

        public override Tuple<bool, string> Save()
        {
            // GetInt falls back to 0 for text it cannot read, so "abc" becomes 0 and fails the
            // check below, while " 7 " trims to 7 and passes.
            var logDays = StringUtils.GetInt(txtLogDays.Text.Trim(), 0);
            var tradeMonths = StringUtils.GetInt(txtTradeMonths.Text.Trim(), 0);
            if (logDays <= 0 || tradeMonths <= 0)
            {
                return new Tuple<bool, string>(false, "保留天数和月数必须大于0");
            }
            // The && chain stops at the first SaveConfig that returns false, so any keys written
            // before it stay written and the rest are skipped.
            var saved = ConfigUtils.SaveConfig(Group, "allow_negative_stock_sale", cbxNegativeStock.Checked ? "1" : "0")
                        && ConfigUtils.SaveConfig(Group, "add_product_check_stock", cbxCheckStock.Checked ? "1" : "0")
                        && ConfigUtils.SaveConfig(Group, "reserve_taskbar", cbxReserveTaskbar.Checked ? "1" : "0")
                        && ConfigUtils.SaveConfig(Group, "exitClosePC", cbxExitClosePC.Checked ? "1" : "0")
                        && ConfigUtils.SaveConfig(Group, "delete_log_days", logDays.ToString())
                        && ConfigUtils.SaveConfig(Group, "delete_trade_months", tradeMonths.ToString());
            // Runs only when every key was saved and the check box is on.
            if (saved && cbxCheckStock.Checked)
            {
                // 添加商品时校验库存: the check reads the stock, fetched now
                StockApi.Instance.ClearProductStockData();
                // Save returns without waiting for this refill to finish.
                Task.Factory.StartNew(() => StockUtils.GetProductStockQuantity());
            }
            return saved ? new Tuple<bool, string>(true, "保存成功") : new Tuple<bool, string>(false, "保存高级参数失败");
        }
    }
}
