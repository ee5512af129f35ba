/*
 * Form for creating, editing or viewing a goods-request ticket. It builds on the inherited stock
 * ticket form, which supplies LoadLines, Submit, _aduq and the title control, and adds a header
 * with a dispatch-store picker. RefreshUi must run before the form is used: it records the mode,
 * request type and ticket, filters the store list by type, and gives LoadLines a loader for the
 * lines of an existing ticket. OnSave adds the type, the store and a per-line askQuantity to the
 * ticket dictionary, then submits it as an edit or an add.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Entity.Stock;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 要货单的新增、修改与查看
    /// </summary>
    public class AskGoodsAddParameter : StockTicketParameter<AskGoodsListParameter>
    {
        private readonly ComboBoxEx cmbDispatchStore = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };

        public AskGoodsAddParameter() : base("要货单")
        {
            // 发货门店，放在标题栏与单据编辑区之间
            var header = new DoubleBufferPanelX { Dock = DockStyle.Top, Height = 45 };
            var lblDispatchStore = new LabelX { Text = "发货门店：" };
            lblDispatchStore.SetBounds(10, 8, 80, 29);
            cmbDispatchStore.SetBounds(90, 8, 200, 29);
            header.Controls.AddRange(new Control[] { lblDispatchStore, cmbDispatchStore });
            Controls.Add(header);
            // Index 1 in the Controls order decides where this Top-docked header sits among the
            // base form's docked controls.
            Controls.SetChildIndex(header, 1);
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
            reportTopControl.Title = askType.Name() + "要货单";
            // 总部直配向总部(0000)要货；店间调拨向本店与总部以外的门店要货
            var storeList = DataCacheManager.GetCacheList<StoreInfo>(DataCacheEnum.StoreList) ?? new List<StoreInfo>();
            cmbDispatchStore.DataSource = storeList.FindAll(x => askType == AskGoodsTypeEnum.dy ? x.Id != Global.Instance.Authc.StoreId && x.Code != "0000" : x.Code == "0000");
            cmbDispatchStore.DisplayMember = "DisplayName";
            cmbDispatchStore.ValueMember = "Id";
            if (entity != null)
            {
                // The ticket carries the store's name, not its id, so the match is by Name. If no
                // store in the filtered list matches, FindIndex returns -1 and nothing is
                // selected.
                cmbDispatchStore.SelectedIndex = ((List<StoreInfo>)cmbDispatchStore.DataSource).FindIndex(x => x.Name == entity.DispatchStoreName);
            }
            cmbDispatchStore.Enabled = aduq != ADUQEnum.Detail;
            // A new ticket passes a null loader. For an existing ticket, the loader asks for page
            // 1 with 1000 rows, so it never loads lines beyond the first 1000.
            LoadLines(entity?.No, null, entity?.Description, aduq == ADUQEnum.Detail, entity == null ? (Func<Tuple<bool, int, string, List<StockTicketLine>>>)null : () =>
            {
                var res = StockUtils.Instance.DispatchAskgoodsTicketDetail(entity.Id, 1, 1000);
                // If the response has no list data, lines stays null and is passed on with the
                // success flag, code and message.
                var lines = res.Item4?.ListData?.Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId, ProductNo = x.ProductNo, ProductName = x.ProductName, SpecId = x.SpecId, SpecName = x.SpecName,
                    UnitId = x.UnitId, UnitName = x.UnitName, Quantity = x.AskQuantity, Price = x.Price
                }).ToList();
                return new Tuple<bool, int, string, List<StockTicketLine>>(res.Item1, res.Item2, res.Item3, lines);
            });
        }

        protected override void OnSave(Dictionary<string, object> ticket)
        {
            // The same type code the list asks by: DD for a store-to-store request, DY for every other.
            ticket["type"] = _askType == AskGoodsTypeEnum.dy ? "DD" : "DY";
            // SelectedValue is the store Id through ValueMember. With nothing selected, both
            // dispatch store fields end up null.
            ticket["dispatchStoreId"] = cmbDispatchStore.SelectedValue;
            ticket["dispatchStoreNo"] = (cmbDispatchStore.SelectedItem as StoreInfo)?.Code;
            // Each line's quantity is copied to askQuantity. The cast expects detailList to hold
            // dictionaries.
            foreach (var detail in (IEnumerable<Dictionary<string, object>>)ticket["detailList"])
            {
                detail["askQuantity"] = detail["quantity"];
            }
            // Only Edit mode with a loaded ticket sends the existing id and number to the edit
            // call. Every other case, including Edit without a ticket, is submitted as a new
            // ticket with the current worker's number as setMan.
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
