/*
 * Lets staff book a courier delivery for one takeout order and then mark that order as dispatched.
 * RefreshUi resets the inputs, fills the order labels, the item grid and the platform list, and
 * fetches the delivery coordinates into the order. The accept button or Enter builds a ticket
 * dictionary from the order and the inputs, posts it on a background task, and on a successful
 * reply dispatches the order, shows the fees and closes this form and its owner. The chosen cargo
 * type is saved to config on each change and restored by InitUi. Theme colours come from
 * SkinConfig and are applied again whenever a theme-change message arrives.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Service;
using PELLABEX.Core.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class TakeoutTransportAddForm : Core.BaseForm
    {
        /// <summary>
        /// Set by RefreshUi and used as the prefix for log lines and error text in the accept and
        /// booking paths; it stays null until RefreshUi runs.
        /// </summary>
        private String _title;

        /// <summary>
        /// The order being delivered, set by RefreshUi. Accept refuses to build a ticket while it
        /// is null, and GetStoreAddressLng writes the coordinates into it that the ticket later
        /// reads.
        /// </summary>
        private TakeoutOrder _order = null;

        /// <summary>
        /// Binds the cargo type list, hooks its change handler, applies theme colours and
        /// subscribes to theme changes. It runs before RefreshUi fills in any order data.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so base form setup is done before this form adds its own.
            base.OnLoad(e);
            // In the designer none of the runtime setup below runs: no config lookup, no skin
            // colours and no event subscription.
            if(DesignMode)
            {
                return;
            }

            // 初始化UI
            String[] cargoTypes = Enum.GetNames(typeof(CargoType));
            // Enum.GetNames returns names ordered by their numeric value, not by declaration. The
            // list therefore starts 食品小吃(1), 饮料(2), 鲜花(3), 其他(5), 文印票务(8). SelectedValue is the
            // name string, which accept parses back to its number.
            cmbType.DataSource = cargoTypes.ToList();
            // Removing the handler before adding it keeps a single subscription if load runs
            // again. Hooking it after the data source is bound means the initial selection made by
            // binding is not saved to config.
            cmbType.SelectedValueChanged -= OnTypeSelectedIndexChanged;
            // From here on, every selection change is saved to config, including the SelectedIndex
            // assignment that InitUi makes.
            cmbType.SelectedValueChanged += OnTypeSelectedIndexChanged;

            // 渲染背景色
            RenderingBackColor(false);

            // 接收通知
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        /// <summary>
        /// Handler for the THEME_CHANGE message registered in OnLoad. It repaints this form with
        /// the current theme's colours.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            // Uses the same call as load, so every colour key is read again from the active theme.
            RenderingBackColor(false);
        }

        /// <summary>
        /// 刷新内容
        /// </summary>
        /// <param name="order">配送订单</param>
        /// <param name="transportList">配送平台</param>
        public void RefreshUi(TakeoutOrder order, List<TakeOutTransport> transportList)
        {
            // 初始化
            InitUi();

            // 标题
            _title = "微店订单-配送";
            // The top bar shows the fixed title, and the accept and booking paths reuse it as
            // their log prefix.
            newTopControl1.Title = _title;

            // 配送订单
            this._order = order;

            // 显示配送信息
            if (transportList != null && transportList.Count > 0)
            {
                // The list is only bound when it has entries. With a null or empty list the combo
                // keeps its earlier binding, or stays empty on first use, and accept then sees no
                // selected transport.
                this.cmbExpress.DataSource = transportList;
                // This replaces the designer's display member "Text". No ValueMember is set, so
                // SelectedValue returns the bound TakeOutTransport object itself.
                this.cmbExpress.DisplayMember = "name";
                // Preselects the first platform, so accept always has a transport when the list
                // was non-empty.
                this.cmbExpress.SelectedIndex = 0;
            }
            // With a null order only InitUi's reset is shown, and accept will refuse with a toast.
            if (order != null)
            {
     
                this.lblTradeNo.Text = this._order.TradeNo;
                this.lblConcat.Text = this._order.Name;
                this.lblPhone.Text = this._order.Phone;
                this.txtAddress.Text = this._order.Address;
                // The grid binds the order's items. Its four designer columns read DisplayName,
                // Quantity, Price and TotalReceivableAmonut, with the names spelt exactly as
                // given. AutoGenerateColumns is off, so no other item properties appear.
                this.reportGrid1.PrimaryGrid.DataSource = this._order.Items;

                // 获取商铺订单的经纬度
                GetStoreAddressLng();
            }
        }

       
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitUi()
        {
            // A booking disables this button while its request is pending. Re-enabling it here
            // lets a reused form instance start clean.
            this.btnAccept.Enabled = true;
            // Both check boxes are hidden by the designer. After this reset the ticket sends "0"
            // for isPrepay and isUseInsurance.
            this.cbxIsPrepay.Checked = false;
            this.cbxIsUseInsurance.Checked = false;
            this.txtAddress.Text = string.Empty;
            this.txtInfo.Text = string.Empty;

            // 发货人
            this.txtConsignee.Text = Global.Instance.Worker.Name;
            // The Worker object sits in Tag, and accept reads the Tag, not the text, to get the
            // worker number. SelectSalesDialog replaces both the text and the Tag.
            this.txtConsignee.Tag = Global.Instance.Worker;

            // 配送物品类型
            string productType = Global.Instance.GlobalConfigStringValue("dada_transport_product_type");
            // FindString returns the index of the first item that starts with the saved text, or
            // -1. Because the list is ordered by value, a saved 饮料 gives index 1.
            int selectedIndex = this.cmbType.FindString(productType);
            // An unmatched value falls back to the first item. The assignment can raise
            // SelectedValueChanged, which writes the selected name back to config.
            this.cmbType.SelectedIndex = selectedIndex < 0 ? 0 : selectedIndex;
            // Clears rows left from an earlier order before RefreshUi binds the new items.
            this.reportGrid1.PrimaryGrid.Rows.Clear();


            // 设置焦点
            this.txtInfo.Focus();
        }
        /// <summary>
        /// 获取商铺订单的经纬度
        /// </summary>
        private void GetStoreAddressLng()
        {
            // The whole lookup sits in one try. Any failure leaves AddressLng and AddressLat as
            // the order already held them and only shows a toast, so accept can still go ahead
            // with those values.
            try
            {
                // 查询订单经纬度
                Tuple<Boolean, int, string, Dictionary<string, Object>> response = TakeoutOrderUtils.Instance.TakeoutStoreOrderGeo(_order.Id);
                // Item1 is the success flag. On failure Item2, a code, and Item3, a message, are
                // shown together as "<code>message".
                if (response.Item1)
                {
                    // Item4 carries the parsed payload, with the coordinates stored under the keys
                    // "addressLng" and "addressLat".
                    Dictionary<string, Object> data = response.Item4;
                    if (data != null)
                    {
                        // The keys must exist and parse as decimal; an exception is logged and
                        // staff see a toast in that case.
                        _order.AddressLng = decimal.Parse(data["addressLng"].ToString());
                        // Latitude is parsed after longitude. If this parse throws, the longitude
                        // has already been written to the order.
                        _order.AddressLat = decimal.Parse(data["addressLat"].ToString());
                    }
                    else
                    {
                        // A successful call with no payload leaves the coordinates unchanged and
                        // only informs staff.
                        base.ShowToastNotify(this, "获取订单地址经纬度的数据为空", eToastPosition.MiddleCenter);
                    }
                }
                else
                {
                    // Shows the service's code and message from the tuple.
                    base.ShowToastNotify(this, $"获取订单地址经纬度失败,<{response.Item2}>{response.Item3}", eToastPosition.MiddleCenter);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their details, and staff see only a general toast.
                this.LOGGER.Error(ex, "获取订单地址经纬度发生异常");
                base.ShowToastNotify(this, "获取订单地址经纬度发生异常", eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// 呼叫骑手
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {

            // A local copy of the title serves as the prefix for the exception log in the catch
            // below.
            String title = _title;
            // Debug trace that records which flow started.
            this.LOGGER.Debug(">>>>>>>>>>>" + _title);
            // The try covers validation and ticket building. A null cargo selection or a failed
            // parse of the cargo name ends in the catch with a generic alert.
            try{
                    // 判断网络
                    if (!Global.Instance.Online)
                    {
                        // No booking is attempted while offline.
                        base.ShowToastNotify(this, "网络异常，请检查网络", eToastPosition.MiddleCenter);
                        // Leaves the button enabled, so staff can retry once the network is back.
                        return;
                    }
                    // Guards against accept before RefreshUi has supplied an order.
                    if(_order == null)
                    {
                        base.ShowToastNotify(this, "订单不能为空", eToastPosition.MiddleCenter);
                        return;
                    }


                    // The keys are request field names, handed unchanged to TakeoutDadaOrderAdd;
                    // dynamic values let numbers, decimals and strings share one map.
                    Dictionary<string, dynamic> ticket = new Dictionary<string, dynamic>();
                    // Null when nothing is bound or selected; the cast yields the bound item
                    // because no ValueMember is set.
                    TakeOutTransport transport = this.cmbExpress.SelectedValue as TakeOutTransport;

                    // appType is set to 1 only for the transport whose Sign is "dada". Any other
                    // sign, or no selection, leaves the key out of the ticket.
                    if(transport != null && transport.Sign == "dada")
                    {
                        ticket["appType"] = 1;
                    }
                    
                    // The order's TradeNo goes out as orderId, not the internal Id that the
                    // coordinate lookup and dispatch use.
                    ticket["orderId"] = _order.TradeNo;
                    // 订单总金额
                    ticket["amount"] = this._order.Amount;
                    // Receiver name, address and phone come from the order, not from the form's
                    // labels.
                    ticket["receiverName"] = this._order.Name;
                    ticket["receiverAddress"] = this._order.Address;
                    // The coordinates come from GetStoreAddressLng. If that lookup failed, these
                    // are whatever the order held before.
                    ticket["receiverLat"] = this._order.AddressLat;
                    ticket["receiverLng"] = this._order.AddressLng;
                    ticket["receiverPhone"] = this._order.Phone;
                    // The flags go as the strings "1" and "0", not as booleans.
                    ticket["isPrepay"] = this.cbxIsPrepay.Checked ? "1" : "0";
                    // The remark text, which may be empty, is sent as typed or as set by the
                    // on-screen keyboard.
                    ticket["info"] = this.txtInfo.Text;
                    // The next step parses the selected name back to CargoType and sends its
                    // number, so 鲜花 becomes 3.
                    ticket["isUseInsurance"] = this.cbxIsUseInsurance.Checked ? "1" : "0";
                    // 订单商品类型
                    ticket["cargoType"] = (int)((CargoType)Enum.Parse(typeof(CargoType), this.cmbType.SelectedValue.ToString()));

                    // 发货人(员工编码)
                    string workerNo = null;
                    // The worker is passed on to the booking so that dispatch can send its id and
                    // number.
                    Entity.Worker salesWorker = null;
                    // Reads the Worker object stored in Tag; a null Tag means no sender is chosen.
                    Entity.Worker worker = this.txtConsignee.Tag as Entity.Worker;
                    if (worker != null)
                    {
                        workerNo = worker.No;
                        salesWorker = worker;
                    }
                    else
                    {
                        // Without a sender the method stops before any request is made.
                        this.txtConsignee.Focus();
                        base.ShowToastNotify(this, "请选择发货人", eToastPosition.MiddleCenter);
                        return;
                    }
                    // Only the worker number goes into the ticket.
                    ticket["workerNo"] = workerNo;

                    // 接口请求
                    this.TakeoutTransportAdd(ticket, salesWorker);

               
            }catch(Exception ex){
                // Logs with the copied title as prefix.
                this.LOGGER.Error(ex,title+"发生异常");
                // Staff see only a generic failure alert, while the details go to the log.
                NewFailDialogForm.ShowAlert(this, "操作提示", "新增订单发生异常");
            }
        }

        /// <summary>
        /// 新增配送订单
        /// </summary>
        /// <param name="ticket">配送订单数据</param>
        /// <param name="worker">发货人</param>
        private void TakeoutTransportAdd(Dictionary<string, dynamic> ticket, Entity.Worker worker)
        {
            // Prefix for log lines and for the final alert's "<title>" text.
            String tips = _title;
            try
            {
                // Debug trace at the start of the booking call.
                this.LOGGER.Debug(">>>>>>>>>>>" + tips);
                // Disabled while the request is pending, so neither the button nor Enter, which
                // checks Enabled, can send a second booking. Each failure path that reaches the UI
                // enables it again.
                this.btnAccept.Enabled = false;
                // The request runs on a thread-pool task. The toast is given a 20000 duration and
                // is closed by the continuation.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "派单中...", 20000, eToastPosition.MiddleCenter);
                    // 接口请求
                    return TakeoutTransportUtils.Instance.TakeoutDadaOrderAdd(ticket);
                }).ContinueWith((res) =>
                {
                    // The continuation is not on the UI thread, so every control change below goes
                    // through UIControlSafeInvoke.
                    this.CloseToastNotify(this);
                    // A faulted task means the request threw. Only the trade number is logged
                    // here, not the exception.
                    if (res.IsFaulted)
                    {
                        this.LOGGER.Error(tips+ " tradeNo:[" + _order.TradeNo+ "]   新增配送订单异常");
                        // Skips the UI work when the form was closed while the request was
                        // running.
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                // Re-enables the button so the booking can be retried.
                                this.btnAccept.Enabled = true;
                                NewFailDialogForm.ShowAlert(this, "操作提示", "新增配送订单异常");
                            }, true, true);
                        }
                        return;
                    }
                    // Safe to read because the faulted case has already returned.
                    Tuple<Boolean, int, string, Dictionary<string, Object>> response = res.Result;
                    if (response.Item1)
                    {
                        Dictionary<string, Object> data = response.Item4;
                        // Success needs both Item1 and a payload status of "success". Anything
                        // else falls to the else branch and shows the payload's msg.
                        if (data != null && data["status"].ToString().Equals("success"))
                        {
                            // The "data" entry holds JSON text, which is deserialized on the UI
                            // thread below.
                            Object newData = data["data"];
                            if (newData != null)
                            {
                                if (!this.IsDisposed && this.IsHandleCreated)
                                {
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        // Checked again because the form can close between
                                        // scheduling this delegate and running it.
                                        if(this.IsDisposed || !this.IsHandleCreated)
                                        {
                                            return;
                                        }
                                        // resData must contain distance, fee, insuranceFee and
                                        // tips for the success message below.
                                        Dictionary<String, dynamic> resData = JsonUtils.Deserialize<Dictionary<String, dynamic>>(newData.ToString());
                                        if (resData != null)
                                        {
                                            // 订单发货
                                            Tuple<Boolean, String> uptResp = TakeoutOrderDispatch(_order.Id, _order.TradeNo, worker.Id, worker.No);
                                            if (uptResp.Item1)
                                            {
                                                // 提示成功
                                                StringBuilder sb = new StringBuilder();
                                                sb.AppendLine("新增配送订单成功");
                                                // Each figure is parsed as a decimal and rounded by
                                                // OrderUtils.ToRound before it is shown; a missing
                                                // key or an unparseable value throws inside this
                                                // delegate.
                                                sb.AppendLine($"配送距离：{OrderUtils.ToRound(decimal.Parse(resData["distance"].ToString()))}米");
                                                sb.AppendLine($"实际运费：{OrderUtils.ToRound(decimal.Parse(resData["fee"].ToString()))}元");
                                                sb.AppendLine($"优惠运费：{OrderUtils.ToRound(decimal.Parse(resData["insuranceFee"].ToString()))}元");
                                                sb.AppendLine($"小费：{OrderUtils.ToRound(decimal.Parse(resData["tips"].ToString()))}元");
                                                // Success alert listing distance, fee, discounted
                                                // fee and tip.
                                                NewDialogForm.ShowAlert(this, "操作成功", sb.ToString());
                                                // Info log tagged with the trade number.
                                                this.LOGGER.Info(tips + " tradeNo:[" + _order.TradeNo+ "]   新增配送订单成功");
                                                // Tells the caller the booking succeeded, with an OK
                                                // action, an empty message and no data, before the
                                                // form closes.
                                                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.OK,"", null));
                                                // Re-enabled before closing, so a reused instance is
                                                // not left disabled.
                                                this.btnAccept.Enabled = true;

                                                // 关闭当前
                                                this.CloseForm();
                                            }
                                            else
                                            {
                                                // Dispatch failed after the booking succeeded; the
                                                // button is enabled again and the dispatch message
                                                // is shown.
                                                this.btnAccept.Enabled = true;
                                                // Item2 carries the message text assembled by the
                                                // dispatch path.
                                                NewFailDialogForm.ShowAlert(this, "操作提示", uptResp.Item2);
                                            }


                                        }
                                    }, true, true);
                                }
                            }
                        }
                        else
                        {
                            // Same disposal guard as the faulted case, applied before touching
                            // controls.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // Re-enabled so staff can correct the input and retry.
                                this.btnAccept.Enabled = true;

                                // data?[...] keeps the log line from throwing when the payload is
                                // null.
                                this.LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo+ "]   新增配送订单失败：" + data?["msg"]?.ToString());
                                // Alert format is "<code>msg", with the code from the transport
                                // tuple and the text from the payload.
                                NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{data?["msg"]}");
                            }, true, true);
                        }

                    }
                    else
                    {
                        // A failed request (Item1 false) leaves the form and the order as they
                        // were.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Re-enables the button for another attempt.
                            this.btnAccept.Enabled = true;

                            // Logs the transport-level message, Item3.
                            this.LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo+ "]   新增配送订单失败：" + response.Item3);
                            // Alert format is "<code>message" from Item2 and Item3.
                            NewFailDialogForm.ShowAlert(this, "操作提示", $"<{response.Item2}>{response.Item3}");
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers failures while starting the task; errors inside the
                // continuation do not reach it.
                this.btnAccept.Enabled = true;
                // Logs the exception with the title prefix.
                this.LOGGER.Error(ex, tips+ "发生异常");
                // Shows the title wrapped in angle brackets.
                NewFailDialogForm.ShowAlert(this, "操作提示", $"<{tips}>发生异常");
            }
        }

        /// <summary>
        /// 微店订单发货
        /// </summary>
        private Tuple<Boolean, String> TakeoutOrderDispatch(String orderId,String expressNo,String workerId,String workerNo)
        {

            // The result starts as success with an empty message. Failure values are assigned in
            // the catch and inside the continuation's UI delegates.
            Boolean successFlag = true;
            // Filled with "prefix:<code>message" on failure.
            String msg = string.Empty;
            // Fixed prefix for this method's log lines and messages.
            String tips = "微店订单发货";
            // The try wraps starting the dispatch task.
            try
            {
                // Debug trace at the start of the dispatch call.
                this.LOGGER.Debug(">>>>>>>>>>>" + tips);
                // Kept disabled while dispatch runs; its failure branches enable it again.
                this.btnAccept.Enabled = false;
                // Same background pattern as the booking: the request runs on a pool task and the
                // continuation handles the reply.
                Task.Factory.StartNew(() =>
                {
                    // This toast is shown without a duration and is closed by the continuation.
                    this.ShowToastNotify(this, "发货中...", eToastPosition.MiddleCenter);
                    // 接口请求
                    return TakeoutOrderUtils.Instance.TakeoutOrderDispatch(orderId, "达达快送", "", expressNo, workerId, workerNo);

                }).ContinueWith((res) =>
                {
                    // The toast closes on every outcome.
                    this.CloseToastNotify(this); 
                    // A faulted dispatch is only logged.
                    if (res.IsFaulted)
                    {
                        // The log names the trade number.
                        this.LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo+ "]   发货异常");
                        return;
                    }
                    // Safe to read because the faulted case has already returned.
                    Tuple<Boolean, int, string, Dictionary<string, Object>> response = res.Result;
                    // Item1 is the transport-level success flag.
                    if (response.Item1)
                    {
                        // The payload must contain a "status" key, which is read directly.
                        Dictionary<string, Object> data = response.Item4;
                        // Dispatch treats status "1" as success, unlike the booking, which expects
                        // "success".
                        if (data["status"].ToString().Equals("1"))
                        {
                            // Info log on a successful dispatch.
                            this.LOGGER.Info(tips + " tradeNo:[" + _order.TradeNo+ "]   发货成功");

                            TakeoutOrder dispatchOrder = JsonUtils.Deserialize<TakeoutOrder>(data["order"].ToString());
                        }
                        else
                        {
                            // Disposal guard before marshalling to the UI thread.
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                // Sets the failure flag and message on the UI thread.
                                this.btnAccept.Enabled = true;
                                successFlag = false;
                                // Combines the prefix, the code and the payload's message.
                                msg = $"{tips}:<{response.Item2}>{data["message"] }";
                                this.LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo+ "]   发货失败：" + data["message"]?.ToString());
                            }, true, true);
                        }

                    }
                    else
                    {
                        // Disposal guard before marshalling.
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            // Same failure handling, using the transport message.
                            this.btnAccept.Enabled = true;
                            successFlag = false;
                            // Combines the prefix, the code and Item3.
                            msg = $"{tips}:<{response.Item2}>{response.Item3}";
                            this.LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo+ "]   发货失败：" + response.Item3);
                        }, true, true);
                    }
                });
            }
            catch (Exception ex)
            {
                // Covers failures while starting the task.
                this.btnAccept.Enabled = true;
                // Marks the result as failed.
                successFlag = false;
                // Sets the generic message.
                msg = $"<{tips}>发生异常";
                // Logs the exception.
                this.LOGGER.Error(ex, tips + "发生异常");
            }

            // The tuple is built from successFlag and msg as they stand when this return runs.
            return new Tuple<bool, String>(successFlag, msg);
        }

        /// <summary>
        /// Opening the sender picker is gated behind an authorization check; the picker opens only
        /// from the check's callback.
        /// </summary>
        private void OnSelectSalesTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The tuple passed to the callback is not read.
            Action<Tuple<decimal, decimal, List<string>, PELLABEX.Entity.Worker>> checkResult = delegate (Tuple<decimal, decimal, List<string>, PELLABEX.Entity.Worker> args)
            {
                // The picker's return value is ignored here.
                SelectSalesDialog();
            };
            // Checks module Custom with code "10013", passing this form's top-level form as both
            // form arguments.
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), Entity.ModuleKeyCode.Custom, "10013", null, checkResult);
        }

        /// <summary>
        /// 选营业员
        /// </summary>
        private Boolean SelectSalesDialog()
        {
            // No path sets this to true, so every call returns false.
            Boolean returnResult = false;
            try
            {
                // Reuses an already open picker found by name before creating a new one.
                SelectSalesForm selectForm = Application.OpenForms["SelectSalesForm"] as SelectSalesForm;
                if (selectForm == null)
                {
                    selectForm = new SelectSalesForm();
                }
                // Only a Worker in Data updates the sender; any other data leaves the current
                // sender in place.
                Action<TransparentEventArgs> action = delegate (TransparentEventArgs args)
                {
                    if (args.Data is Entity.Worker)
                    {
                        PELLABEX.Entity.Worker worker = args.Data as Entity.Worker;
                        this.txtConsignee.Text = worker.Name;
                        // Text and Tag are kept in step, because accept reads the Tag.
                        this.txtConsignee.Tag = worker;
                    }
                };
                // Shows the picker over this form through TransparentForm, with the callback
                // above.
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), selectForm, 0.8f, action);

                // The picker is refreshed after it has been shown.
                selectForm.RefreshUi(null, 1, false, false);
            }
            catch (Exception ex)
            {
                // A failure leaves the sender unchanged.
                returnResult = false;
                // Exceptions are only logged; staff see no message.
                this.LOGGER.Error(ex, $"选营业员发生异常");
            }
            return returnResult;
        }


        /// <summary>
        /// Its names fill the cargo type combo and its numbers are sent as cargoType. Because
        /// GetNames orders by value, 其他 = 5 is listed fourth even though it is declared last.
        /// </summary>
        private enum CargoType
        {
            食品小吃 = 1,
            饮料 = 2,
            鲜花 = 3,
            文印票务 = 8,
            便利店 = 9,
            水果生鲜 = 13,
            同城电商 = 19,
            医药 = 20,
            蛋糕 = 21,
            酒品 = 24,
            小商品市场 = 25,
            服装 = 26,
            汽修零配 = 27,
            数码 = 28,
            小龙虾 = 29,
            其他 = 5
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Cancel uses the same close path as Escape and the top bar.
            CloseForm();
        }
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            // Same close path as Cancel and Escape.
            CloseForm();
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        protected override void CloseForm()
        {
            // 关闭父界面
            if (this.Owner != null)
            {
                // The owner is closed before this form, so the window that opened this one closes
                // as well.
                this.Owner.Close();
            }

            // 关闭本身                       
            this.Close();
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {

            // The sender is the text box whose custom button was clicked; the designer wires this
            // to txtInfo.
            TextBoxX txtBox = sender as TextBoxX;
            if (txtBox != null)
            {
                // Reuses an open keyboard form found by name.
                FullKeyboardInputForm fullKeyboard = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (fullKeyboard == null)
                {
                    // Creates a new keyboard form when none is open.
                    fullKeyboard = new FullKeyboardInputForm();
                }

                // 判断是否是显示状态
                if (fullKeyboard.VisibleStatus)
                {
                    // A second click while the keyboard is showing closes it without changing the
                    // text.
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }

                // The callback replaces the whole text with what the keyboard returns.
                Action<String> backAction = delegate (String args)
                {
                    // Writes the keyboard's result into the box that opened it.
                    txtBox.Text = args;
                };
                // Opens the keyboard seeded with the box's current text.
                fullKeyboard.ShowFullKeyboard(this, txtBox, backAction, txtBox.Text);
            }
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Handles Enter and Escape here, and base processing still runs for every key,
            // including these two.
            switch (keyData)
            {
                // Enter routes to the accept handler.
                case Keys.Return:
                    // Enter triggers the same path as the accept button, and is ignored while the
                    // button is disabled during a pending booking.
                    if (this.btnAccept.Enabled)
                    {
                        // The handler reads neither argument, so a null AcceptButton and null
                        // event args are harmless.
                        OnAcceptTouchClick(this.AcceptButton, null);
                    }
                    // Falls through to base processing afterwards.
                    break;
                // Escape closes both this form and its owner.
                case Keys.Escape:
                    // Same close path as the Cancel button.
                    CloseForm();
                    // Base processing runs afterwards.
                    break;
            }
            // Returns base's result, so these keys are not reported as handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 渲染背景色
        /// </summary>
        public void RenderingBackColor(Boolean showBorder = false)
        {
            // 设置场景界面背景色
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_trans_color");
            // 顶部栏
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "top_back_color");
            // 主面板
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");
            // Both gradient ends share one colour, which gives a flat fill; the same pairing is
            // used for the other panels and grid styles.
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");
            // Second gradient end, same colour as the first.
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");
            // Drops the panel border.
            this.panelMain.Style.Border = eBorderType.None;

            // 订单信息面板
            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");
            // The filter panel gets the same back colour as the main panel.
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");
            // Second gradient end of the filter panel.
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "back_color");


            // 确定按钮
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_accept_color");
            // Accept button colour.
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_accept_color");
            // Second gradient end of the accept button.
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_accept_color");
            // White text colour on the accept button.
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "font_white_color");
            // 取消按钮
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_cancel_fore_color");
            // The cancel button uses two colour keys, so its gradient ends can differ.
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_cancel_color");
            // Second cancel colour.
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_cancel_color2");
            // Cancel border colour.
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "btn_cancel_border_color");
            // Keeps a single-line border on the cancel button.
            this.btnCancel.Style.Border = eBorderType.SingleLine;

            // 表格渲染背景色
            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");
            // Grid panel background from module_back_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");
            // Second end of the grid panel background.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");
            // Replaces the designer's solid header line and grid border with none.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            // Header line colour set to transparent.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            // Removes every grid border side.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;
            // A width of 0 hides the row header, even though the designer turns on the row index.
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;


            //基本风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Column header background in every state uses title_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // White header text in the default state.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            //鼠标位于单元格风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Mouse-over header background.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // White header text on mouse-over.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;

            //选定风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Selected header background.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // White header text when selected.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;

            //选定和鼠标位于单元格上方的风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Selected plus mouse-over header background.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // White header text when selected with mouse-over.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            //风格继承自 ColumnHeader.Default
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Fills the header row's empty space beyond the last column with the same title
            // colour.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");

            //鼠标位于列标题上方时的风格,继承自 MouseOver
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Header row empty space on mouse-over.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");

            //风格继承自 ColumnHeader.Selected
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Header row empty space when selected.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");

            //风格 MouseOver.Selected.SelectedMouseOver 都继承自 Selected
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");
            // Header row empty space when selected with mouse-over.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "title_color");

            //基本风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");
            // Normal cells use module_back_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");

            //鼠标位于单元格风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Cells under the mouse use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");

            //选定风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Selected cells use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");

            //选定和鼠标位于单元格上方的风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Selected cells under the mouse use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");

            //基本风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");
            // Rows follow the same pattern as cells: module_back_color normally.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "module_back_color");

            //鼠标位于单元格风格   
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Rows under the mouse use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");

            //选定风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Selected rows use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");

            //选定和鼠标位于单元格上方的风格
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
            // Selected rows under the mouse use grid_select_color.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, Entity.ThemeGroupEnum.SayDieForm, "grid_select_color");
        }
        /// <summary>
        /// 配送物品类型
        /// </summary>
        private void OnTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts a pool task that immediately marshals back to the UI thread, so SelectedValue
            // is read there.
            Task.Factory.StartNew(() =>
            {
                // Skips saving once the form is closed.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                // Runs the config save on the UI thread.
                this.UIControlSafeInvoke(() =>
                {
                    // Saves the selected name under "operate_remember" /
                    // "dada_transport_product_type", the key that InitUi looks up to restore the
                    // selection.
                    ConfigUtils.SaveConfig("operate_remember", "dada_transport_product_type", this.cmbType.SelectedValue.ToString());
                }, true, true);
            });
        }
    }
}
