/*
 * Shows a self-pickup order of one of three kinds (takeout, group-buy or points exchange), takes
 * the pickup code typed by staff, and confirms the pickup through the matching back-end utility. A
 * caller fills the form with one of the RefreshUi overloads, which records the kind in _orderType
 * and keeps the order in its own field. The accept button, the Enter key and OnAcceptTouchClick
 * then route on that kind to one of three Receive methods. Each Receive method disables the accept
 * button, checks the input and runs the request on a background task. A continuation then either
 * notifies listeners and closes the form, or shows the failure and re-enables the button; theme
 * colours come from SkinConfig on load and again on each theme-change message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DoubleBufferPanelX = PELLABEX.Component.DoubleBufferPanelX;
using FullKeyboardInputForm = PELLABEX.Component.FullKeyboardInputForm;
using NewFailDialogForm = PELLABEX.Component.NewFailDialogForm;
using newTopControl = PELLABEX.Component.newTopControl;
using ReportGrid = PELLABEX.Component.ReportGrid;
using TouchButtonX = PELLABEX.Component.TouchButtonX;
using TouchButtonXEventArgs = PELLABEX.Component.TouchButtonXEventArgs;
using TextBoxX = DevComponents.DotNetBar.Controls.TextBoxX;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 自提订单取货确认
    /// </summary>
    public partial class TakeoutReceiptBySelfForm : BaseForm
    {
       
        /// <summary>
        /// Chooses which of the three order fields below the accept path reads. Only the field set
        /// by the latest RefreshUi overload matters, because the other two are never cleared.
        /// </summary>
        private WaimaiEnum _orderType;
        /// <summary>
        /// Title shown in the top bar and reused as the prefix of every log line this form writes.
        /// </summary>
        private String _title;
        private TakeoutOrder _order;
        private GroupbyOrder _groupbyOrder;
        private TakeoutPointOrder _pointOrder;
        /// <summary>
        /// Handlers are attached after InitializeComponent because the buttons and the top bar only
        /// exist once it has run.
        /// </summary>
        public TakeoutReceiptBySelfForm()
        {
            InitializeComponent();
            btnAccept.TouchClick += OnAcceptTouchClick;
            btnCancel.TouchClick += OnCancelTouchClick;
            newTopControl1.CloseClick += OnTopCloseClick;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the theme lookup and the message subscription are skipped, so the
            // form can render without runtime globals.
            if (DesignMode)
            {
                return;
            }
            RenderingBackColor();
            // Subscribing here makes every later theme switch recolour the form through
            // ThemeChangeEventNotify.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// Handler for the THEME_CHANGE message; it reapplies every colour for whatever theme is
        /// now current.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Loads a takeout order. It sets the kind and title, restores the money column headers
        /// that the points overload may have renamed, fills the labels, and binds Items to the
        /// grid. The grid columns read DisplayName, Quantity, Price and TotalReceivableAmonut from
        /// each item.
        /// </summary>
        public void RefreshUi(TakeoutOrder order)
        {
            //重置按钮
            btnAccept.Enabled = true;
            _orderType  = WaimaiEnum.THOrder;
            _title = "微店订单-自提";
            // The accept button is re-enabled at the start of each overload, so a form instance
            // reused for a new order starts ready to submit.
            newTopControl1.Title = _title;
            _order = order;
          
            //赋值DataGrid
            reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "单价";
            reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "金额";
            // A null order still switches the kind and title, but the labels and grid keep
            // whatever an earlier call left. The accept path then stops at its own null check.
            if (order !=null)
            {
                lblTradeNo.Text = _order.TradeNo;
                lblConcat.Text = _order.Name;
                lblPhone.Text = _order.Phone;
             
                lblDeliveryTime.Text = _order.ReceiptTime;
                reportGrid1.PrimaryGrid.DataSource = _order.Items;
            }
        }

        /// <summary>
        /// Same flow as the takeout overload, applied to a group-buy order that is stored in
        /// _groupbyOrder and tagged PTHOrder.
        /// </summary>
        public void RefreshUi(GroupbyOrder order)
        {
            //重置按钮
            btnAccept.Enabled = true;
            _orderType  = WaimaiEnum.PTHOrder;
            _title = "拼团订单-自提";
            newTopControl1.Title = _title;
            _groupbyOrder = order;
            
            //赋值DataGrid
            reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "单价";
            reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "金额";
            if (order !=null)
            {
                lblTradeNo.Text = _groupbyOrder.TradeNo;
                lblConcat.Text = _groupbyOrder.Name;
                lblPhone.Text = _groupbyOrder.Phone;
             
                lblDeliveryTime.Text = _groupbyOrder.ReceiptTime;
                reportGrid1.PrimaryGrid.DataSource = _groupbyOrder.Items;
            }
        }
        /// <summary>
        /// Points-exchange overload. The two money headers become per-unit and total points, and
        /// the grid rows are built by hand instead of being bound to Items.
        /// </summary>
        public void RefreshUi(TakeoutPointOrder order)
        {
            //重置按钮
            btnAccept.Enabled = true;
            _orderType  = WaimaiEnum.PointOrder;
            _title = "积分兑换订单-自提";
            newTopControl1.Title = _title;
            _pointOrder = order;
            reportGrid1.PrimaryGrid.Columns["price"].HeaderText = "积分";
            reportGrid1.PrimaryGrid.Columns["totalReceivableAmount"].HeaderText = "总积分";
            if (order !=null)
            {
                lblTradeNo.Text = _pointOrder.TradeNo;
                // The contact label shows MemberName here, while the other two order kinds use
                // Name.
                lblConcat.Text = _pointOrder.MemberName;
                lblPhone.Text = _pointOrder.Phone;
             
                lblDeliveryTime.Text = _pointOrder.ReceiptTime;
                // Each row's cells follow the column order: product name, quantity, points per
                // unit, total points. Per-unit points are ExchangePoint divided by Num in decimal,
                // so 300 points for 3 items shows 100, and 100 points for 3 items shows 33.333….
                // Every row is tagged with the whole order.
                List<GridRow> gridRows = new List<GridRow>();
                // Null or empty Items leaves the list empty, so the grid ends up with no rows.
                if (_pointOrder.Items !=null &&_pointOrder.Items.Count>0)
                {
                    foreach (TakeoutPointOrderItem item in _pointOrder.Items)
                    {
                        GridRow gr = new GridRow(item.ProductName, item.Num, item.ExchangePoint/(decimal)item.Num, item.ExchangePoint)
                        {
                            Tag = order
                        };
                        gridRows.Add(gr);
                    }
                }
                // Existing rows are cleared first, so rows from an earlier points order do not
                // stay behind.
                reportGrid1.PrimaryGrid.Rows.Clear();
                reportGrid1.PrimaryGrid.Rows.AddRange(gridRows);
            }
        }

        /// <summary>
        /// 确认取货
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // tips starts as the title and gains the trade number once the kind is known, so the
            // catch below can log which order failed.
            String tips = _title;
            LOGGER.Debug(">>>>>>>>>>>"+tips);
            try
            {
                // When offline, the handler stops before any branch runs. The group-buy and points
                // paths check Online a second time inside their own methods.
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }

                // Only the kind set by the last RefreshUi call is acted on. Each Receive method
                // starts its request on a background task and returns at once, so this catch sees
                // only errors raised before that task starts.
                if (_orderType == WaimaiEnum.THOrder)
                {
                    tips = tips + " 单号：" + _order.TradeNo;
                    TakeoutOrderReceive();
                }

                else if (_orderType == WaimaiEnum.PTHOrder)
                {
                    tips = tips + " 单号：" + _groupbyOrder.TradeNo;
                    GroupbyOrderReceive();
                }

                else if (_orderType == WaimaiEnum.PointOrder)
                {
                    tips = tips + " 单号：" + _pointOrder.TradeNo;
                    PointOrderReceive();
                }
                else
                {
                    // For any other kind value only a toast is shown and no request is made.
                    ShowToastNotify(this, "非法订单类型");
                }
                
            }
            catch (Exception exception)
            {
                LOGGER.Error(exception,tips+ "  取货失败");
                NewFailDialogForm.ShowAlert(this,"操作提示", "取货失败");
            }
        }
        
        
        /// <summary>
        /// Confirms a takeout pickup. The accept button is disabled first, so the Enter shortcut
        /// (which checks Enabled) is ignored while the request runs. Each exit path that still has
        /// a live form turns the button back on.
        /// </summary>
        private void TakeoutOrderReceive() {
            String tips = _title;
            LOGGER.Debug(">>>>>>>>>>>"+tips);
            try
            {
                btnAccept.Enabled = false;
                if (_order==null)
                {
                    btnAccept.Enabled = true;
                    ShowToastNotify(this,"订单不能为空");
                    return;
                }
                String orderId = _order.Id;
                // The member id is sent empty. The order id and the typed code are copied into
                // locals before the task lambda captures them.
                String memberId = "";
                String receiptCode = this.txtReceiptCode.Text;
                // An empty code moves focus to the text box so staff can type it straight away.
                if (String.IsNullOrEmpty(receiptCode))
                {
                    btnAccept.Enabled = true;
                    this.txtReceiptCode.Focus();
                    ShowToastNotify(this, "请输入提货码");
                    return;
                }
                // The utility call runs on a background task. In its result tuple, Item1 decides
                // whether the reply fields in Item4 are read; Item2 (a number) and Item3 (a text)
                // are shown when the call itself fails.
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "处理中...");
                    return TakeoutOrderUtils.Instance.TakeoutOrderReceiptBySelf(orderId, memberId, receiptCode);
                }).ContinueWith((res) =>
                {
                    // A faulted request is logged, then the button is turned back on and a
                    // failure alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(tips+" tradeNo:["+_order.TradeNo+"]   提货异常");
                        // If the form was closed while the request was pending, there is no handle
                        // left to update, so the UI work is skipped.
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            NewFailDialogForm.ShowAlert(this, "操作提示", "取货失败");
                        });
                        return;
                    }
                    Tuple<bool, int, string, Dictionary<string,object>> response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // A status of "0" counts as success for takeout orders. Any other status
                        // shows the reply's "message" field.
                        if (data["status"].ToString().Equals("0")) {
                            ShowToastNotify(this, "取货成功");
                            LOGGER.Info(tips+" tradeNo:["+_order.TradeNo+"]   取货成功");
                            // Listeners are told about the pickup, with an empty payload, before
                            // the form closes. This call runs in the continuation itself, not
                            // through UIControlSafeInvoke.
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.TakeoutReceive, "", ""));

                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                CloseForm();
                            });
                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                LOGGER.Error(tips+" tradeNo:["+_order.TradeNo+"]   取货失败："+data["message"]?.ToString());
                                // The alert puts the numeric code in angle brackets before the
                                // text: code 12 with message "x" reads "<12>x".
                                NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, data["message"]));
                            });
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            // When Item1 is false the reply fields are not read; the alert is
                            // built from Item2 and Item3 instead.
                            LOGGER.Error(tips+" tradeNo:["+_order.TradeNo+"]   取货失败："+response.Item3);
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception exception)
            {
                // Only exceptions raised before the task starts reach this catch. Failures inside
                // the request show up as a faulted task in the continuation above.
                btnAccept.Enabled = true;
                LOGGER.Error(exception,tips+" tradeNo["+_order.TradeNo+"] 取货失败");
                NewFailDialogForm.ShowAlert(this,"操作提示", "取货失败");
            }
        }
        
        /// <summary>
        /// Group-buy version of TakeoutOrderReceive. It calls the group-buy utility with the same
        /// empty member id and repeats the online check before the null and code checks.
        /// </summary>
        private void GroupbyOrderReceive() {
            String tips = _title;
            LOGGER.Debug(">>>>>>>>>>>"+tips);
            try
            {
                btnAccept.Enabled = false;
                if (!Global.Instance.Online)
                {
                    btnAccept.Enabled = true;
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }
                if (_groupbyOrder==null)
                {
                    btnAccept.Enabled = true;
                    ShowToastNotify(this,"订单不能为空");
                    return;
                }
                String orderId = _groupbyOrder.Id;
                String memberId = "";
                String receiptCode = this.txtReceiptCode.Text;
                if (String.IsNullOrEmpty(receiptCode))
                {
                    btnAccept.Enabled = true;
                    this.txtReceiptCode.Focus();
                    ShowToastNotify(this, "请输入提货码");
                    return;
                }
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "处理中...");
                    return TakeoutGroupbyOrderUtils.Instance.GroupbyOrderReceiptBySelf(orderId, memberId, receiptCode);
                }).ContinueWith((res) =>
                {
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(tips+" tradeNo:["+_groupbyOrder.TradeNo+"]   提货异常");
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            NewFailDialogForm.ShowAlert(this, "操作提示", "取货失败");
                        });
                        return;
                    }
                    Tuple<bool, int, string, Dictionary<string,object>> response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // Group-buy success is also status "0". Listeners receive the group-buy
                        // order itself as the payload.
                        if (data["status"].ToString().Equals("0")) {
                            ShowToastNotify(this, "取货成功");
                            LOGGER.Info(tips+" tradeNo:["+_groupbyOrder.TradeNo+"]   取货成功");
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.TakeoutReceive, "", _groupbyOrder));

                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                CloseForm();
                            });
                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                LOGGER.Error(tips+" tradeNo:["+_groupbyOrder.TradeNo+"]   取货失败："+data["message"]?.ToString());
                                NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, data["message"]));
                            });
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            LOGGER.Error(tips+" tradeNo:["+_groupbyOrder.TradeNo+"]   取货失败："+response.Item3);
                            NewFailDialogForm.ShowAlert(this, "操作提示", String.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception exception)
            {
                btnAccept.Enabled = true;
                LOGGER.Error(exception,tips+" tradeNo["+_groupbyOrder.TradeNo+"] 取货失败");
                NewFailDialogForm.ShowAlert(this,"操作提示", "取货失败");
            }
        }
        
        
        /// <summary>
        /// Points-exchange pickup goes through PointOrderDispatch. It is keyed by trade number and
        /// the order's member id, not an order id; the code is the fifth argument and the other
        /// arguments are sent empty.
        /// </summary>
        private void PointOrderReceive()
        {
            String tips = _title;
            LOGGER.Debug(">>>>>>>>>>>"+tips);
            try
            {
                btnAccept.Enabled = false;
                if (!Global.Instance.Online)
                {
                    btnAccept.Enabled = true;
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }
                if (_pointOrder==null)
                {
                    btnAccept.Enabled = true;
                    ShowToastNotify(this,"订单不能为空");
                    return;
                }
                String receiptCode = this.txtReceiptCode.Text;
                if (String.IsNullOrEmpty(receiptCode))
                {
                    btnAccept.Enabled = true;
                    this.txtReceiptCode.Focus();
                    ShowToastNotify(this, "请输入提货码");
                    return;
                }
                Task.Factory.StartNew(() =>
                {
                    ShowToastNotify(this, "处理中...");
                    return TakeoutPointOrderUtils.Instance.PointOrderDispatch(_pointOrder.TradeNo,   _pointOrder.MemberId,"","", receiptCode, "", "");
                }).ContinueWith((res) =>
                {
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(tips+" tradeNo:["+_pointOrder.TradeNo+"]   提货异常");
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            NewFailDialogForm.ShowAlert(this, "操作提示", "取货失败");
                        });
                        return;
                    }
                    Tuple<bool, int, string, Dictionary<string,object>> response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        // Points replies signal success with status "1" and carry their error text
                        // under "msg". The other two kinds use "0" and "message".
                        if (data["status"].ToString().Equals("1")) {
                            ShowToastNotify(this, "取货成功");
                            LOGGER.Info(tips+" tradeNo:["+_pointOrder.TradeNo+"]   取货成功");
                            // The delivery ticket is printed on its own task so printing does not
                            // hold up closing the form. Its result is not awaited or checked.
                            Task.Factory.StartNew(()=> {
                                PrintHelper.PrintPointOrderTicket(PrintTicketEnum.DeliveryPointOrderTicket  ,_pointOrder);
                            });
                            // Listeners receive the points order as the payload, after printing
                            // has been started and before the form closes.
                            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.TakeoutReceive, "", _pointOrder));
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                CloseForm();
                            });
                        }
                        else
                        {
                            if (IsDisposed || !IsHandleCreated) return;
                            this.UIControlSafeInvoke(() =>
                            {
                                btnAccept.Enabled = true;
                                LOGGER.Error(tips + " tradeNo:[" + _pointOrder.TradeNo + "]   取货失败：" +
                                             data["msg"]?.ToString());
                                NewFailDialogForm.ShowAlert(this, "操作提示",
                                    String.Format("<{0}>{1}", response.Item2, data["msg"]));
                            });
                        }
                    }
                    else
                    {
                        if (IsDisposed || !IsHandleCreated) return;
                        this.UIControlSafeInvoke(() =>
                        {
                            btnAccept.Enabled = true;
                            LOGGER.Error(tips + " tradeNo:[" + _pointOrder.TradeNo + "]   取货失败：" + response.Item3);
                            NewFailDialogForm.ShowAlert(this, "操作提示",
                                String.Format("<{0}>{1}", response.Item2, response.Item3));
                        });
                    }
                });
            }
            catch (Exception exception)
            {
                btnAccept.Enabled = true;
                LOGGER.Error(exception,tips+" tradeNo["+_pointOrder.TradeNo+"] 取货失败");
                NewFailDialogForm.ShowAlert(this,"操作提示", "取货失败");
            }
        }

        /// <summary>
        /// 取消取货
        /// </summary>
        private void OnCancelTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Leaves without sending anything; any pickup code already typed is simply discarded.
            CloseForm();
        }

        /// <summary>
        /// top关闭按钮事件
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }
        /// <summary>
        /// Also closes the owning form when one is set. Cancel, the top close button, Escape and a
        /// successful pickup therefore all dismiss both forms.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
                Owner.Close();
            Close();
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the pickup-code box. If the keyboard form is already
        /// open it is found by name and reused; otherwise a new one is made.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textBox = sender as TextBoxX;
            if (textBox != null)
            {
                FullKeyboardInputForm full = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (full == null)
                {
                    full = new FullKeyboardInputForm();
                }
                // A visible keyboard is hidden. Otherwise it is shown for this box, seeded with
                // the current text, with a callback that writes back what was typed.
                if (full.VisibleStatus)
                {
                    full.CloseFullKeyboard();
                }
                else
                {
                    Action<String> notifyAction = (String args) =>
                    {
                        // The callback assigns the whole string, so the box's text is replaced
                        // rather than appended to.
                        textBox.Text =   args;
                    };
                    full.ShowFullKeyboard(this, textBox, notifyAction, textBox.Text);
                }

            }
        }
        
      
        /// <summary>
        /// 重写快捷键
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter runs the accept handler only while the accept button is enabled, so a pending
            // request is not sent twice; that handler reads neither the sender nor the null
            // arguments. Escape closes the form. Both keys still go on to base processing, because
            // no case returns true.
            switch (keyData)
            {
                case Keys.Enter:
                    if (btnAccept.Enabled) OnAcceptTouchClick(AcceptButton, null);
                    break;
                case Keys.Escape:
                    CloseForm();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Reads every colour from SkinConfig for the current theme under the Template group. It
        /// must run after InitializeComponent, and again whenever the theme changes, to override
        /// the fixed designer colours.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // The form's own back colour uses back_trans_color, while the two panels below use
            // back_color.
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
            panelMain.Style.Border = eBorderType.None;

            panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
            panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
            panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "back_color");
          

            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_accept_color");
            btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_accept_color");
            btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_accept_color");
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "font_white_color");

            btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_cancel_fore_color");
            btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_cancel_color");
            btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_cancel_color2");
            btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "btn_cancel_border_color");
            // The cancel button gets a two-colour background and a single-line border, unlike
            // accept, which uses one colour.
            btnCancel.Style.Border = eBorderType.SingleLine;

            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");

            // The header line and the panel border are removed, and the row header width is set to
            // zero, which hides the row index column turned on by ShowRowGridIndex.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = LinePattern.None;
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;
            // Column headers use the title colour with white text in all four states, so hovering
            // or selecting a header does not change its look.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            // WhiteSpaceBackground fills the header row beyond the last column, so it matches the
            // headers in every state.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "title_color");

            // Cells and rows share module_back_color at rest and grid_select_color on hover and
            // selection; the row and cell styles must match, or the two colours mix on a selected
            // row.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Template, "grid_select_color");


        }
    }
    
}
