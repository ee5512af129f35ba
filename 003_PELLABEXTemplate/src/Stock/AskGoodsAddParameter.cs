using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Entity.Stock;
using PELLABEX.Template.Tabs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 要货单的新增、修改与查看
    /// </summary>
    public class AskGoodsAddParameter : AbstractTabItem
    {
        private readonly ReportTopControl reportTopControl = new ReportTopControl { Dock = DockStyle.Top };
        private readonly StockTicketEditor editor = new StockTicketEditor { Dock = DockStyle.Fill };
        private ADUQEnum _aduq = ADUQEnum.Add;

        public AskGoodsAddParameter()
        {
            Name = "AskGoodsAddParameter";
            Controls.Add(editor);
            Controls.Add(reportTopControl);
            reportTopControl.Title = "要货单";
            reportTopControl.BackToClick += BackToTouchClick;
            editor.SaveClick += OnSave;
        }

        /// <summary>
        /// 返回单据列表并刷新
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowOtherItem<AskGoodsListParameter>(this).RefreshUi();
        }

        /// <summary>
        /// 明细在后台读取，读到后显示
        /// </summary>
        private void LoadLines(string no, string warehouseId, string description, bool readOnly, Func<Tuple<bool, int, string, List<StockTicketLine>>> query)
        {
            editor.Bind(no, warehouseId, description, null, readOnly);
            if (query == null)
            {
                return;
            }
            Task.Factory.StartNew(query).ContinueWith(task =>
            {
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        LOGGER.Error(task.Exception, "加载要货单明细异常");
                        ShowToastNotify(this, task.IsFaulted ? "加载明细失败" : task.Result.Item3);
                        return;
                    }
                    editor.Bind(no, warehouseId, description, task.Result.Item4, readOnly);
                }, true);
            });
        }

        /// <summary>
        /// 提交单据，成功后返回列表
        /// </summary>
        private void Submit(Func<Tuple<bool, int, string, Dictionary<string, object>>> save)
        {
            Task.Factory.StartNew(save).ContinueWith(task =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        LOGGER.Error(task.Exception, "保存要货单异常");
                        DialogForm.ShowAlert(this, "操作提示", task.IsFaulted ? "保存失败" : string.Format("<{0}>{1}", task.Result.Item2, task.Result.Item3));
                        return;
                    }
                    ShowToastNotify(this, "保存成功");
                    BackToTouchClick(this, EventArgs.Empty);
                }, true);
            });
        }

        private AskGoodsTypeEnum _askType;
        private DispatchAskgoodsTicketLists _ticket;

        /// <summary>
        /// 新增(entity 为空)、修改或查看要货单
        /// </summary>
        public void RefreshUi(ADUQEnum aduq, AskGoodsTypeEnum askType, DispatchAskgoodsTicketLists entity)
        {
            _aduq = aduq;
            _askType = askType;
            _ticket = entity;
            reportTopControl.Title = askType.ToString() + "要货单";
            LoadLines(entity?.No, null, entity?.Description, aduq == ADUQEnum.Detail, entity == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.DispatchAskgoodsTicketDetail(entity.Id, 1, 1000);
                var lines = res.Item4?.ListData?.Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId, ProductNo = x.ProductNo, ProductName = x.ProductName, SpecId = x.SpecId, SpecName = x.SpecName,
                    UnitId = x.UnitId, UnitName = x.UnitName, Quantity = x.AskQuantity, Price = x.Price
                }).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        private void OnSave(Dictionary<string, object> ticket)
        {
            ticket["type"] = (int)_askType;
            foreach (var detail in (IEnumerable<Dictionary<string, object>>)ticket["detailList"])
            {
                detail["askQuantity"] = detail["quantity"];
            }
            if (_aduq == ADUQEnum.Edit && _ticket != null)
            {
                ticket["ticketId"] = _ticket.Id;
                ticket["no"] = _ticket.No;
                Submit(() => StockUtils.Instance.DispatchAskgoodsTicketEdit(ticket));
            }
            else
            {
                ticket["setMan"] = Global.Instance.Worker?.No;
                Submit(() => StockUtils.Instance.DispatchAskgoodsTicketAdd(ticket));
            }
        }
    }
}
