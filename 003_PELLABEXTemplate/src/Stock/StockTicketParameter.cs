/*
 * Runs the shared page logic behind each stock ticket screen. It places the title bar and the
 * editor, loads a ticket's lines on a background task and shows them on the UI thread, and submits
 * a finished ticket the same way. Subclasses call LoadLines from their own RefreshUi and implement
 * OnSave, which the editor's save event reaches. OnSave calls Submit, and a successful Submit
 * returns to the TList page and refreshes it.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 库存单据(盘点、盘点申请、要货、其他出入库、配送差异)新增、修改与查看页的共用部分：
    /// 顶部标题栏与 StockTicketEditor，后台读取明细与提交单据。返回时显示并刷新单据列表 TList。
    /// </summary>
    public abstract class StockTicketParameter<TList> : AbstractTabItem where TList : AbstractTabItem
    {
        protected readonly ReportTopControl reportTopControl = new ReportTopControl { Dock = DockStyle.Top };
        protected readonly StockTicketEditor editor = new StockTicketEditor { Dock = DockStyle.Fill };
        /// <summary>
        /// Subclasses set this in RefreshUi and read it in their OnSave. It starts as Add.
        /// </summary>
        protected ADUQEnum _aduq = ADUQEnum.Add;
        private readonly string _ticketName;

        /// <param name="ticketName">单据名称，作为默认标题与日志中的名称</param>
        protected StockTicketParameter(string ticketName)
        {
            _ticketName = ticketName;
            Name = GetType().Name;
            // The Fill editor is added before the Top bar, so the bar is docked first and the
            // editor takes the rest.
            Controls.Add(editor);
            Controls.Add(reportTopControl);
            reportTopControl.Title = ticketName;
            reportTopControl.BackToClick += BackToTouchClick;
            editor.SaveClick += OnSave;
        }

        /// <summary>
        /// 保存按钮：补全单据字段后调用 Submit
        /// </summary>
        protected abstract void OnSave(Dictionary<string, object> ticket);

        /// <summary>
        /// 返回单据列表并刷新
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowOtherItem<TList>(this).RefreshUi();
        }

        /// <summary>
        /// 明细在后台读取，读到后显示
        /// </summary>
        protected void LoadLines(string no, string warehouseId, string description, bool readOnly, Func<Tuple<bool, int, string, List<StockTicketLine>>> query)
        {
            // The header is shown at once with an empty grid. Without a query, as for a new
            // ticket, nothing more happens.
            editor.Bind(no, warehouseId, description, null, readOnly);
            if (query == null)
            {
                return;
            }
            Task.Factory.StartNew(query).ContinueWith(task =>
            {
                // The page may have closed while the query ran, so no invoke is tried on a
                // disposed control or on one without a handle.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    // IsFaulted is checked first, because reading Result on a faulted task throws.
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        LOGGER.Error(task.Exception, "加载" + _ticketName + "明细异常");
                        ShowToastNotify(this, task.IsFaulted ? "加载明细失败" : task.Result.Item3);
                        return;
                    }
                    // Bind runs again with the same header values, so anything typed into the
                    // header while the lines loaded is replaced.
                    editor.Bind(no, warehouseId, description, task.Result.Item4, readOnly);
                }, true);
            });
        }

        /// <summary>
        /// 提交单据，成功后返回列表
        /// </summary>
        protected void Submit(Func<Tuple<bool, int, string, Dictionary<string, object>>> save)
        {
            Task.Factory.StartNew(save).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        LOGGER.Error(task.Exception, "保存" + _ticketName + "异常");
                        // A server failure shows its code and message as <code>message. An
                        // exception shows a fixed text instead.
                        DialogForm.ShowAlert(this, "操作提示", task.IsFaulted ? "保存失败" : string.Format("<{0}>{1}", task.Result.Item2, task.Result.Item3));
                        return;
                    }
                    ShowToastNotify(this, "保存成功");
                    BackToTouchClick(this, EventArgs.Empty);
                }, true);
            });
        }
    }
}
