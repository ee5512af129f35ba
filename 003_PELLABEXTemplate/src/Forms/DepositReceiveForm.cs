/*
 * Runs the counter dialog that hands back goods a customer left on deposit: it finds deposit
 * orders, lets the cashier tick items and set quantities, submits the pickup and prints a slip.
 * QueryOrder takes the text in txtTradeNo down one of two paths. A 21-character value starting
 * with 9 or a 22-character value starting with 1 goes straight to the deposit-order list query;
 * anything else first goes through a member search, whose result supplies mobile or card filters.
 * Either way, the matching orders fill reportGrid1. Activating an order row stores its deposit
 * number in _depositNo and its header in _order, and QueryInfo loads its items into gridControl,
 * where Quantity is kept within the remaining amount. Accepting runs SaveBefore, a confirmation,
 * an optional member-password dialog, StructureDepositOrder and DepositReceive, which posts the
 * pickup in the background, updates the local deposit copy, prints the slip and closes the form.
 */
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Helper;
using PELLABEX.Core.MemberApi;
using PELLABEX.Common.Utils;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using System.Collections.Generic;
using PELLABEX.Core.Order;
using System.Threading.Tasks;
using PELLABEX.Component.Forms;
using PELLABEX.Component;
using NLog;
using DevComponents.DotNetBar.SuperGrid;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Dialog form whose state lives in a few fields shared across the query, edit and submit
    /// steps. CloseForm also closes the Owner, when one is set, so the owning form goes away
    /// together with this one.
    /// </summary>
    public class DepositReceiveForm : BaseForm
    {
        /// <summary>
        /// Deposit number of the row last activated in reportGrid1. QueryInfo reads it when its
        /// background task runs and returns early while it is empty.
        /// </summary>
        private string _depositNo = "";
        /// <summary>
        /// Page number handed to both list queries; no code in this form assigns it anything but 1.
        /// </summary>
        private int pageNum = 1;

        /// <summary>
        /// Page size handed to the deposit-order list and item queries; the print path uses its own
        /// limit of 2000.
        /// </summary>
        private int pageSize = 500;
       
        /// <summary>
        /// True when no pickup request is in flight. DepositReceive clears it before starting the
        /// request and its continuation sets it back, so a second Enter or click during a request
        /// returns at once.
        /// </summary>
        private bool isComplete = true;

        /// <summary>
        /// NLog logger for this class, used by OnOrderGridActivated and QueryInfo; the other
        /// methods log through LOGGER instead.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so it is shared by every instance of this form: pickup requests from any
        /// instance reach DepositOrderUtils one at a time.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Header of the deposit order activated in reportGrid1, rebuilt on each activation. It
        /// stays null until a row has been activated; StructureDepositOrder copies its ids and
        /// member fields, and VerificationMember passes its MemberId.
        /// </summary>
        private DepositOrder _order;
        /// <summary>
        /// Quantity context built by the last click on a Quantity cell and reused when the Quantity
        /// editor itself is clicked again.
        /// </summary>
        private OrderItem item;

        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.DoubleBufferPanelX panelDetail;
        private PELLABEX.Component.DoubleBufferPanelX panelBottom;
        private PELLABEX.Component.TouchButtonX btnChoose;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTradeNo;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridControl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Id;
        private DevComponents.DotNetBar.SuperGrid.GridColumn OrderNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Checked;
        private PELLABEX.Component.ReportGrid reportGrid1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn TradeNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SetDate;
        private DevComponents.DotNetBar.SuperGrid.GridColumn MemberName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Mobile;
        private DevComponents.DotNetBar.SuperGrid.GridColumn TotalQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn MemberId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn CardNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn CardfaceNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn WorkerName;
        private DevComponents.DotNetBar.SuperGrid.GridColumn WorkerNo;
        private PELLABEX.Component.newTopControl newTopControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelMain;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn StoreName;

        /// <summary>
        /// Builds the controls, then wires the handlers that drive the form: closing from the title
        /// bar, the on-screen keyboard for the search box, loading items when an order row is
        /// activated, and opening and clamping the Quantity editor.
        /// </summary>
        public DepositReceiveForm()
        {
            InitializeComponent();
            // Application.OpenForms lookups by name, as this form does for its own child dialogs,
            // depend on Name matching the type name.
            this.Name = "DepositReceiveForm";

            newTopControl1.Title = "寄存取货";
            this.newTopControl1.CloseClick += new EventHandler(this.OnCloseClick);
            this.txtTradeNo.ButtonCustomClick += OnTxtKeyBoardClick;
            // Activating an order in the upper grid is the only place that sets _depositNo and
            // _order, so the item grid and the accept path depend on this subscription.
            this.reportGrid1.RowActivated += OnOrderGridActivated;
            // Clicks on a Quantity cell open the numeric entry dialog, see OnOrderGridCellClick.
            this.gridControl.CellClick += OnOrderGridCellClick;
            // Every change of a detail cell goes through the range check in
            // OnGridControlCellValueChanged.
            this.gridControl.CellValueChanged += OnGridControlCellValueChanged;
        }

        public void RefreshUi(String orderId)
        {
        }

        /// <summary>
        /// Key filter for numeric input: digits, backspace and the decimal point pass through, and
        /// setting Handled swallows every other character before it reaches the control.
        /// </summary>
        private void DepositAddDialogForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] c = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '\b', '.' };
            if (!c.Contains(e.KeyChar))
            {
                e.Handled = true; 
            }
        }
        
        /// <summary>
        /// Reacts only to the Quantity column. It reads the row's deposited, already-received and
        /// currently entered quantities (missing or unparsable values count as zero) and opens the
        /// numeric dialog only while something is left to pick up.
        /// </summary>
        private void OnOrderGridCellClick(object sender, GridCellClickEventArgs e)
        {
            if (e.GridCell.GridColumn.Name == "Quantity")
            {
                var productName = e.GridCell.GridRow["ProductName"].Value.ToString();

                decimal depositQuantity = TryConvertUtil.ToDecimal(e.GridCell.GridRow["DepositQuantity"].Value, decimal.Zero);
                decimal receiveQuantity = TryConvertUtil.ToDecimal(e.GridCell.GridRow["ReceiveQuantity"].Value, decimal.Zero);
                decimal lockQuantity = TryConvertUtil.ToDecimal(e.GridCell.GridRow["Quantity"].Value, decimal.Zero);
                // The field names are reused with other meanings: DepositQuantity carries the
                // quantity currently in the cell and Quantity carries what is left. Example:
                // deposited 5, received 2, cell 1 gives DepositQuantity 1 and Quantity 3, so the
                // dialog opens; with received 5, Quantity is 0 and nothing opens.
                item = new OrderItem()
                {
                    DepositQuantity = lockQuantity,
                    Quantity = depositQuantity - receiveQuantity,
                    ProductName = productName
                };
                //打开数量界面
                if (item != null && item.Quantity > decimal.Zero)
                {
                    // The handler is attached to the column's edit control, not to the clicked
                    // cell, so it fires for whichever row is being edited.
                    GridTextBoxXEditControl editor = (this.gridControl.PrimaryGrid.Columns["Quantity"].EditControl as GridTextBoxXEditControl);
                    //订阅数字输入界面的返回数据，订阅1次，反订阅，订阅1次，反订阅操作，保证只订阅1次
                    editor.Click -= DepositAddDialogForm_Click;
                    // With this handler attached, a click inside the editor reopens the dialog for
                    // the item built by the last Quantity-cell click.
                    editor.Click += DepositAddDialogForm_Click;
                    // The returned bool is not used here; the entered value arrives later through
                    // the dialog's callback.
                    OpenDepositDialog(item);
                }
            }
        }

        /// <summary>
        /// Click on the Quantity editor: reopens the entry dialog with the item from the most
        /// recent Quantity-cell click, and does nothing before the first such click.
        /// </summary>
        private void DepositAddDialogForm_Click(object sender, EventArgs e)
        {
            if (item!=null)
            {
                OpenDepositDialog(item);
            }
        }

        /// <summary>
        /// Shows the numeric entry form as an overlay and feeds the number the user confirms back
        /// into the Quantity editor. An already open DepositForm is found by name and reused;
        /// otherwise a new one is created. The result stays false unless an exception is caught, in
        /// which case it is true and the error is logged.
        /// </summary>
        private bool OpenDepositDialog(OrderItem orderItem)
        {
            bool result = false;
            try
            {
                DepositForm _return = (DepositForm)Application.OpenForms["DepositForm"];
                if (null == _return)
                {
                    _return = new DepositForm();
                }

                // Runs when the overlay reports back; only a boxed decimal in args.Data is used,
                // so a close or any other payload leaves the editor untouched.
                Action<TransparentEventArgs> callBackAction = delegate (TransparentEventArgs args)
                {
                    Decimal num;
                    object data = args.Data;
                    if (((data != null ? data is Decimal : (bool?)null) == true))
                    {
                        num = (Decimal)data;
                        GridTextBoxXEditControl editor = (this.gridControl.PrimaryGrid.Columns["Quantity"].EditControl as GridTextBoxXEditControl);
                        // The number goes into the edit control's EditorValue rather than into a
                        // cell; the range check in OnGridControlCellValueChanged applies once the
                        // cell value changes.
                        editor.EditorValue = num;
                    }

                };

                // The overlay is shown before RefreshUi, so the dialog receives the item after it
                // is already on screen; both the owner and the parent passed are this form's
                // top-level form.
                TransparentFormExt3.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), _return, 0.8D, callBackAction, null, null, "#000000");
                _return.RefreshUi(orderItem, true);

            }
            catch (Exception e)
            {
                result = true;
                LOGGER.Error(e, "商品寄存异常");
            }
            return result;
        }

        /// <summary>
        /// Theme-change notification: re-reads every skin color for the current theme through
        /// RenderingBackColor.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// Every key the form preprocesses is offered to DoCmdKey first and then to the base class,
        /// so the shortcuts run and normal key handling still happens afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            this.DoCmdKey(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keyboard shortcuts. keyData includes modifier bits, so a combination such as Shift+A
        /// does not match Keys.A; a plain A matches wherever the focus is.
        /// </summary>
        private void DoCmdKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    // Enter runs the same path as the accept button, including validation and the
                    // confirmation dialog.
                    this.OnButtonAcceptClick(this.btnAccept, null);
                    break;
                case Keys.Escape:
                    // Escape closes this form and its owner, see CloseForm.
                    this.CloseForm();
                    break;
                case Keys.A:
                    this.OnButtonCheckedAllClick(this.btnChoose, null);
                    break;
                case Keys.F1:
                    // F1 flips the tick of the active item row, as the hint label in the bottom
                    // panel tells the user.
                    CheckRow();
                    break;
                case Keys.F2:
                    // F2 runs the search with the current text, like the search button.
                    this.OnSearchClick(this.btnQuery, null);
                    break;
                case Keys.Down:
                    break;
            }
        }

        /// <summary>
        /// Classifies the search text and runs the deposit-order list query, either directly or
        /// after resolving a member. The pageNum and pageSize parameters hide the fields of the
        /// same name, and the lambdas below capture these parameters.
        /// </summary>
        private void QueryOrder(int pageNum, int pageSize)
        {
            string value = this.txtTradeNo.Text;
            // An empty box shows a prompt and stops here; this also guarantees chars[0] below
            // exists.
            if (string.IsNullOrEmpty(value))
            {
                this.ShowToastNotify(this, "请输入查询条件");
                return;
            }
            // All five filters start empty and are filled either by the number classification
            // below or by the member callback; the list query receives whichever are set.
            var depositNo = "";
            var tradeNo = "";
            var mobile = "";
            var cardNo = "";
            var cardFaceNo = "";

            bool match = false;

            // Deposit numbers are recognised as 21 characters starting with 9, sale numbers as 22
            // characters starting with 1. Example: an 11-digit mobile number starting with 1
            // matches neither rule and goes to the member search.
            char[] chars = value.ToCharArray();
            //寄存单
            if (chars[0].ToString().Equals("9") && chars.Length == 21)
            {
                match = true;
                depositNo = value;
            }
            //交易单
            if (chars[0].ToString().Equals("1") && chars.Length == 22)
            {
                match = true;
                tradeNo = value;
            }

            // Clears the order list before the query, so a failed or empty search leaves no stale
            // orders to activate.
            this.reportGrid1.PrimaryGrid.DataSource = null;
            // Runs the list query once filters are known. It is called with the resolved member
            // or, for a recognised order number, with null. A member's mobile is preferred;
            // without one, the card number of the default card is used, falling back to the first
            // card in CardList and then to the member's own card fields, and the card-face number
            // is used only when the card number is blank.
            Action<Member> action = (member) =>
             {
                 if (null != member)
                 {
                     mobile = member.Mobile;
                     if (string.IsNullOrWhiteSpace(mobile))
                     {
                         if (null == member.DefaultCard)
                         {
                             if (null != member.CardList && member.CardList.Count > 0)
                             {
                                 // Promotes the first card of the list to DefaultCard on the
                                 // member object that was passed in.
                                 member.DefaultCard = member.CardList.FirstOrDefault();

                                 cardNo = member.DefaultCard.CardNo;
                                 if (string.IsNullOrWhiteSpace(cardNo))
                                 {
                                     cardFaceNo = member.DefaultCard.CardFaceNo;
                                 }
                             }
                             else
                             {
                                 cardNo = member.CardNo;
                                 if (string.IsNullOrWhiteSpace(cardNo))
                                 {
                                     cardFaceNo = member.CardFaceNo;
                                 }
                             }
                         }
                         else
                         {
                             cardNo = member.DefaultCard.CardNo;
                             if (string.IsNullOrWhiteSpace(cardNo))
                             {
                                 cardFaceNo = member.DefaultCard.CardFaceNo;
                             }
                         }
                     }
                 }
                 else
                 {
                     // A null member only reaches this point from a recognised order number; any
                     // other null member shows the error and stops before querying.
                     if (!match)
                     {
                         ShowToastNotify(this, "参数错误，请输入完整单号或者寄存单号",3000);
                         return;
                     }
                 }

                 // The list query runs on the thread pool and the continuation is not bound to the
                 // UI thread by this code, which is why grid updates go through
                 // UIControlSafeInvoke.
                 Task.Factory.StartNew(() =>
                 {
                     ShowToastNotify(this, "查询中...");
                     // The response tuple is read as: Item1 success flag, Item2 code, Item3
                     // message, Item4 a page whose ListData holds the rows.
                     var response = DepositOrderUtils.Instance.DepositOrderList(depositNo, tradeNo, mobile, cardNo, cardFaceNo, pageNum, pageSize, "");
                     return response;
                 }).ContinueWith((res) =>
                 {
                     CloseToastNotify(this);
                     // A faulted task, for example an exception thrown by the request, ends with a
                     // short error toast and no grid change.
                     if (res.IsFaulted)
                     {
                         ShowToastNotify(this, "查询错误");
                         return;
                     }

                     var response = res.Result;
                     if (response.Item1)
                     {
                         CloseToastNotify(this);
                         this.UIControlSafeInvoke(() =>
                         {
                             var list = response.Item4.ListData;
                             // Only an empty result clears the item grid; a non-empty result only
                             // replaces the order list.
                             if (list.Count > 0)
                             {
                                 this.reportGrid1.PrimaryGrid.DataSource = list;
                             }
                             else
                             {
                                 ShowToastNotify(this, "查询单据信息不存在或者已全部取货", 3000);
                                 this.gridControl.PrimaryGrid.DataSource = null;
                             }
                         });
                     }
                     else
                     {
                         this.UIControlSafeInvoke(() =>
                         {
                             // Failure alerts show the code in angle brackets before the message
                             // text, the same format used by the other failure alerts in this
                             // form.
                             NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                         });
                     }
                 });
             };

            // Unrecognised text goes to a fuzzy member search with three outcomes: a message is
            // shown, a single hit is looked up in detail by QueryMemberInfo, or a list of hits
            // opens the picker in SelectMember; the last two pass the list-query action along.
            if (!match)
            {
                MemberUtils.Instance.SearchLikeMember(value,
                  (msg) =>
                  {
                      ShowToastNotify(this, msg);
                  },
                  (keywoard, queryType, memberId) =>
                  {
                      this.QueryMemberInfo(keywoard, queryType, memberId, action);
                  },
                  (memberList) =>
                  {
                      this.SelectMember(memberList, action);
                  });
            }
            else
            {
                // A recognised order number skips the member lookup entirely.
                action(null);
            }
        }

        /// <summary>
        /// Loads full member details through the member API and, on success with a member, runs the
        /// action with that member and then clears the search box. The filters have already been
        /// captured by the action before the text is cleared. A failure shows the API message, a
        /// null result does nothing, and exceptions are only logged.
        /// </summary>
        private void QueryMemberInfo(string value, MemberCardNoType memberCardNoType = MemberCardNoType.Mobile, string memberId = "", Action<Member> action = null)
        {
            try
            {
                Tuple<bool, string, Member> result = null;

                result = MemberApiFactory.GetMemberApi().QueryMemberInfo(memberCardNoType, value, false, memberId);

                if (result != null)
                {
                    if (result.Item1 == true)
                    {
                        if (result.Item3 != null)
                        {
                            var member = result.Item3;
                            if (member == null)
                            {
                                this.ShowToastNotify(this, "参数错误，请输入正确会员手机号、卡号、卡面号",3000);
                                return;
                            }
                            if (null != action)
                            {
                                action(member);
                            }
                          // Cleared only after the action has started the list query, so the next
                          // search starts from an empty box.
                          this.txtTradeNo.Text = "";

                        }
                    }
                    else
                    {
                        // On failure Item2 carries the message shown to the user.
                        this.ShowToastNotify(this, result.Item2);
                    }
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "查询会员异常");
            }
        }


        /// <summary>
        /// Opens the member picker overlay for several search hits, reusing an open
        /// SelectMemberForm if one exists. Closing the picker returns focus to the search box. A
        /// picked member is looked up again by mobile or, without a mobile, by its No as a card
        /// number, carrying the list-query action along. The return value is false on every path.
        /// </summary>
        public bool SelectMember(List<Member> member, Action<Member> action=null)
        {
            bool _return = false;
            try
            {
                SelectMemberForm _page = (SelectMemberForm)Application.OpenForms["SelectMemberForm"];
                if (null == _page)
                {
                    _page = new SelectMemberForm();
                }

                Action<TransparentEventArgs> callBackAction = delegate (TransparentEventArgs args)
                {
                    if (args.Action == TransparentAction.Close)
                    {
                        txtTradeNo.Focus();
                        return;
                    }

                    // Only a Member payload continues; any other data from the picker is ignored.
                    if (args.Data is Member)
                    {
                        var data = args.Data as Member;
                        if (!string.IsNullOrWhiteSpace(data.Mobile))
                        {
                            this.QueryMemberInfo(data.Mobile, MemberCardNoType.Mobile,"",action);
                        }
                        else
                        {
                            this.QueryMemberInfo(data.No, MemberCardNoType.CardNo,"",action);
                        }
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), _page, 0.8f, callBackAction, null, null,null, "#000000");
                // The candidate list is handed to the picker after it is shown.
                _page.RefreshUi(member);

            }
            catch (Exception e)
            {
                _return = false;
                LOGGER.Error(e, "选择会员卡发生异常");
            }
            return _return;
        }

        /// <summary>
        /// Handles activation of a row in the order grid. It marks the row as the single selection,
        /// records its deposit number for QueryInfo and starts loading the items. It also rebuilds
        /// _order from the row's hidden and visible columns. An exception anywhere is logged, and
        /// _order then keeps only the fields set before it.
        /// </summary>
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            try
            {
                if (e.NewActiveRow != null)
                {
                    GridPanel panel = reportGrid1.PrimaryGrid;
                    // Clears the row's selection and sets it again, so the new active row ends up
                    // selected.
                    panel.SetSelected(e.NewActiveRow, false);
                    panel.SetSelected(e.NewActiveRow, true);

                    GridRow row = e.NewActiveRow as GridRow;
                    // Row indexers look cells up by column Name; reportGrid1 defines OrderNo,
                    // OrderId, TradeNo, MemberId, MemberName, Mobile, CardNo, CardfaceNo, WorkerNo
                    // and WorkerName.
                    if (row != null && row["OrderNo"] != null)
                    {
                        // The as-cast yields null when the cell does not hold a string, and
                        // QueryInfo then logs and returns without querying.
                        this._depositNo = row["OrderNo"].Value as string;
                        // QueryInfo reads only _depositNo, so starting it before _order is filled
                        // does not affect its query.
                        this.QueryInfo(this.pageNum, pageSize);

                        // A fresh object per activation keeps values from the previously activated
                        // order out of this one.
                        _order = new DepositOrder();
                        if (row["OrderId"] != null)
                        {
                            _order.OrderId = row["OrderId"].Value.ToString();
                        }
                        if (row["OrderNo"] != null)
                        {
                            _order.OrderNo = row["OrderNo"].Value.ToString();
                        }
                        if (row["TradeNo"] != null)
                        {
                            _order.TradeNo = row["TradeNo"].Value.ToString();
                        }
                        if (row["MemberId"] != null)
                        {
                            // The member and card fields use ?. so an empty cell becomes null
                            // instead of throwing; the id, number and worker fields do not, and an
                            // empty cell there ends up in the catch below.
                            _order.MemberId = row["MemberId"].Value?.ToString();
                        }
                        if (row["MemberName"] != null)
                        {
                            _order.MemberName = row["MemberName"].Value?.ToString();
                        }
                        if (row["Mobile"] != null)
                        {
                            _order.Mobile = row["Mobile"].Value?.ToString();
                        }
                        if (row["CardNo"] != null)
                        {
                            _order.CardNo = row["CardNo"].Value?.ToString();
                        }
                        if (row["CardfaceNo"] != null)
                        {
                            _order.CardfaceNo = row["CardfaceNo"].Value?.ToString();
                        }
                        if (row["WorkerNo"] != null)
                        {
                            _order.WorkerNo = row["WorkerNo"].Value.ToString();
                        }
                        if (row["WorkerName"] != null)
                        {
                            _order.WorkerName = row["WorkerName"].Value.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "");
            }

        }

        /// <summary>
        /// Loads the items of the deposit order held in _depositNo into gridControl on a background
        /// task and numbers them for display. Failures produce a toast or an alert; the grid stays
        /// empty in both cases because it was cleared before the request.
        /// </summary>
        private void QueryInfo(int pageNum, int pageSize)
        {
            if (string.IsNullOrEmpty(this._depositNo))
            {
                logger.Error("查询指定寄存单信息 depositNo单号不能为空");
                return;
            }

            this.gridControl.PrimaryGrid.DataSource = null;

            Task.Factory.StartNew(() =>
            {
                // _depositNo is read when the task runs, not when QueryInfo was called, so a newer
                // activation that ran in between wins.
                var response = DepositOrderUtils.Instance.DepositOrderInfo(this._depositNo, "", "", "", "", pageNum, pageSize, 1);
                return response;
            }).ContinueWith((res) =>
            {
                if (res.IsFaulted)
                {
                    ShowToastNotify(this, "查询异常");
                    return;
                }

                var response = res.Result;
                if (response.Item1)
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        var list = response.Item4.ListData;
                        // Overwrites each item's OrderNo with a 1-based line number for the
                        // line-number column; for three items that is 1, 2 and 3. The deposit
                        // number for the pickup therefore comes from _order, not from these rows.
                        for (int index = 0; index < list.Count; index++)
                        {
                            list[index].OrderNo = index + 1;
                        }

                        this.gridControl.PrimaryGrid.DataSource = list;
                    });
                }
                else
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    });
                }
            });
        }

        /// <summary>
        /// Enforces the quantity range after each edit of a Quantity cell: a value of zero or less,
        /// or above deposited minus received, is replaced by the remaining amount rounded to 3
        /// decimals. Example: deposited 10 and received 4 leave 6, so entering 8 or 0 becomes 6
        /// while 5 is kept. The reset value itself lies in range, so it passes this check again.
        /// </summary>
        private void OnGridControlCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridRow currentRow = e.GridCell.GridRow;
            String currentCellName = e.GridCell.GridColumn.Name;
            switch (currentCellName)
            {
                case "Quantity":
                    decimal saleQuantity = StringUtils.GetDecimal(currentRow["SaleQuantity"].Value);
                    decimal depositQuantity = StringUtils.GetDecimal(currentRow["DepositQuantity"].Value);
                    decimal receiveQuantity = StringUtils.GetDecimal(currentRow["ReceiveQuantity"].Value);
                    decimal lockQuantity = StringUtils.GetDecimal(currentRow["Quantity"].Value);

                    decimal _depositQuantity = OrderUtils.ToRound(depositQuantity - receiveQuantity, 3);

                    if (lockQuantity <= decimal.Zero || lockQuantity > (depositQuantity - receiveQuantity))
                    {
                        // Writing through e.GridCell replaces the value the user entered.
                        e.GridCell.Value = _depositQuantity;
                    }
                    break;
                case "Checked":
                    break;

            }
        }

        /// <summary>
        /// Ticks every item row; quantities are left as they are and no row is unticked.
        /// </summary>
        private void OnButtonCheckedAllClick(object sender, TouchButtonXEventArgs e)
        {
            foreach (GridRow row in gridControl.PrimaryGrid.Rows)
            {
                row["Checked"].Value = true;
            }
        }

        /// <summary>
        /// Accept path: SaveBefore validates the ticked rows, then the user confirms, then the
        /// MEMBER/depositPwdFlag system setting decides whether the member must first pass the
        /// password dialog. Only the value "1" turns verification on; an empty or any other value
        /// goes straight to building the order. Exceptions are logged.
        /// </summary>
        private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            if (!this.SaveBefore())
            {
                return;
            }

            try
            {

                if (!DialogForm.ShowConfirm(this, "操作提示", "确认取货？"))
                {
                    return;
                }

                string depositPwdFlag = DataCacheManager.GetLineSystemSet("MEMBER", "depositPwdFlag");
                if (!string.IsNullOrEmpty(depositPwdFlag) && depositPwdFlag.Equals("1"))
                {
                    // The order is then built from the dialog's callback, after the member has
                    // been verified, not here.
                    VerificationMember();
                }
                else
                {
                    this.StructureDepositOrder();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "退货处理异常");
            }
        }

        /// <summary>
        /// Builds the pickup DepositOrder from _order, the logged-in worker and store, and the rows
        /// of gridControl, and checks each picked item against the products the store can sell. It
        /// then hands the order to DepositReceive. It stops with a toast when nothing is to be
        /// picked up or an item is not sold in this store.
        /// </summary>
        private void StructureDepositOrder()
        {
            DepositOrder depositOrder = new DepositOrder();
            depositOrder.TenantId = Global.Instance.Authc.TenantId;
            depositOrder.OrderId = _order.OrderId;
            depositOrder.TradeNo = _order.TradeNo;
            depositOrder.OrderNo = _order.OrderNo;
            // A new pickup number is generated for every attempt; DepositReceive later prints the
            // slip under it.
            depositOrder.PickNo = OrderUtils.Instance.GenerateDepositNo();
            depositOrder.MemberId = _order.MemberId;
            depositOrder.MemberName = _order.MemberName;
            depositOrder.Mobile = _order.Mobile;
            depositOrder.CardNo = _order.CardNo;
            depositOrder.CardfaceNo = _order.CardfaceNo;
            depositOrder.WorkerId = Global.Instance.Worker.Id;
            depositOrder.WorkerNo = Global.Instance.Worker.No;
            depositOrder.WorkerName = Global.Instance.Worker.Name;
            depositOrder.StoreName = Global.Instance.Store.Name;
            depositOrder.SetDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            decimal totalQuantity = 0;

            List<DepositOrderItem> items = new List<DepositOrderItem>();

            // Every row becomes an item, ticked or not, and all of them go into
            // depositOrder.Items.
            foreach (GridRow row in gridControl.PrimaryGrid.Rows)
            {
                // Convert.ToBoolean and Convert.ToDecimal return false and 0 for a null cell
                // value, so an untouched Checked or Quantity cell counts as unticked or zero.
                bool @checked = Convert.ToBoolean(row["Checked"].Value);
                decimal quantity = OrderUtils.ToRound(Convert.ToDecimal(row["Quantity"].Value));
                decimal depositQuantity = OrderUtils.ToRound(Convert.ToDecimal(row["DepositQuantity"].Value));
                decimal receiveQuantity = OrderUtils.ToRound(Convert.ToDecimal(row["ReceiveQuantity"].Value));

                DepositOrderItem currentOrderItem = new DepositOrderItem
                {
                    Quantity = quantity,
                    ProductName = row["ProductName"].Value.ToString(),
                    SpecName = row["SpecName"].Value.ToString(),
                    DepositQuantity = depositQuantity,
                    ReceiveQuantity = receiveQuantity,
                    ProductId = row["ProductId"].Value.ToString()
                };
                // Only ticked rows receive ClientOrderId and the deposit, store, worker and
                // product references; later steps pick the picked rows out by a non-empty
                // ClientOrderId. An empty _order.OrderId would therefore make ticked rows look
                // unticked to those filters.
                if (@checked)
                {
                    // Only ticked quantities count towards the total. Example: ticked rows of 2
                    // and 1.5 give 3.5, and an unticked row with 4 adds nothing.
                    totalQuantity += quantity;
                    currentOrderItem.ClientOrderId = depositOrder.OrderId;
                    currentOrderItem.ClientTradeNo = depositOrder.TradeNo;
                    currentOrderItem.DepositNo = depositOrder.OrderNo;
                    currentOrderItem.HappendTime = depositOrder.SetDate;
                    currentOrderItem.MemberId = depositOrder.MemberId;
                    currentOrderItem.MemberName = depositOrder.MemberName;
                    currentOrderItem.StoreId = Global.Instance.Store.Id;
                    currentOrderItem.StoreNo = Global.Instance.Store.Code;
                    currentOrderItem.StoreName = Global.Instance.Store.Name;
                    currentOrderItem.WorkerId = depositOrder.WorkerId;
                    currentOrderItem.WorkerNo = depositOrder.WorkerNo;
                    currentOrderItem.WorkerName = depositOrder.WorkerName;
                    currentOrderItem.ProductId = row["ProductId"].Value.ToString();
                    currentOrderItem.ProductNo = row["ProductNo"].Value.ToString();
                    currentOrderItem.SpecId = row["SpecId"].Value.ToString();
                }
                items.Add(currentOrderItem);
            }

            // A total of zero means no ticked row carries a quantity, so nothing is sent.
            if (totalQuantity == decimal.Zero)
            {
                this.ShowToastNotify(this, "请输入商品取货数量");
                return;
            }

            totalQuantity = OrderUtils.ToRound(totalQuantity);

            depositOrder.TotalQuantity = totalQuantity;
            depositOrder.Items = items;

            // Product list used only for this availability check and for filling missing spec ids.
            List<ProductExt> canSaleProductExtList = OrderUtils.GetPosCanSaleProduct(false);
            List<DepositOrderItem> itemList = items.FindAll(x => !string.IsNullOrEmpty(x.ClientOrderId));
            foreach (var item in itemList)
            {
                if (String.IsNullOrWhiteSpace(item.SpecId))
                {
                    // A blank spec id is taken from the product with the same id; with no such
                    // product it stays null, and the check below then finds no spec.
                    item.SpecId = canSaleProductExtList.Find(f => f.Id == item.ProductId)?.SpecId;
                }

                // An item counts as available when some sellable product lists a spec with its
                // SpecId; one unavailable item blocks the whole pickup.
                var find = canSaleProductExtList.FindAll(x => x.SpecList.Find(f => f.Id == item.SpecId) != null);
                if (find == null || find.Count == 0)
                {
                    ShowToastNotify(this, String.Format("门店暂无[{0}]商品，不能进行寄存取货", item.ProductName));

                    return;
                }
            }

            DepositReceive(depositOrder);
        }

        /// <summary>
        /// Opens the member-password overlay for _order.MemberId. Only an Accept carrying true
        /// builds and submits the order; Close returns focus to the search box. The return value is
        /// false on every path, and errors opening the overlay are only logged.
        /// </summary>
        private bool VerificationMember()
        {
            bool _return = false;
            try
            {
                VerificationMemberForm _page = (VerificationMemberForm)Application.OpenForms["VerificationMemberForm"];
                if (null == _page)
                {
                    _page = new VerificationMemberForm();
                }

                Action<TransparentEventArgs> callBackAction = delegate (TransparentEventArgs args)
                {
                    switch (args.Action)
                    {
                        case TransparentAction.Close:
                            this.txtTradeNo.Focus();
                            break;

                        case TransparentAction.Accept:

                            if (args.Data is bool res && res)
                            {
                                this.StructureDepositOrder();
                            }
                            break;
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), _page, 0.8f, callBackAction, null, null, null, "#000000");
                _page.RefreshUi(_order.MemberId);
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "打开输入会员密码窗口发生异常");
            }
            return _return;
        }

        /// <summary>
        /// Posts the pickup on a background task, guarded by isComplete and the static _lock. On a
        /// success status it queues a second task to update the local copy of the deposit and print
        /// the slip, then closes the form. Any other outcome shows an alert and leaves the form
        /// open for another try.
        /// </summary>
        public void DepositReceive(DepositOrder order)
        {
            if (!isComplete)
            {
                return;
            }

            // Cleared on the calling thread before the task starts, so an immediate second call
            // returns at the check above.
            isComplete = false;

            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "处理中...");
                lock (_lock)
                {
                    // If isComplete has turned true again by the time the lock is taken, no
                    // request is sent and the same four-part tuple is returned with a failure
                    // message.
                    if (isComplete)
                    {
                        return new Tuple<bool, int, string, Dictionary<string, object>>(false, 0, "取货异常", null);
                    }
                    // The response tuple is read as: Item1 transport success, Item2 code, Item3
                    // message, Item4 a dictionary whose status and msg entries carry the business
                    // result.
                    var response = DepositOrderUtils.Instance.DepositOrderReceive(order);

                    return response;
                }
            }).ContinueWith((res) =>
            {
                // Reset before the fault check, so a failed request allows another attempt.
                isComplete = true;
                if (res.IsFaulted)
                {
                    ShowToastNotify(this, "取货异常");
                    return;
                }

                var response = res.Result;
                if (response.Item1)
                {
                    var data = response.Item4;
                    this.UIControlSafeInvoke(() =>
                    {
                        // Item1 only means the call went through; a status entry of "1" is what
                        // counts as a completed pickup.
                        if (data["status"].ToString().Equals("1"))
                        {
                            this.ShowToastNotify(this, "取货成功");
                            // Updating the local record, querying the member's other deposits and
                            // printing run on their own task; none of them delays closing the
                            // form.
                            Task.Factory.StartNew(() =>
                            {
                                using (NPoco.Database db = Global.Instance.OpenDataBase)
                                {
                                    // Looked up by the deposit number while order.OrderNo still
                                    // holds it; further down OrderNo is replaced with the pickup
                                    // number.
                                    DepositOrder orderEntity = db.FirstOrDefault<DepositOrder>(" where orderNo = @0;", order.OrderNo);
                                    if (null != orderEntity && !String.IsNullOrWhiteSpace(orderEntity.OrderJson))
                                    {
                                        try
                                        {
                                            // Adds each picked quantity to the stored item with
                                            // the same SpecId and writes the JSON back. Example: a
                                            // stored item with received 2 and a pickup of 3 is
                                            // saved as received 5. Parse or database errors are
                                            // logged and do not stop the printing below.
                                            List<DepositOrderItem> orderItemList = JsonUtils.Deserialize<List<DepositOrderItem>>(orderEntity.OrderJson);
                                            orderItemList?.ForEach(item =>
                                            {
                                                // Matched only by SpecId; a stored item without a
                                                // matching order item keeps its quantity.
                                                var orderItem = order.Items.FirstOrDefault(x => x.SpecId == item.SpecId);
                                                if (orderItem != null)
                                                {
                                                    item.ReceiveQuantity += orderItem.Quantity;
                                                }
                                            });

                                            orderEntity.OrderJson = JsonUtils.Serialize(orderItemList);
                                            db.Update(orderEntity);
                                        }
                                        catch (Exception ex)
                                        {
                                            LOGGER.Error(ex, "寄存取货更新本地已取数量异常");
                                        }
                                    }
                                }

                                // The slip is printed under the new pickup number. OrderNo is
                                // overwritten before the clone, so the clone carries the pickup
                                // number too. The slip lists only the rows picked up (those ticked,
                                // which carry the deposit's ClientOrderId).
                                order.OrderNo = order.PickNo;
                                DepositOrder copyOrder = ObjectUtils.DeepCloneByEmit(order);
                                copyOrder.Items = copyOrder.Items.FindAll(x => !string.IsNullOrEmpty(x.ClientOrderId));

                                //获取当前会员 
                                var queryResponse = DepositOrderUtils.Instance.DepositOrderList("", "", order.Mobile, order.CardNo, order.CardfaceNo, 1, 2000, order.MemberId);
                                // Extends the slip with the member's other deposits. Without a
                                // successful, non-empty answer the slip lists only the picked
                                // rows.
                                if (queryResponse.Item1 && queryResponse.Item4.ListData != null && queryResponse.Item4.ListData.Any())
                                {
                                    var currentOrderList = queryResponse.Item4.ListData;
                                    // Orders from the same sale as this pickup are left out; every
                                    // other order is loaded item by item below, one request per
                                    // order.
                                    var otherOrderList = currentOrderList?.FindAll(x => x.TradeNo != order.TradeNo);
                                    otherOrderList?.ForEach(x =>
                                    {
                                        var responseInfo = DepositOrderUtils.Instance.DepositOrderInfo(x.OrderNo, "", "", "", "", 1, 2000, 1);
                                        if (responseInfo.Item1 && responseInfo.Item4.ListData != null && responseInfo.Item4.ListData.Any())
                                        {
                                            responseInfo.Item4.ListData.ForEach(item =>
                                            {
                                                // Rows from other deposits are added with SpecId
                                                // null, which is how the grouping below tells them
                                                // apart from the picked rows, which keep their spec
                                                // id.
                                                copyOrder.Items.Add(new DepositOrderItem
                                                {
                                                    SpecId = null,
                                                    Quantity = TryConvertUtil.ToDecimal(item.Quantity, decimal.Zero),
                                                    ProductName = TryConvertUtil.ToString(item.ProductName, ""),
                                                    SpecName = TryConvertUtil.ToString(item.SpecName, ""),
                                                    DepositQuantity = TryConvertUtil.ToDecimal(item.DepositQuantity, decimal.Zero),
                                                    ReceiveQuantity = TryConvertUtil.ToDecimal(item.ReceiveQuantity, decimal.Zero),
                                                    ProductId = TryConvertUtil.ToString(item.ProductId, "")
                                                });
                                            });
                                        }
                                    });
                                    // Merges the other-deposit rows per product by summing their
                                    // quantities into the first row of each group. Example:
                                    // deposits of 5 (1 received) and 3 (none received) of one
                                    // product become one row with 8 deposited and 1 received.
                                    IEnumerable<IGrouping<string, DepositOrderItem>> groups = copyOrder.Items.Where(x => x.SpecId == null).GroupBy(g => g.ProductId);

                                    List<DepositOrderItem> copyOrderItemList = new List<DepositOrderItem>();
                                    foreach (var group in groups)
                                    {
                                        List<DepositOrderItem> groupList = group.ToList();
                                        DepositOrderItem item = groupList.FirstOrDefault();
                                        item.Quantity = groupList.Sum(x => x.Quantity);
                                        item.DepositQuantity = groupList.Sum(x => x.DepositQuantity);
                                        item.ReceiveQuantity = groupList.Sum(x => x.ReceiveQuantity);
                                        item.SaleQuantity = groupList.Sum(x => x.SaleQuantity);
                                        copyOrderItemList.Add(item);
                                    }

                                    // The merged rows come first and the picked rows follow, which
                                    // is the order the slip receives.
                                    copyOrderItemList.AddRange(copyOrder.Items.FindAll(f=>f.SpecId!=null));
                                    copyOrder.Items = copyOrderItemList;
                                }

                                //本次打印小票
                                PrintHelper.PrintDepositTicket(PrintTicketEnum.PickUp, "取货单", copyOrder);
                            });

                            // Closes this form and its owner while the background task is still
                            // updating and printing.
                            this.CloseForm();
                        }
                        else
                        {
                            // A non-success status shows the code with the server's msg entry.
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, data["msg"].ToString()));
                        }
                    });
                }
                else
                {
                    this.UIControlSafeInvoke(() =>
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    });
                }
            });
        }

        /// <summary>
        /// Validates the ticked item rows before anything is sent and stops at the first bad row
        /// with a toast naming the product. Focus moves to btnAccept first, away from any cell
        /// editor, before the values are read.
        /// </summary>
        private bool SaveBefore()
        {
            btnAccept.Focus();
            bool check = false;
            foreach (GridRow row in gridControl.PrimaryGrid.Rows)
            {
                if (Convert.ToBoolean(row["Checked"].Value))
                {
                    check = true;
                    string productName = row["ProductName"].Value.ToString();
                    decimal saleQuantity = StringUtils.GetDecimal(row["SaleQuantity"].Value);
                    decimal depositQuantity = StringUtils.GetDecimal(row["DepositQuantity"].Value);
                    decimal receiveQuantity = StringUtils.GetDecimal(row["ReceiveQuantity"].Value);
                    decimal lockQuantity = StringUtils.GetDecimal(row["Quantity"].Value);

                    // Rejects a quantity that would take more than is left. Example: deposited 5,
                    // received 2, entered 4 gives 6 > 5, and the toast reports 3 remaining.
                    if (lockQuantity + receiveQuantity > depositQuantity)
                    {
                        decimal _depositQuantity = OrderUtils.ToRound(depositQuantity - receiveQuantity, 3);
                        ShowToastNotify(this, "商品[" + productName + "]剩余可取货数量[" + _depositQuantity + "]");
                        return false;
                    }
                    // Zero or negative quantities are rejected even though the tick is set.
                    if (lockQuantity <= decimal.Zero)
                    {
                        ShowToastNotify(this, "商品[" + productName + "]取货数量非法");
                        return false;
                    }
                }
            }
            // At least one row must be ticked; an empty grid also fails here.
            if (!check)
            {
                this.ShowToastNotify(this, "请选择要取货的商品");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the search with the current box text; the search button and F2 both land here.
        /// </summary>
        private void OnSearchClick(object sender, EventArgs e)
        {
            this.QueryOrder(this.pageNum, pageSize);
        }

        protected void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the Owner first, when one is set, then this form.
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
        /// Enter in a text box starts the search just like the search button.
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.QueryOrder(this.pageNum, pageSize);
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard for the search box: if the keyboard is already visible it
        /// is closed and nothing else happens. Otherwise it opens with the box's current text, and
        /// the text it returns replaces the box content.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Only a TextBoxX sender is handled; anything else returns at once.
            if (!(sender is DevComponents.DotNetBar.Controls.TextBoxX txtNumber))
            {
                return;
            }

            // An open keyboard form is found by name and reused, so at most one is created from
            // here while it stays open.
            FullKeyboardInputForm _page = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
            if (null == _page)
            {
                _page = new FullKeyboardInputForm();
            }

            if (_page.VisibleStatus)
            {
                _page.CloseFullKeyboard();
                return;
            }

            Action<string> callBackAction = delegate (string args)
            {
                txtNumber.Text = args;
            };

            _page.ShowFullKeyboard(this, txtNumber, callBackAction, txtNumber.Text);
        }

        /// <summary>
        /// Applies the current theme's Dialog-group colors from SkinConfig to the panels, search
        /// box, buttons and both grids. Every value is read again on each call, so calling it after
        /// a theme change restyles the form without rebuilding it.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "top_back_color");

            //整个背景色
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            // The main panel loses the single-line border set in InitializeComponent.
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");

            //搜索框
            this.txtTradeNo.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtTradeNo.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_back_color");
            this.txtTradeNo.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_back_color");
            this.txtTradeNo.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_back_color");
            this.txtTradeNo.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_border_light_color");
            this.txtTradeNo.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_border_light_color");
            this.txtTradeNo.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_back_color");
            this.txtTradeNo.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "text_font_color2");
            // The search box gets rounded corners here, replacing the square corners from
            // InitializeComponent.
            this.txtTradeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtTradeNo.Border.CornerDiameter = 4;

            this.panelBottom.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelBottom.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelBottom.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "back_color");
            this.panelBottom.Style.Border = DevComponents.DotNetBar.eBorderType.None;

            // touchButtonX1 is the search button; its back colors are set here and again in the
            // search-button block below.
            this.touchButtonX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");

            //全选
            this.btnChoose.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_all_color");
            this.btnChoose.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_all_color");
            this.btnChoose.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_all_color");
            this.btnChoose.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "font_white_color");

            //取货
            this.btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "font_white_color");

            //搜索按钮
            this.touchButtonX1.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.touchButtonX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.touchButtonX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_accept_color");
            this.touchButtonX1.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "font_white_color");

            //取消
            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "btn_cancel_border_color");
            // Only the cancel button keeps a visible single-line border.
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            // A row-header width of 0 hides the row-header strip of the order grid.
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            // Header text stays white in every header state, independent of the theme.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");

            // In the order grid, hover and selected states use grid_select_color, so the activated
            // order stands out from the default rows.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "grid_select_color");


            //二级表格渲染
            this.gridControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            // The item grid's header uses the same title color in every state.
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "title_color");

            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            // In the item grid the selected states use the default module color, so selecting a
            // row does not change its cell background.
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
            gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Dialog, "module_back_color");
        }
        /// <summary>
        /// Flips the Checked value of the active item row, like CheckRow.
        /// </summary>
        private void OnButtonCheckedClick(object sender, TouchButtonXEventArgs e)
        {
            if (gridControl.PrimaryGrid.ActiveRow is GridRow row)
            {
                bool @checked = Convert.ToBoolean(row["Checked"].Value);
                row["Checked"].Value = !@checked;
            }
        }

        /// <summary>
        /// Flips the Checked value of the active item row (F1). A null value counts as false, so an
        /// untouched row becomes ticked. Without an active GridRow nothing happens.
        /// </summary>
        private void CheckRow()
        {
            if (gridControl.PrimaryGrid.ActiveRow is GridRow row)
            {
                bool @checked = Convert.ToBoolean(row["Checked"].Value);
                row["Checked"].Value = !@checked;
            }
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            // F1 and Enter are already handled through ProcessCmdKey. Passing them to DoCmdKey here
            // as well would toggle the row twice, or ask to pick up twice.
            if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.Return)
            {
                return;
            }

            this.DoCmdKey(e.KeyCode);
        }

        /// <summary>
        /// A click on the item grid ends the edit session of the active row's Quantity cell, when
        /// that cell is in edit mode.
        /// </summary>
        private void gridControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (gridControl.ActiveRow != null)
            {
                // The cell is looked up by column Name, which for the quantity column is Quantity.
                GridCell cell = (gridControl.ActiveRow as GridRow).Cells["Quantity"];
                if (cell.IsEditorCell)
                {
                    cell.EndEdit();
                }
            }
        }

        private void OnCloseClick(object sender, TouchButtonXEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a title bar at the top, a bottom panel with the exit, select-all and
        /// accept buttons, and a main panel. The main panel holds the search bar, the order grid
        /// docked to the top and the item grid filling the rest. The column Name values, such as
        /// ProductName for gridColumn1 or DepositQuantity for gridColumn3, are the keys that the
        /// row lookups in this form use.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern2 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.panelDetail = new PELLABEX.Component.DoubleBufferPanelX();
            this.gridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Id = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.OrderNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ProductNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SpecId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SpecName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Quantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Checked = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.TradeNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.SetDate = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.MemberId = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.MemberName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Mobile = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.TotalQuantity = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.CardfaceNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.WorkerName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.WorkerNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.StoreName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.touchButtonX1 = new PELLABEX.Component.TouchButtonX();
            this.btnQuery = new PELLABEX.Component.TouchButtonX();
            this.txtTradeNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBottom = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnChoose = new PELLABEX.Component.TouchButtonX();
            this.btnAccept = new PELLABEX.Component.TouchButtonX();
            this.btnCancel = new PELLABEX.Component.TouchButtonX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelDetail.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDetail
            // 
            this.panelDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDetail.Controls.Add(this.gridControl);
            this.panelDetail.Controls.Add(this.reportGrid1);
            this.panelDetail.Controls.Add(this.panelFilter);
            this.panelDetail.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetail.Location = new System.Drawing.Point(10, 10);
            this.panelDetail.Margin = new System.Windows.Forms.Padding(0);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(1004, 629);
            this.panelDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetail.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetail.Style.GradientAngle = 90;
            this.panelDetail.TabIndex = 7;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.Color.White;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.gridControl.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridControl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.ForeColor = System.Drawing.Color.Black;
            this.gridControl.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.gridControl.Location = new System.Drawing.Point(0, 276);
            this.gridControl.Name = "gridControl";
            this.gridControl.PrimaryGrid.AutoGenerateColumns = false;
            this.gridControl.PrimaryGrid.CellDragBehavior = DevComponents.DotNetBar.SuperGrid.CellDragBehavior.None;
            this.gridControl.PrimaryGrid.CellMergeMode = DevComponents.DotNetBar.SuperGrid.CellMergeMode.Horizontal;
            this.gridControl.PrimaryGrid.CheckBoxSize = new System.Drawing.Size(15, 15);
            this.gridControl.PrimaryGrid.Columns.Add(this.Id);
            this.gridControl.PrimaryGrid.Columns.Add(this.OrderNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductId);
            this.gridControl.PrimaryGrid.Columns.Add(this.ProductNo);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.gridControl.PrimaryGrid.Columns.Add(this.SpecId);
            this.gridControl.PrimaryGrid.Columns.Add(this.SpecName);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.gridControl.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.gridControl.PrimaryGrid.Columns.Add(this.Quantity);
            this.gridControl.PrimaryGrid.Columns.Add(this.Checked);
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.DodgerBlue;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridControl.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.gridControl.PrimaryGrid.InitialActiveRow = DevComponents.DotNetBar.SuperGrid.RelativeRow.None;
            this.gridControl.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.gridControl.PrimaryGrid.MouseEditMode = DevComponents.DotNetBar.SuperGrid.MouseEditMode.SingleClick;
            this.gridControl.PrimaryGrid.MultiSelect = false;
            this.gridControl.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.None;
            this.gridControl.PrimaryGrid.RowHighlightType = DevComponents.DotNetBar.SuperGrid.RowHighlightType.None;
            this.gridControl.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.gridControl.PrimaryGrid.ShowRowHeaders = false;
            this.gridControl.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.gridControl.ShowCustomFilterHelp = false;
            this.gridControl.Size = new System.Drawing.Size(1004, 353);
            this.gridControl.TabIndex = 32;
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.gridControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Id.HeaderText = "ID";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // OrderNo
            // 
            this.OrderNo.AllowEdit = false;
            this.OrderNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.OrderNo.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.OrderNo.FillWeight = 40;
            this.OrderNo.HeaderText = "行号";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Width = 40;
            // 
            // ProductId
            // 
            this.ProductId.DataPropertyName = "ProductId";
            this.ProductId.Name = "ProductId";
            this.ProductId.Visible = false;
            // 
            // ProductNo
            // 
            this.ProductNo.AllowEdit = false;
            this.ProductNo.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.ProductNo.DataPropertyName = "ProductNo";
            this.ProductNo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.ProductNo.FillWeight = 140;
            this.ProductNo.HeaderText = "编码/条码";
            this.ProductNo.Name = "ProductNo";
            this.ProductNo.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AllowEdit = false;
            this.gridColumn1.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.AllCells;
            this.gridColumn1.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridColumn1.DataPropertyName = "ProductName";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.gridColumn1.HeaderText = "品名";
            this.gridColumn1.Name = "ProductName";
            // 
            // SpecId
            // 
            this.SpecId.DataPropertyName = "SpecId";
            this.SpecId.Name = "SpecId";
            this.SpecId.Visible = false;
            // 
            // SpecName
            // 
            this.SpecName.AllowEdit = false;
            this.SpecName.DataPropertyName = "SpecName";
            this.SpecName.HeaderText = "规格";
            this.SpecName.Name = "SpecName";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AllowEdit = false;
            this.gridColumn2.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn2.DataPropertyName = "SaleQuantity";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.HeaderText = "购买数量";
            this.gridColumn2.Name = "SaleQuantity";
            this.gridColumn2.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.Visible = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AllowEdit = false;
            this.gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn3.DataPropertyName = "DepositQuantity";
            this.gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn3.HeaderText = "寄存数量";
            this.gridColumn3.Name = "DepositQuantity";
            this.gridColumn3.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AllowEdit = false;
            this.gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn4.DataPropertyName = "ReceiveQuantity";
            this.gridColumn4.DefaultNewRowCellValue = "";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.FillWeight = 124;
            this.gridColumn4.HeaderText = "已取货数量";
            this.gridColumn4.Name = "ReceiveQuantity";
            this.gridColumn4.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "取货数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            // 
            // Checked
            // 
            this.Checked.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.Checked.ColumnSortMode = DevComponents.DotNetBar.SuperGrid.ColumnSortMode.None;
            this.Checked.DefaultNewRowCellValue = false;
            this.Checked.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            this.Checked.HeaderText = "是否取货";
            this.Checked.Name = "Checked";
            this.Checked.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
            this.Checked.Width = 80;
            // 
            // reportGrid1
            // 
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(0, 44);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.TradeNo);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.SetDate);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.MemberId);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.MemberName);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.Mobile);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.TotalQuantity);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn7);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.CardNo);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.CardfaceNo);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.WorkerName);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.WorkerNo);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.StoreName);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background11.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.White;
            background12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background12.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.White;
            background13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            background13.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(179)))), ((int)(((byte)(253)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.White;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern2.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern2.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern2;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background18;
            background19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background19.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background20;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background21;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid1.Size = new System.Drawing.Size(1004, 232);
            this.reportGrid1.TabIndex = 33;
            this.reportGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "Id";
            this.gridColumn5.HeaderText = "销售方式";
            this.gridColumn5.Name = "Id";
            this.gridColumn5.Visible = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "OrderNo";
            this.gridColumn6.HeaderText = "寄存单号";
            this.gridColumn6.Name = "OrderNo";
            this.gridColumn6.Width = 200;
            // 
            // TradeNo
            // 
            this.TradeNo.DataPropertyName = "TradeNo";
            this.TradeNo.HeaderText = "销售单号";
            this.TradeNo.Name = "TradeNo";
            this.TradeNo.Width = 160;
            // 
            // SetDate
            // 
            this.SetDate.DataPropertyName = "SetDate";
            this.SetDate.HeaderText = "寄存时间";
            this.SetDate.Name = "SetDate";
            this.SetDate.Width = 160;
            // 
            // MemberId
            // 
            this.MemberId.DataPropertyName = "MemberId";
            this.MemberId.Name = "MemberId";
            this.MemberId.Visible = false;
            // 
            // MemberName
            // 
            this.MemberName.DataPropertyName = "MemberName";
            this.MemberName.HeaderText = "会员名称";
            this.MemberName.Name = "MemberName";
            this.MemberName.Width = 120;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "会员手机号";
            this.Mobile.Name = "Mobile";
            this.Mobile.Width = 120;
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.DataPropertyName = "TotalQuantity";
            this.TotalQuantity.HeaderText = "寄存数量";
            this.TotalQuantity.Name = "TotalQuantity";
            this.TotalQuantity.Visible = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "OrderId";
            this.gridColumn7.HeaderText = "前台寄存单Id";
            this.gridColumn7.Name = "OrderId";
            this.gridColumn7.Visible = false;
            // 
            // CardNo
            // 
            this.CardNo.DataPropertyName = "CardNo";
            this.CardNo.Name = "CardNo";
            this.CardNo.Visible = false;
            // 
            // CardfaceNo
            // 
            this.CardfaceNo.DataPropertyName = "CardfaceNo";
            this.CardfaceNo.Name = "CardfaceNo";
            this.CardfaceNo.Visible = false;
            // 
            // WorkerName
            // 
            this.WorkerName.DataPropertyName = "WorkerName";
            this.WorkerName.Name = "WorkerName";
            this.WorkerName.Visible = false;
            // 
            // WorkerNo
            // 
            this.WorkerNo.DataPropertyName = "WorkerNo";
            this.WorkerNo.Name = "WorkerNo";
            this.WorkerNo.Visible = false;
            // 
            // StoreName
            // 
            this.StoreName.DataPropertyName = "StoreName";
            this.StoreName.HeaderText = "寄存门店";
            this.StoreName.Name = "StoreName";
            this.StoreName.Width = 150;
            // 
            // panelFilter
            // 
            this.panelFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.touchButtonX1);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.panelFilter.Controls.Add(this.txtTradeNo);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1004, 44);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 25;
            // 
            // touchButtonX1
            // 
            this.touchButtonX1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.touchButtonX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.touchButtonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.touchButtonX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.touchButtonX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.KeyCode = "";
            this.touchButtonX1.Location = new System.Drawing.Point(554, 4);
            this.touchButtonX1.Lock = false;
            this.touchButtonX1.LockSize = new System.Drawing.Size(26, 26);
            this.touchButtonX1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.touchButtonX1.Name = "touchButtonX1";
            this.touchButtonX1.Notify = false;
            this.touchButtonX1.NotifyColor = System.Drawing.Color.Red;
            this.touchButtonX1.NotifySize = new System.Drawing.Size(30, 16);
            this.touchButtonX1.NotifyText = "99+";
            this.touchButtonX1.Size = new System.Drawing.Size(75, 30);
            this.touchButtonX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.touchButtonX1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(165)))), ((int)(((byte)(228)))));
            this.touchButtonX1.Style.BorderWidth = 2;
            this.touchButtonX1.Style.CornerDiameter = 4;
            this.touchButtonX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.touchButtonX1.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.touchButtonX1.Style.ForeColor.Color = System.Drawing.Color.White;
            this.touchButtonX1.Style.GradientAngle = 90;
            this.touchButtonX1.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.touchButtonX1.SymbolSize = 0F;
            this.touchButtonX1.TabIndex = 47;
            this.touchButtonX1.Text = "搜索F2";
            this.touchButtonX1.Click += new System.EventHandler(this.OnSearchClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.BackColor2 = System.Drawing.Color.Teal;
            this.btnQuery.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnQuery.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.KeyCode = "";
            this.btnQuery.Location = new System.Drawing.Point(748, 120);
            this.btnQuery.Lock = false;
            this.btnQuery.LockSize = new System.Drawing.Size(26, 26);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Notify = false;
            this.btnQuery.NotifyColor = System.Drawing.Color.Red;
            this.btnQuery.NotifySize = new System.Drawing.Size(30, 16);
            this.btnQuery.NotifyText = "99+";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnQuery.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnQuery.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnQuery.Style.BorderWidth = 2;
            this.btnQuery.Style.CornerDiameter = 4;
            this.btnQuery.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnQuery.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnQuery.Style.GradientAngle = 90;
            this.btnQuery.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnQuery.SymbolSize = 0F;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "搜索";
            // 
            // txtTradeNo
            // 
            this.txtTradeNo.BackColor = System.Drawing.Color.White;
            this.txtTradeNo.Border.Class = "TextBoxBorder";
            this.txtTradeNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTradeNo.ButtonCustom.Symbol = "\uF11C";
            this.txtTradeNo.ButtonCustom.Visible = true;
            this.txtTradeNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtTradeNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTradeNo.ForeColor = System.Drawing.Color.Black;
            this.txtTradeNo.Location = new System.Drawing.Point(3, 2);
            this.txtTradeNo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.txtTradeNo.Name = "txtTradeNo";
            this.txtTradeNo.PreventEnterBeep = true;
            this.txtTradeNo.Size = new System.Drawing.Size(540, 33);
            this.txtTradeNo.TabIndex = 7;
            this.txtTradeNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTradeNo.WatermarkFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTradeNo.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtTradeNo.WatermarkText = "订单号，寄存单号，手机号";
            // 
            // panelBottom
            // 
            this.panelBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBottom.Controls.Add(this.labelX2);
            this.panelBottom.Controls.Add(this.btnChoose);
            this.panelBottom.Controls.Add(this.btnAccept);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 715);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1024, 52);
            this.panelBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBottom.Style.GradientAngle = 90;
            this.panelBottom.TabIndex = 17;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelX2.Location = new System.Drawing.Point(10, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(429, 37);
            this.labelX2.TabIndex = 48;
            this.labelX2.Text = "提示：快捷键F1为选中/取消当前行的商品是否寄存";
            // 
            // btnChoose
            // 
            this.btnChoose.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnChoose.BackColor2 = System.Drawing.Color.DarkOrange;
            this.btnChoose.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoose.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnChoose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.KeyCode = "";
            this.btnChoose.Location = new System.Drawing.Point(649, 2);
            this.btnChoose.Lock = false;
            this.btnChoose.LockSize = new System.Drawing.Size(26, 26);
            this.btnChoose.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Notify = false;
            this.btnChoose.NotifyColor = System.Drawing.Color.Red;
            this.btnChoose.NotifySize = new System.Drawing.Size(30, 16);
            this.btnChoose.NotifyText = "99+";
            this.btnChoose.Size = new System.Drawing.Size(168, 46);
            this.btnChoose.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnChoose.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnChoose.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnChoose.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnChoose.Style.BorderWidth = 0;
            this.btnChoose.Style.CornerDiameter = 4;
            this.btnChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnChoose.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChoose.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnChoose.Style.GradientAngle = 90;
            this.btnChoose.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnChoose.SymbolSize = 0F;
            this.btnChoose.TabIndex = 37;
            this.btnChoose.Text = "全选(A)";
            this.btnChoose.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonCheckedAllClick);
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor1 = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.btnAccept.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnAccept.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnAccept.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.KeyCode = "";
            this.btnAccept.Location = new System.Drawing.Point(846, 2);
            this.btnAccept.Lock = false;
            this.btnAccept.LockSize = new System.Drawing.Size(26, 26);
            this.btnAccept.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Notify = false;
            this.btnAccept.NotifyColor = System.Drawing.Color.Red;
            this.btnAccept.NotifySize = new System.Drawing.Size(30, 16);
            this.btnAccept.NotifyText = "99+";
            this.btnAccept.Size = new System.Drawing.Size(168, 46);
            this.btnAccept.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnAccept.Style.BackColor1.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BackColor2.Color = System.Drawing.Color.DeepSkyBlue;
            this.btnAccept.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnAccept.Style.BorderWidth = 0;
            this.btnAccept.Style.CornerDiameter = 4;
            this.btnAccept.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnAccept.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAccept.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnAccept.Style.GradientAngle = 90;
            this.btnAccept.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnAccept.SymbolSize = 0F;
            this.btnAccept.TabIndex = 22;
            this.btnAccept.Text = "取 货( Enter )";
            this.btnAccept.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnButtonAcceptClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor1 = System.Drawing.Color.Silver;
            this.btnCancel.BackColor2 = System.Drawing.Color.Tan;
            this.btnCancel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnCancel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.KeyCode = "";
            this.btnCancel.Location = new System.Drawing.Point(440, 2);
            this.btnCancel.Lock = false;
            this.btnCancel.LockSize = new System.Drawing.Size(26, 26);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Notify = false;
            this.btnCancel.NotifyColor = System.Drawing.Color.Red;
            this.btnCancel.NotifySize = new System.Drawing.Size(30, 16);
            this.btnCancel.NotifyText = "99+";
            this.btnCancel.Size = new System.Drawing.Size(168, 46);
            this.btnCancel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnCancel.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.btnCancel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnCancel.Style.CornerDiameter = 4;
            this.btnCancel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnCancel.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCancel.Style.GradientAngle = 90;
            this.btnCancel.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnCancel.SymbolSize = 0F;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "退 出(Esc)";
            this.btnCancel.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnCloseClick);
            this.btnCancel.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // newTopControl1
            // 
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(1024, 66);
            this.newTopControl1.TabIndex = 128;
            this.newTopControl1.Title = "寄存取货";
            // 
            // panelMain
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.panelDetail);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 66);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(10);
            this.panelMain.Size = new System.Drawing.Size(1024, 649);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 129;
            this.panelMain.Text = "doubleBufferPanelX2";
            // 
            // DepositReceiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1024, 767);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.newTopControl1);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "DepositReceiveForm";
            this.Text = "DepositOrderForm";
            this.panelDetail.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
