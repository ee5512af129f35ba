/*
 * Shows the delivery details of one takeout order: a status caption, a progress bar, labels for
 * the rider, fees, distance, code and time, and a grid of the order's items. A caller passes the
 * order to RefreshUi, which binds the items to the grid and, when the app is online, asks
 * TakeoutTransportUtils for the delivery record by the order's TradeNo on a worker task. The
 * continuation closes the loading toast, then moves every control update onto the UI thread
 * through UIControlSafeInvoke, or shows a failure dialog. Colors come from SkinConfig on load and
 * again on each theme-change message, and closing the form also closes its owner.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tuple = System.Tuple;
using PELLABEX.Core.Order.TakeoutOrder;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 外卖配送详情
    /// </summary>
    public class TakeoutTransportOrderForm : BaseForm
    {
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;

        /// <summary>
        /// Read only as a prefix for log messages; the loading methods copy it into a local before
        /// logging.
        /// </summary>
        private string _title;
        /// <summary>
        /// Set by RefreshUi and read later by the worker continuation, which reads it when it runs
        /// rather than when the request started. If RefreshUi is called again before a reply
        /// arrives, the new order's TradeNo is logged and its items are bound.
        /// </summary>
        private TakeoutOrder _order;
        /// <summary>
        /// Container checked in Dispose; it is disposed only when it is non-null and managed
        /// disposal was requested.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, this returns before the SkinConfig lookups and the message
            // subscription, so neither runs at design time.
            if (this.DesignMode)
            {
                return;
            }

            RenderingBackColor();

            // Subscribes to the theme-change message so colors follow a later theme switch; the
            // handler only re-runs RenderingBackColor.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        /// <summary>
        /// Ignores sender and args; every theme change reapplies the full color set from the
        /// current Global.Instance.Theme.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshUi(TakeoutOrder order)
        {
            // The order is stored before any check, so a null argument also replaces the previous
            // order and LoadTakeOutTransportOrder then shows the empty-order toast.
            _order = order;

            if (_order != null)
            {
                // Items are bound right away, so the grid fills even when the delivery lookup
                // later fails or the app is offline.
                reportGrid1.PrimaryGrid.DataSource = _order.Items;
            }

            LoadTakeOutTransportOrder();
        }

        /// <summary>
        /// Runs the checks before the request; the offline check comes first, so with no network a
        /// null order gets the network toast, not the empty-order toast.
        /// </summary>
        private void LoadTakeOutTransportOrder()
        {
            var title = _title;
            LOGGER.Debug(">>>>>>>>>>>" + _title);

            try
            {
                // Returns after a toast; the labels keep whatever they showed before.
                if (!Global.Instance.Online)
                {
                    ShowToastNotify(this, "网络异常，请检查网络");
                    return;
                }

                if (_order == null)
                {
                    ShowToastNotify(this, "订单不能为空");
                    return;
                }


                // The try/catch covers only the checks and starting the task; a failure inside the
                // worker reaches the continuation as a faulted task instead of this catch.
                TakeoutTransportOrder();
            }
            catch (Exception e)
            {
                LOGGER.Error(e, title + "发生异常");
                NewFailDialogForm.ShowAlert(this, "操作提示", "新增订单发生异常");
            }
        }

        /// <summary>
        /// Fetches the delivery record off the UI thread and updates the form from the
        /// continuation. ContinueWith is given no scheduler here, so the continuation is not on the
        /// UI thread, and each control change goes through UIControlSafeInvoke behind an
        /// IsDisposed/IsHandleCreated check.
        /// </summary>
        private void TakeoutTransportOrder()
        {
            var tips = _title;
            LOGGER.Debug(">>>>>>>>>>>" + tips);

            Task.Factory
                        .StartNew(() =>
                        {
                            // Shows the loading toast with an explicit 20000 argument; the
                            // continuation closes it first, whatever the outcome.
                            ShowToastNotify(this, "加载中...", 20000);
                            // The returned tuple is read as: Item1 success flag, Item2 and Item3
                            // for the failure alert, Item4 an object indexed by "status" and
                            // "result".
                            return TakeoutTransportUtils.Instance.TakeoutDadaOrder(_order.TradeNo);
                        })
                        .ContinueWith(res =>
                        {
                            // Closed before the fault check, so the toast is gone in every branch,
                            // including faults.
                            CloseToastNotify(this);

                            // A faulted task logs the exception and shows a dialog, and the labels
                            // keep their earlier values or the "--" placeholders.
                            if (res.IsFaulted)
                            {
                                LOGGER.Error(res.Exception, tips + " tradeNo:[" + _order.TradeNo + "]   新增配送订单异常");
                                // The form may have been closed while the request ran; with no
                                // live handle, the alert is skipped and only the log entry
                                // remains.
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    NewFailDialogForm.ShowAlert(this, "操作提示", "新增配送订单异常");
                                }, true);
                                return;
                            }

                            // Reading Result is reached only when the task did not fault.
                            var response = res.Result;
                            if (response.Item1)
                            {
                                var result = response.Item4;
                                // Only the exact status "success" continues. Any other status
                                // leaves every control unchanged and shows no dialog.
                                if (result != null && result["status"].ToString().Equals("success"))
                                {
                                    var newData = result["result"];
                                    if (newData != null)
                                    {
                                        // Checked here and again inside the delegate, because the
                                        // form can close between queuing the delegate and running
                                        // it.
                                        if (IsDisposed || !IsHandleCreated)
                                        {
                                            return;
                                        }

                                        this.UIControlSafeInvoke(() =>
                                        {
                                            if (IsDisposed || !IsHandleCreated)
                                            {
                                                return;
                                            }

                                            // The "result" value is turned back into text and
                                            // parsed as the transport order type; a null parse
                                            // goes to the not-found alert below.
                                            var takeoutDadaOrder = JsonUtils.Deserialize<TakeoutDadaTransportOrder>(newData.ToString());
                                            if (takeoutDadaOrder != null)
                                            {
                                                // The raw StatusCode is cast to the enum and shown
                                                // through Name(). A code with no matching member
                                                // shows as its bare number.
                                                TakeoutDadaPostTypeEnum dadaPostType = (TakeoutDadaPostTypeEnum)takeoutDadaOrder.StatusCode;
                                                this.lblStatusCode.Text = dadaPostType.Name();
                                                // Sets the bar from the same StatusCode that names
                                                // the status caption above, so the two stay in step.
                                                LoadPbRateValue(takeoutDadaOrder);

                                                this.lblTradeNo.Text = takeoutDadaOrder.OrderId;
                                                this.lblConcat.Text = takeoutDadaOrder.TransporterName;
                                                this.lblPhone.Text = takeoutDadaOrder.TransporterPhone;
                                                // Each amount goes through OrderUtils.ToRound and
                                                // gets a unit suffix: 元 for fees and tips, 米 for
                                                // distance. A ToRound result of 12.5 gives "12.5元".
                                                this.lblActualFee.Text = string.Format("{0}元", OrderUtils.ToRound(takeoutDadaOrder.ActualFee).ToString());//配送费		
                                                this.lblCouponFee.Text = string.Format("{0}元", OrderUtils.ToRound(takeoutDadaOrder.CouponFee).ToString());//优惠费用		
                                                this.lblDistance.Text = string.Format("{0}米", OrderUtils.ToRound(takeoutDadaOrder.Distance).ToString());//配送距离		
                                                this.lblTips.Text = string.Format("{0}元", OrderUtils.ToRound(takeoutDadaOrder.Tips).ToString()); //小费
                                                this.lblCode.Text = takeoutDadaOrder.OrderFinishCode;//收货码
                                                this.lblTime.Text = takeoutDadaOrder.CreateTime;//发单时间
                                                // Rebinds the current _order's items, which may be a
                                                // newer order than the one requested if RefreshUi
                                                // ran meanwhile.
                                                this.reportGrid1.PrimaryGrid.DataSource = _order.Items;
                                                LOGGER.Info(tips + " tradeNo:[" + takeoutDadaOrder.OrderId + "] 成功");
                                            }
                                            else
                                            {
                                                LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo + "] 未找到相关订单");
                                                NewFailDialogForm.ShowAlert(this, "操作提示", "未找到相关订单");
                                            }
                                        }, true);


                                    }
                                    else
                                    {
                                        // A success status with a null "result" gets the same
                                        // not-found log and alert as a null parse.
                                        if (IsDisposed || !IsHandleCreated)
                                        {
                                            return;
                                        }
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo + "] 未找到相关订单");
                                            NewFailDialogForm.ShowAlert(this, "操作提示", "未找到相关订单");
                                        }, true);
                                    }
                                }
                            }
                            else
                            {
                                if (IsDisposed || !IsHandleCreated)
                                {
                                    return;
                                }
                                this.UIControlSafeInvoke(() =>
                                {
                                    LOGGER.Error(tips + " tradeNo:[" + _order.TradeNo + "] 失败：" + response.Item3);
                                    // The alert puts Item2 in angle brackets before Item3, so
                                    // Item2 = 500 and Item3 = "timeout" show as "<500>timeout".
                                    NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                                }, true);
                            }
                        });
        }


        /// <summary>
        /// Maps StatusCode to a percentage: 1→25, 2→50, 3→75, 4→100, and any other code, including
        /// 0 or negative, to 0. Code 3 gives Value 75 and text "75%".
        /// </summary>
        private void LoadPbRateValue(TakeoutDadaTransportOrder order)
        {
            int progressValue = 0;
            switch (order.StatusCode)
            {
                case 1:
                    progressValue = 25;
                    break;
                case 2:
                    progressValue = 50;
                    break;
                case 3:
                    progressValue = 75;
                    break;
                case 4:
                    progressValue = 100;
                    break;
            }
            this.pbRate.Value = progressValue;
            this.pbRate.Text = string.Format("{0}%", progressValue);
            // Three color bands: 1–99 (codes 1–3) share one color, 0 (unknown codes) has its own,
            // and 100 (code 4) has a third. The chunk and the border always get the same color.
            if (progressValue < 100 && progressValue > 0)
            {
                this.pbRate.ChunkColor = ColorTranslator.FromHtml("#EF5844");
                this.pbRate.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#EF5844");
            }
            else if (progressValue == 0)
            {
                this.pbRate.ChunkColor = ColorTranslator.FromHtml("#E0E0E0");
                this.pbRate.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#E0E0E0");
            }
            else
            {
                this.pbRate.ChunkColor = ColorTranslator.FromHtml("#3998D4");
                this.pbRate.BackgroundStyle.BorderColor = ColorTranslator.FromHtml("#3998D4");
            }
        }
        /// <summary>
        /// The close button and Escape both go through CloseForm, so closing the owner happens on
        /// both paths.
        /// </summary>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// With an owner set, the owner is closed before this form, so the whole owner chain goes
        /// away, not just this dialog.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }

            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form but does not return true, so the key is still passed to the
            // base handler.
            if (keyData == Keys.Escape)
            {
                CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Applies every themed color from SkinConfig for the current theme under the
        /// FormNewTakeoutDispatching group; it runs on load and on each theme change. The
        /// showBorder argument is not read.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            // Key names like "back_trans_color" are passed as-is to SkinConfig; a renamed key
            // there changes what this returns.
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_trans_color");

            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "top_back_color");


            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");
            // Turns off the main panel border here; the designer's rounded-corner style stays as
            // it was set.
            this.panelMain.Style.Border = eBorderType.None;


            this.panelFilter.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");
            this.panelFilter.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");
            this.panelFilter.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "back_color");

            // The grid control, the grid panel and the default cells and rows all use
            // "module_back_color", so empty space and rows match.
            this.reportGrid1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None; //网格表头横线不显示
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = Color.Transparent;
            //网格边框不显示
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.All = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            // The designer turns on ShowRowGridIndex with an index offset of 1; a zero width hides
            // that index column instead of removing it.
            this.reportGrid1.PrimaryGrid.RowHeaderWidth = 0;//网格最左侧空白区域


            //网格表头背景
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            // Header text is fixed to white for all four header states and is not read from the
            // theme, unlike the header background.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = Color.White;

            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = Color.White;



            //网格表头背景
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");


            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");


            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");


            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.WhiteSpaceBackground.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "title_color");





            //网格表格背景
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            // Hover, selected and selected-hover all share "grid_select_color", so a selected row
            // looks the same as a hovered one.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");





            //网格表格行背景
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "module_back_color");
            // Row styles repeat the cell colors, so a row and its cells change color together on
            // hover or selection.
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background.Color2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.FormNewTakeoutDispatching, "grid_select_color");
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Calls base.Dispose in every case, after the optional component cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportGrid1 = new PELLABEX.Component.ReportGrid();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX3 = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelFilter = new PELLABEX.Component.DoubleBufferPanelX();
            this.lblCouponFee = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.lblTips = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblActualFee = new DevComponents.DotNetBar.LabelX();
            this.lblPhone = new DevComponents.DotNetBar.LabelX();
            this.lblConcat = new DevComponents.DotNetBar.LabelX();
            this.lblTradeNo = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.newTopControl1 = new PELLABEX.Component.newTopControl();
            this.pbRate = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblStatusCode = new PELLABEX.Component.TouchLabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblDistance = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblCode = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblTime = new DevComponents.DotNetBar.LabelX();
            this.panelMain.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // panelMain
            this.panelMain.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMain.Controls.Add(this.reportGrid1);
            this.panelMain.Controls.Add(this.panelFilter);
            this.panelMain.Controls.Add(this.doubleBufferPanelX3);
            this.panelMain.Controls.Add(this.newTopControl1);
            this.panelMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(910, 650);
            this.panelMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMain.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.panelMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.GradientAngle = 90;
            this.panelMain.TabIndex = 54;
            // reportGrid1
            this.reportGrid1.BackColor = System.Drawing.Color.White;
            this.reportGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid1.ForeColor = System.Drawing.Color.Black;
            this.reportGrid1.LicenseKey = "YOUR-SUPERGRID-LICENSE-KEY";
            this.reportGrid1.Location = new System.Drawing.Point(0, 303);
            this.reportGrid1.Name = "reportGrid1";
            this.reportGrid1.PrimaryGrid.AllowEdit = false;
            this.reportGrid1.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid1.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid1.PrimaryGrid.Caption.Text = "";
            this.reportGrid1.PrimaryGrid.Caption.Visible = false;
            this.reportGrid1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid1.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn11);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid1.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid1.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Bottom = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Left = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Right = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding.Top = 3;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.FooterStyles.Default.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Bottom = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Left = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Right = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor.Top = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color1 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background.Color2 = System.Drawing.Color.White;
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid1.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid1.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid1.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.reportGrid1.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid1.PrimaryGrid.MultiSelect = false;
            this.reportGrid1.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid1.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid1.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid1.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.None;
            this.reportGrid1.Size = new System.Drawing.Size(910, 347);
            this.reportGrid1.TabIndex = 71;
            this.reportGrid1.Text = "reportGrid";
            // gridColumn9
            this.gridColumn9.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn9.DataPropertyName = "DisplayName";
            this.gridColumn9.HeaderText = "商品名称";
            this.gridColumn9.Name = "DisplayName";
            this.gridColumn9.Width = 200;
            // gridColumn11
            this.gridColumn11.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridColumn11.DataPropertyName = "Quantity";
            this.gridColumn11.HeaderText = "数量";
            this.gridColumn11.Name = "quantity";
            this.gridColumn11.Width = 200;
            // gridColumn1
            this.gridColumn1.DataPropertyName = "Price";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.HeaderText = "价格";
            this.gridColumn1.Name = "price";
            this.gridColumn1.Width = 200;
            // gridColumn2
            this.gridColumn2.DataPropertyName = "TotalReceivableAmonut";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.HeaderText = "金额";
            this.gridColumn2.Name = "totalReceivableAmount";
            this.gridColumn2.Width = 200;
            // doubleBufferPanelX3
            this.doubleBufferPanelX3.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.lblStatusCode);
            this.doubleBufferPanelX3.Controls.Add(this.pbRate);
            this.doubleBufferPanelX3.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX3.Location = new System.Drawing.Point(0, 66);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new System.Drawing.Size(910, 94);
            this.doubleBufferPanelX3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.doubleBufferPanelX3.Style.BorderWidth = 0;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 67;
            // panelFilter
            this.panelFilter.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFilter.Controls.Add(this.lblTime);
            this.panelFilter.Controls.Add(this.labelX6);
            this.panelFilter.Controls.Add(this.lblCode);
            this.panelFilter.Controls.Add(this.labelX5);
            this.panelFilter.Controls.Add(this.lblDistance);
            this.panelFilter.Controls.Add(this.labelX4);
            this.panelFilter.Controls.Add(this.lblCouponFee);
            this.panelFilter.Controls.Add(this.labelX10);
            this.panelFilter.Controls.Add(this.lblTips);
            this.panelFilter.Controls.Add(this.labelX7);
            this.panelFilter.Controls.Add(this.lblActualFee);
            this.panelFilter.Controls.Add(this.lblPhone);
            this.panelFilter.Controls.Add(this.lblConcat);
            this.panelFilter.Controls.Add(this.lblTradeNo);
            this.panelFilter.Controls.Add(this.labelX8);
            this.panelFilter.Controls.Add(this.labelX3);
            this.panelFilter.Controls.Add(this.labelX2);
            this.panelFilter.Controls.Add(this.labelX1);
            this.panelFilter.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 160);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(910, 143);
            this.panelFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFilter.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFilter.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.panelFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFilter.Style.GradientAngle = 90;
            this.panelFilter.TabIndex = 54;
            // lblCouponFee
            this.lblCouponFee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCouponFee.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCouponFee.Location = new System.Drawing.Point(405, 62);
            this.lblCouponFee.Name = "lblCouponFee";
            this.lblCouponFee.Size = new System.Drawing.Size(181, 23);
            this.lblCouponFee.TabIndex = 198;
            this.lblCouponFee.Text = "--";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(320, 62);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(94, 23);
            this.labelX10.TabIndex = 197;
            this.labelX10.Text = "优惠费用：";
            // lblTips
            this.lblTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTips.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.Location = new System.Drawing.Point(677, 62);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(181, 23);
            this.lblTips.TabIndex = 196;
            this.lblTips.Text = "--";
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(592, 62);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(79, 23);
            this.labelX7.TabIndex = 195;
            this.labelX7.Text = "小费：";
            // lblActualFee
            this.lblActualFee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblActualFee.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblActualFee.Location = new System.Drawing.Point(95, 62);
            this.lblActualFee.Name = "lblActualFee";
            this.lblActualFee.Size = new System.Drawing.Size(219, 23);
            this.lblActualFee.TabIndex = 194;
            this.lblActualFee.Text = "--";
            // lblPhone
            this.lblPhone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPhone.Location = new System.Drawing.Point(677, 14);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(201, 23);
            this.lblPhone.TabIndex = 81;
            this.lblPhone.Text = "--";
            // lblConcat
            this.lblConcat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConcat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConcat.Location = new System.Drawing.Point(405, 14);
            this.lblConcat.Name = "lblConcat";
            this.lblConcat.Size = new System.Drawing.Size(181, 23);
            this.lblConcat.TabIndex = 80;
            this.lblConcat.Text = "--";
            // lblTradeNo
            this.lblTradeNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTradeNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTradeNo.Location = new System.Drawing.Point(95, 14);
            this.lblTradeNo.Name = "lblTradeNo";
            this.lblTradeNo.Size = new System.Drawing.Size(219, 23);
            this.lblTradeNo.TabIndex = 79;
            this.lblTradeNo.Text = "--";
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX8.Location = new System.Drawing.Point(8, 62);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(84, 23);
            this.labelX8.TabIndex = 77;
            this.labelX8.Text = "配送费：";
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(592, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(97, 23);
            this.labelX3.TabIndex = 67;
            this.labelX3.Text = "骑手电话：";
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(320, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(94, 23);
            this.labelX2.TabIndex = 65;
            this.labelX2.Text = "骑手姓名：";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(8, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 23);
            this.labelX1.TabIndex = 63;
            this.labelX1.Text = "订单单号：";
            // newTopControl1
            this.newTopControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.newTopControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.newTopControl1.Location = new System.Drawing.Point(0, 0);
            this.newTopControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.newTopControl1.Name = "newTopControl1";
            this.newTopControl1.NewBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(123)))), ((int)(((byte)(170)))));
            this.newTopControl1.Size = new System.Drawing.Size(910, 66);
            this.newTopControl1.TabIndex = 78;
            this.newTopControl1.Title = "外卖-配送详情";
            // pbRate
            this.pbRate.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pbRate.BackgroundStyle.BorderBottomWidth = 1;
            this.pbRate.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(88)))), ((int)(((byte)(68)))));
            this.pbRate.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pbRate.BackgroundStyle.BorderLeftWidth = 1;
            this.pbRate.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pbRate.BackgroundStyle.BorderRightWidth = 1;
            this.pbRate.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pbRate.BackgroundStyle.BorderTopWidth = 1;
            this.pbRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pbRate.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pbRate.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.pbRate.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(88)))), ((int)(((byte)(68)))));
            this.pbRate.FocusCuesEnabled = false;
            this.pbRate.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.pbRate.Location = new System.Drawing.Point(211, 32);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(647, 31);
            this.pbRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.pbRate.TabIndex = 70;
            this.pbRate.Text = "0%";
            this.pbRate.TextVisible = true;
            // lblStatusCode
            this.lblStatusCode.BackColor1 = System.Drawing.Color.Transparent;
            this.lblStatusCode.BackColor2 = System.Drawing.Color.Transparent;
            this.lblStatusCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatusCode.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.lblStatusCode.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblStatusCode.KeyCode = "";
            this.lblStatusCode.Location = new System.Drawing.Point(8, 3);
            this.lblStatusCode.Name = "lblStatusCode";
            this.lblStatusCode.Size = new System.Drawing.Size(174, 85);
            this.lblStatusCode.TabIndex = 71;
            this.lblStatusCode.Text = "------";
            this.lblStatusCode.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblStatusCode.WordWrap = true;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX4.Location = new System.Drawing.Point(8, 107);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(94, 23);
            this.labelX4.TabIndex = 199;
            this.labelX4.Text = "配送距离：";
            // lblDistance
            this.lblDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistance.Location = new System.Drawing.Point(95, 107);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(219, 23);
            this.lblDistance.TabIndex = 200;
            this.lblDistance.Text = "--";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX5.Location = new System.Drawing.Point(592, 107);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(94, 23);
            this.labelX5.TabIndex = 201;
            this.labelX5.Text = "收货码：";
            // lblCode
            this.lblCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(677, 107);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(181, 23);
            this.lblCode.TabIndex = 202;
            this.lblCode.Text = "--";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelX6.Location = new System.Drawing.Point(320, 107);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(94, 23);
            this.labelX6.TabIndex = 203;
            this.labelX6.Text = "发单时间：";
            // lblTime
            this.lblTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.Location = new System.Drawing.Point(405, 107);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(181, 23);
            this.lblTime.TabIndex = 204;
            this.lblTime.Text = "--";
            // TakeoutTransportOrderForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(910, 650);
            this.Controls.Add(this.panelMain);
            this.Name = "TakeoutTransportOrderForm";
            this.Text = "SelectDispatchTicketForm";
            this.panelMain.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleBufferPanelX panelMain;
        /// <summary>
        /// Holds the caption and value label pairs the continuation fills; values start as "--"
        /// until a reply with success arrives.
        /// </summary>
        private DoubleBufferPanelX panelFilter;
        /// <summary>
        /// Bound to the order's Items; the columns read DisplayName, Quantity, Price and
        /// TotalReceivableAmonut, with automatic column generation off.
        /// </summary>
        private ReportGrid reportGrid1;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX8;
        private LabelX labelX3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;

        private newTopControl newTopControl1;
        private LabelX lblTradeNo;
        private LabelX lblConcat;
        private LabelX lblPhone;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private LabelX lblCouponFee;
        private LabelX labelX10;
        private LabelX lblTips;
        private LabelX labelX7;
        private LabelX lblActualFee;
        /// <summary>
        /// Value and Text are both set in LoadPbRateValue, so the percent text always matches the
        /// bar.
        /// </summary>
        private ProgressBarX pbRate;
        /// <summary>
        /// Shows the StatusCode enum's Name(); it starts as "------" and keeps that until a reply
        /// parses.
        /// </summary>
        private TouchLabelX lblStatusCode;
        private LabelX labelX4;
        private LabelX lblDistance;
        private LabelX lblCode;
        private LabelX labelX5;
        private LabelX lblTime;
        private LabelX labelX6;
    }
}
