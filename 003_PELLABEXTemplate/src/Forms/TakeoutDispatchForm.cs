/*
 * Shows a dispatch screen for one of three order kinds (takeout, group-buy and points-exchange)
 * and sends the dispatch request to the backend. A caller picks the kind by calling one of the
 * RefreshUi overloads. Each overload stores the order in its own field, sets _orderType and
 * _title, and fills the labels and the grid. Accepting, by touch or the Enter key, checks the
 * network flag, the tracking number and the chosen staff member, then branches on _orderType to
 * one of three dispatch methods. Each dispatch method calls the backend on a worker task and
 * marshals the result back with UIControlSafeInvoke. On success it raises OnAcceptButtonClick and
 * closes the form and its owner, and theme colors are reapplied whenever a theme-change message
 * arrives.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace PELLABEX.Template.Forms
{
    public partial class TakeoutDispatchForm : BaseForm
    {
        /// <summary>
        /// Set only by the RefreshUi overloads, and read by OnAcceptTouchClick to choose which
        /// order field and which dispatch method to use.
        /// </summary>
        private WaimaiEnum _orderType;  // 2外卖，3拼团，4积分，

        /// <summary>
        /// Shown as the top bar title and reused as the log prefix in every dispatch method, so it
        /// must be set by RefreshUi before accepting.
        /// </summary>
        private string _title;

        /// <summary>
        /// Only the field that matches _orderType is assigned by a RefreshUi call. The other two
        /// keep whatever they held before, and the branch on _orderType decides which one is read.
        /// </summary>
        private TakeoutOrder _order = null; // 外卖订单

        private GroupbyOrder _groupbyOrder = null; // 拼团订单

        private TakeoutPointOrder _pointOrder = null; // 积分订单

        /// <summary>
        /// Touch handlers are attached after InitializeComponent, because the buttons and top
        /// control only exist once it has run.
        /// </summary>
        public TakeoutDispatchForm()
        {
            InitializeComponent();
            btnChose.TouchClick += OnSelectSalesTouchClick;
            btnAccept.TouchClick += OnAcceptTouchClick;
            btnCancel.TouchClick += OnCancelTouchClick;
            newTopControl1.CloseClick += OnTopCloseClick;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returning here in the designer keeps the backend request and the theme subscription
            // from running at design time.
            if (DesignMode) return;
            // The order of these two entries matters: index 1 is the entry that enables the brand
            // combo in cbxExpress_SelectedIndexChanged and that makes OnAcceptTouchClick use the
            // brand name.
            l<string, string> spendD = new l<string, string>("0", "自提");
            l<string, string> spendL = new l<string, string>("5", "快递");
            List<object> list = new List<object>();
            list.Add(spendD);
            list.Add(spendL);
            cbxExpress.DataSource = list;
            // These binding member names replace the designer's "Text" display member once the
            // list is bound.
            cbxExpress.DisplayMember = "name";
            cbxExpress.ValueMember = "id";

            //获取快递公司列表
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // The toast is raised from the worker task before the blocking backend request
                // runs.
                ShowToastNotify(this, "处理中...");
                return TakeoutGroupbyOrderUtils.Instance.LogisticsCcompanyLists();
            }).ContinueWith(res =>
            {
                // A faulted or unsuccessful request leaves the brand combo empty, so its
                // SelectedValue, and therefore expressId on accept, stays null.
                if (res.IsFaulted) return;
                var response = res.Result;
                if (response.Item1)
                {
                    // Item1 is the success flag and Item4 holds the company list. Each company's
                    // id (as a string) and name become one entry bound through "id" and "name".
                    List<LogisticsCompanyVModel> dataOrder = response.Item4;
                    List<l<string, string>> DataSource = dataOrder.Select(x => new l<string, string>(x.LogisticsCompanyId.ToString(), x.LogisticsCompanyName)).ToList();
                    // The continuation runs off the UI thread, so the combo is bound through
                    // UIControlSafeInvoke.
                    this.UIControlSafeInvoke(() =>
                    {
                        cmbExpreBrand.DataSource = DataSource;
                        cmbExpreBrand.DisplayMember = "name";
                        cmbExpreBrand.ValueMember = "id";
                    }, false, true);
                }
            });

            // Colors are applied once on load. The subscription below then reapplies them through
            // ThemeChangeEventNotify each time a THEME_CHANGE message is received.
            this.RenderingBackColor(false);
            PELLABEX.Common.EventsManager.MsgEvent.Receive(PELLABEX.Common.Constant.THEME_CHANGE, this.ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, PELLABEX.Common.EventsManager.MsgEventArgs args)
        {
            this.RenderingBackColor(false);
        }

        /// <summary>
        /// Takeout variant. It re-enables Accept in case an earlier dispatch left the button
        /// disabled, and it resets the two column headers that the points variant renames.
        /// </summary>
        public void RefreshUi(TakeoutOrder order)
        {
            btnAccept.Enabled = true;
            _orderType = WaimaiEnum.WAIMAI;
            _title = "微店订单-发货";
            newTopControl1.Title = _title;
            _order = order;

            this.reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "单价";
            this.reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "金额";

            if (order != null)
            {
                // FindString looks for a combo entry whose display text starts with the post way's
                // name and returns -1 when there is none, which clears the selection. The combo is
                // filled in OnLoad, so this only matches after the form has loaded. Selecting
                // index 1 here also raises SelectedIndexChanged and enables the brand combo.
                var indexOf1 = cbxExpress.FindString(order.PostWay.Name());
                cbxExpress.SelectedIndex = indexOf1;
                lblTradeNo.Text = _order.TradeNo;
                lblConcat.Text = _order.Name;
                lblPhone.Text = _order.Phone;
                txtAddress.Text = _order.Address;
                // The items are bound directly, and the grid columns read DisplayName, Quantity,
                // Price and TotalReceivableAmonut from each item by DataPropertyName.
                reportGrid1.PrimaryGrid.DataSource = _order.Items;
                // For local delivery the tracking panel is hidden. OnAcceptTouchClick then skips
                // the tracking-number check and asks for a delivery person instead of a shipper.
                if (order.PostWay == PostWay.Local_delivery)
                {
                    panelDiaptch.Visible = false;
                    lblSendGoods.Text = "配送员";
                }
            }
        }

        /// <summary>
        /// Group-buy variant. It follows the same steps as the takeout overload but stores the
        /// order in _groupbyOrder and sets _orderType to GROUPBY.
        /// </summary>
        public void RefreshUi(GroupbyOrder order)
        {
            btnAccept.Enabled = true;
            _orderType = WaimaiEnum.GROUPBY;
            _title = "拼团订单-发货";
            newTopControl1.Title = _title;
            _groupbyOrder = order;

            this.reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "单价";
            this.reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "金额";

            if (order != null)
            {
                var indexOf1 = cbxExpress.FindString(_groupbyOrder.PostWay.Name());
                cbxExpress.SelectedIndex = indexOf1;
                lblTradeNo.Text = _groupbyOrder.TradeNo;
                lblConcat.Text = _groupbyOrder.Name;
                lblPhone.Text = _groupbyOrder.Phone;
                txtAddress.Text = _groupbyOrder.Address;
                reportGrid1.PrimaryGrid.DataSource = _groupbyOrder.Items;
                if (order.PostWay == PostWay.Local_delivery)
                {
                    panelDiaptch.Visible = false;
                    lblSendGoods.Text = "配送员";
                }
            }
        }

        /// <summary>
        /// Points variant. The headers are renamed to points wording, and the rows are built by
        /// hand instead of being bound.
        /// </summary>
        public void RefreshUi(TakeoutPointOrder order)
        {
            btnAccept.Enabled = true;
            _orderType = WaimaiEnum.POINT;
            _title = "积分兑换订单-发货";
            newTopControl1.Title = _title;
            _pointOrder = order;

            this.reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "积分";
            this.reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "总积分";

            if (order != null)
            {
                var indexOf1 = cbxExpress.FindString(_pointOrder.PostWay.Name());
                cbxExpress.SelectedIndex = indexOf1;
                lblTradeNo.Text = _pointOrder.TradeNo;
                lblConcat.Text = _pointOrder.MemberName;
                lblPhone.Text = _pointOrder.Phone;
                txtAddress.Text = _pointOrder.Address;
                List<DevComponents.DotNetBar.SuperGrid.GridRow> dataOrder = new List<DevComponents.DotNetBar.SuperGrid.GridRow>();
                if (_pointOrder.Items != null && _pointOrder.Items.Count > 0)
                {
                    foreach (var item in _pointOrder.Items)
                    {
                        // The cell values follow the column order: name, quantity, unit points and
                        // total points. Unit points are derived as total over quantity; for
                        // example, ExchangePoint 300 with Num 3 gives 100 per unit.
                        DevComponents.DotNetBar.SuperGrid.GridRow row = new DevComponents.DotNetBar.SuperGrid.GridRow(item.ProductName, item.Num, item.ExchangePoint / item.Num, item.ExchangePoint);
                        // Keeps the source item on the row so that code reading the row can reach
                        // the original item.
                        row.Tag = item;
                        dataOrder.Add(row);
                    }
                }
                // The existing rows are cleared first, so rows from an earlier call on a reused
                // form do not pile up.
                this.reportGrid1.PrimaryGrid.Rows.Clear();
                this.reportGrid1.PrimaryGrid.Rows.AddRange(dataOrder);
                if (order.PostWay == PostWay.Local_delivery)
                {
                    panelDiaptch.Visible = false;
                    lblSendGoods.Text = "配送员";
                }
            }
        }

        /// <summary>
        /// Runs from both the Accept button and the Enter key. Every check returns early with a
        /// toast, and only the final branch starts a backend request.
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The trade number is appended to this prefix later, so a failure logged in the catch
            // block names the order.
            var tips = _title;
            LOGGER.Debug(">>>>>>>>>>>" + tips);
            try
            {
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }
                var r = txtDiaptchNo.Text;
                var expressName = cbxExpress.Text;
                var expressNameBrand = cmbExpreBrand.Text; 
                // This is null when no brand is selected or when the brand list failed to load.
                var expressId = cmbExpreBrand.SelectedValue as string; ;
                // When index 1 is selected, the chosen brand's text is sent as the express name.
                // For any other selection, the delivery option's own text is sent.
                if (cbxExpress.SelectedIndex == 1)
                {
                    expressName = expressNameBrand;
                }

                // A tracking number is required only when the tracking panel is shown, which is
                // every case except local delivery.
                if (panelDiaptch.Visible)
                {
                    if (string.IsNullOrEmpty(r))
                    {
                        txtDiaptchNo.Focus();
                        ShowToastNotify(this, "请输入快递单号");
                        return;
                    }
                }

                string staffId = null;
                string staffNo = null;
                // The staff member is read from the textbox's Tag, which only SelectSalesDialog
                // sets. Typing cannot set it because the textbox is disabled.
                var staff = txtConsignee.Tag as Entity.Worker;
                if (staff != null)
                {
                    staffNo = staff.No;
                    staffId = staff.Id;
                }
                else
                {
                    txtConsignee.Focus();
                    ShowToastNotify(this, "请选择"
                    +(panelDiaptch.Visible ?"发货":"配送")+"人");
                    return;
                }

                // Only the takeout call passes the brand id. The points call gets no order id
                // because PointOrderDispatch reads _pointOrder itself.
                if (_orderType == WaimaiEnum.WAIMAI)
                {
                    if (_order == null)
                    {
                        ShowToastNotify(this, "订单不能为空");
                        return;
                    }
                    tips += $" 单号：{_order.TradeNo}";
                    TakeoutOrderDispatch(_order.Id, expressName, expressId,r, staffId, staffNo);
                }
                else if (_orderType == WaimaiEnum.GROUPBY)
                {
                    if (_groupbyOrder == null)
                    {
                        ShowToastNotify(this, "订单不能为空");
                        return;
                    }
                    tips += $" 单号：{_groupbyOrder.TradeNo}";
                    GroupbyOrderDispatch(_groupbyOrder.Id, expressName, r, staffId, staffNo);
                }
                else if (_orderType == WaimaiEnum.POINT)
                {
                    if (_pointOrder == null)
                    {
                        ShowToastNotify(this, "订单不能为空");
                        return;
                    }
                    tips += $" 单号：{_pointOrder.TradeNo}";
                    PointOrderDispatch(expressName, r, staffId, staffNo);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, tips + " 发货失败");
                NewFailDialogForm.ShowAlert(this, "操作提示", "发货失败");
            }
        }
        
        /// <summary>
        /// Disabling Accept before the request starts prevents a second submission by touch or
        /// Enter. Every failure path below re-enables the button.
        /// </summary>
        private void GroupbyOrderDispatch(string orderId, string expressName, string expressNo, string workerId, string workerNo)
        {
            var tips = _title;
            LOGGER.Debug(">>>>>>>>>>>" + tips);
            btnAccept.Enabled = false;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "处理中...");
                return TakeoutGroupbyOrderUtils.Instance.GroupbyOrderDispatch(orderId, expressName, expressNo, workerId, workerNo);
            }).ContinueWith(res =>
            {
                // A faulted task is logged and reported, and the method returns before res.Result
                // is read, which would otherwise rethrow the exception.
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, tips + $" tradeNo:[{_groupbyOrder.TradeNo}]   发货异常");
                    // The form may have been closed while the request ran. Invoking on a disposed
                    // form or one without a handle is skipped.
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        NewFailDialogForm.ShowAlert(this, "操作提示", "发货失败");
                    });
                    return;
                }
                var response = res.Result;
                if (response.Item1)
                {
                    var r = response.Item4;
                    // For group-buy orders the backend's "status" field means success when it
                    // equals "0". The takeout and points methods test for "1".
                    if (r["status"].ToString().Equals("0"))
                    {
                        ShowToastNotify(this, "发货成功");
                        LOGGER.Info(tips + $" tradeNo:[{_groupbyOrder.TradeNo}]   发货成功");
                        // Listeners receive the locally held group-buy order, not data returned by
                        // the server.
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "", _groupbyOrder));
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.CloseForm();
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.btnAccept.Enabled = true;
                            // A rejected request reports the response's "message" field, shown
                            // after Item2 in angle brackets.
                            LOGGER.Error(tips + $" tradeNo:[{_groupbyOrder.TradeNo}]   发货失败：{r["message"]}");
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{r["message"]}");
                        });
                    }
                }
                else
                {
                    // Item1 false means the request itself failed, and Item2 and Item3 are shown
                    // in the same format.
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        LOGGER.Error(tips + $" tradeNo:[{_groupbyOrder.TradeNo}]   发货失败：{response.Item3}");
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                    });
                }
            });
        }

        /// <summary>
        /// Takeout dispatch. It uses the same state handling as the group-buy method, but it also
        /// sends the brand id and treats status "1" as success.
        /// </summary>
        private void TakeoutOrderDispatch(string orderId, string expressName, string expressId, string expressNo, string workerId, string workerNo)
        {
            var tips = _title;
            LOGGER.Debug(">>>>>>>>>>>" + tips);
            btnAccept.Enabled = false;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "处理中...");
                return TakeoutOrderUtils.Instance.TakeoutOrderDispatch(orderId, expressName, expressId, expressNo, workerId, workerNo);
            }).ContinueWith(res =>
            {
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, tips + $" tradeNo:[{_order.TradeNo}]   发货异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        NewFailDialogForm.ShowAlert(this, "操作提示", "发货失败");
                    });
                    return;
                }
                var response = res.Result;
                if (response.Item1)
                {
                    var r = response.Item4;
                    if (r["status"].ToString().Equals("1"))
                    {
                        ShowToastNotify(this, "发货成功");
                        LOGGER.Info(tips + $" tradeNo:[{_order.TradeNo}]   发货成功");
                        // The server returns the updated order under "order". It is deserialized
                        // and passed to listeners instead of _order, so they see the post-dispatch
                        // state.
                        var order = JsonUtils.Deserialize<TakeoutOrder>(r["order"].ToString());
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "", order));
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.btnAccept.Enabled = true;
                            this.CloseForm();
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.btnAccept.Enabled = true;
                            LOGGER.Error(tips + $" tradeNo:[{_order.TradeNo}]   发货失败：{r["message"]}");
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{r["message"]}");
                        });
                    }
                }
                else
                {
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        LOGGER.Error(tips + $" tradeNo:[{_order.TradeNo}]   发货失败：{response.Item3}");
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                    });
                }
            });
        }

        /// <summary>
        /// Points dispatch. The trade number and member id are taken from _pointOrder inside the
        /// task, and the "msg" field carries the failure text.
        /// </summary>
        private void PointOrderDispatch(string expressName, string expressNo, string workerId, string workerNo)
        {
            var tips = _title;
            LOGGER.Debug(">>>>>>>>>>>" + tips);
            btnAccept.Enabled = false;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ShowToastNotify(this, "处理中...");
                return TakeoutPointOrderUtils.Instance.PointOrderDispatch(_pointOrder.TradeNo, _pointOrder.MemberId, expressName, expressNo, "", workerId, workerNo);
            }).ContinueWith(res =>
            {
                if (res.IsFaulted)
                {
                    LOGGER.Error(res.Exception, tips + $" tradeNo:[{_pointOrder.TradeNo}]   发货异常");
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        NewFailDialogForm.ShowAlert(this, "操作提示", "发货失败");
                    });
                    return;
                }
                var response = res.Result;
                if (response.Item1)
                {
                    var r = response.Item4;
                    if (r["status"].ToString().Equals("1"))
                    {
                        ShowToastNotify(this, "发货成功");
                        LOGGER.Info(tips + $" tradeNo:[{_pointOrder.TradeNo}]   发货成功");
                        // The dispatch ticket prints on its own task, so closing the form does not
                        // wait for the printer.
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            PELLABEX.Core.Helper.PrintHelper.PrintPointOrderTicket(PrintTicketEnum.积分单发货, _pointOrder);
                        });
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "", _pointOrder));
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.btnAccept.Enabled = true;
                            this.CloseForm();
                        });
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            this.btnAccept.Enabled = true;
                            LOGGER.Error(tips + $" tradeNo:[{_pointOrder.TradeNo}]   发货失败：{r["msg"]}");
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{r["msg"]}");
                        });
                    }
                }
                else
                {
                    if (this.IsDisposed || !this.IsHandleCreated) return;
                    this.UIControlSafeInvoke(() =>
                    {
                        this.btnAccept.Enabled = true;
                        LOGGER.Error(tips + $" tradeNo:[{_pointOrder.TradeNo}]   发货失败：{response.Item3}");
                        NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                    });
                }
            });
        }

        /// <summary>
        /// Opening the staff picker is gated by the authorization check. The action, which ignores
        /// its tuple argument, only runs when CheckAuthz invokes it.
        /// </summary>
        private void OnSelectSalesTouchClick(object sender, TouchButtonXEventArgs e)
        {
            //营业员【选择】权限控制
            Action<Tuple<decimal, decimal, List<string>, Worker>> action = (args) =>
            {
                SelectSalesDialog();
            };

            PELLABEX.Component.Forms.AuthzUtils.Instance.CheckAuthz(this
                , this.FindForm()
                , this.FindForm()
                , PELLABEX.Entity.ModuleKeyCode.模块权限变更
                , "10013"
                , null
                , action
                );
        }

        private bool SelectSalesDialog(bool delivery=false)
        {
            var result = false;
            try
            {
                // An already open picker is found by form name and reused rather than creating a
                // second one.
                var selectSalesForm = (SelectSalesForm)Application.OpenForms["SelectSalesForm"];
                if (selectSalesForm == null)
                {
                    selectSalesForm = new SelectSalesForm();
                }
                // Setting Tag as well as Text matters, because OnAcceptTouchClick reads the
                // selected Worker from Tag. Data that is not a Worker leaves both unchanged.
                Action<TransparentEventArgs> accepAction = (args) =>
                {
                    if (args.Data is Entity.Worker)
                    {
                        var staff = args.Data as Entity.Worker;
                        txtConsignee.Text = staff.Name;
                        txtConsignee.Tag = staff;
                    }
                };

                TransparentForm.CreateInstrance().ShowForm(this
                    , this.FindForm()
                    , this.FindForm()
                    , selectSalesForm
                    , 0.8f
                    , accepAction);
                // The picker is refreshed after it is shown, with the Delivery business type and
                // the delivery flag passed through from the caller (false by default).
                selectSalesForm.RefreshUi(null, (int)BusinessType.Delivery, false,delivery);
            }
            catch (Exception ex)
            {
                result = false;
                LOGGER.Error(ex, "选营业员发生异常");
            }
            return result;
        }

        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            CloseForm();
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// When an owner is set, it is closed as well, so every exit path (Cancel, the top close
        /// button, Esc and a successful dispatch) also dismisses the owning form.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 获取或设置文本框值的键盘的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Shared by any TextBoxX custom button. A second press while the keyboard is visible
            // closes it instead of reopening it, and an accepted value overwrites the box's text.
            var txtBox = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (txtBox != null)
            {
                var fullKeyboardInputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardInputForm == null)
                {
                    fullKeyboardInputForm = new FullKeyboardInputForm();
                }
                if (fullKeyboardInputForm.VisibleStatus == true)
                {
                    fullKeyboardInputForm.CloseFullKeyboard();
                    return;
                }
                var accpetAction = new Action<string>(args =>
                {
                    txtBox.Text = args;
                });
                fullKeyboardInputForm.ShowFullKeyboard(this, txtBox, accpetAction, txtBox.Text);
            }
        }

        /// <summary>
        /// Enter starts accepting only while Accept is enabled, so the keyboard cannot resubmit
        /// while a request is in flight. The sender and args are not read by the handler. Both keys
        /// are still passed to the base implementation afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 快捷键
            switch (keyData)
            {
                case Keys.Enter:
                    {
                        if (btnAccept.Enabled) OnAcceptTouchClick(AcceptButton, null);
                        break;
                    }
                case Keys.Escape:
                    {
                        CloseForm();
                        break;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 添加自定义皮肤背景颜色
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Every color is looked up for the current global theme in the PRINTSELECTCOLOR group,
            // and each one replaces the matching designer value. This runs on load and on every
            // theme change.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "top_back_color");
            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");
            panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "back_color");

            btnAccept.BackColor1= SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_accept_color");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_accept_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "font_white_color");

            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "btn_cancel_border_color");
            btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");
            #region 表格样式
            // 表格底色
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            // A row header width of 0 hides the row index column that the designer enabled with
            // ShowRowGridIndex.
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
            // 表头
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
            //鼠标移到表行表头
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
            //选择表头
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
            //选择行表头
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            //鼠标移到表行
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            //选择行
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            //选择行鼠标移到表行
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "title_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "module_back_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            //选择行（点击行）
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            //选择行鼠标移到表行
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.PRINTSELECTCOLOR, "grid_select_color");
            #endregion
        }

        private void cbxExpress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The brand combo is usable only for index 1, the same index at which
            // OnAcceptTouchClick swaps in the brand name. RefreshUi triggers this handler when it
            // sets SelectedIndex.
            cmbExpreBrand.Enabled = cbxExpress.SelectedIndex == 1 ? true : false;
        }
    }
}
