/*
 * Lets the user pick a gift reason for an order item from a grid of reasons and passes the choice
 * to listeners through OnAcceptButtonClick. The caller must call RefreshUi with the order item
 * before the dialog can accept, because the accept path reads the item's quantity. Clicking a
 * reason, pressing Enter or using the accept button all lead to OnAcceptTouchClick, which raises a
 * Gift action and closes. F12 or the cancel-gift button raises a CancelGift action instead. Colors
 * come from SkinConfig for the current theme and are reapplied whenever a theme-change message
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Common.EventsManager;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    public partial class GiftDialogForm : BaseForm
    {
        /// <summary>
        /// Authorization tuple stored by RefreshUi; it is null when the caller passes none.
        /// </summary>
        private Tuple<decimal, decimal, List<string>, Worker> _authz;
        /// <summary>
        /// Set by RefreshUi; OnAcceptTouchClick reads its Quantity, so accepting before RefreshUi
        /// has run would dereference null.
        /// </summary>
        private OrderItem _orderItem;

        public GiftDialogForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the theme colors replace the colors set in the
            // designer.
            this.RenderingBackColor(false);
            this.Name = "GiftDialogForm";
            this.newTopControl1.Title = "赠送原因";
            this.newTopControl1.CloseClick += new EventHandler(this.OnTopCloseClick);
        }

        /// <summary>
        /// Reads every color from SkinConfig for Global.Instance.Theme under the POPUPFRAME group
        /// and writes it onto the panels, the reason grid and the three buttons. Both panels lose
        /// their border and keep 4-pixel rounded corners. Because it only assigns properties, it
        /// can run again at any time to repaint the form.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "back_trans_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "top_back_color");
            //面板、按钮
            this.panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.panelMain.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.CornerDiameter = 4;

            this.doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.doubleBufferPanelX1.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.doubleBufferPanelX1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.doubleBufferPanelX1.Style.CornerDiameter = 4;

            this.reasonControl.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "module_back_color");

            this.btnCancel.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_cancel_fore_color");
            this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_cancel_color");
            this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_cancel_color2");
            this.btnCancel.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_cancel_border_color");
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

            this.btnAccept.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_accept_color");
            this.btnAccept.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_accept_color");
            this.btnAccept.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_accept_color");
            this.btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "font_white_color");

            this.btnCancelGift.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "font_white_color");
            this.btnCancelGift.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_accept_color");
            this.btnCancelGift.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POPUPFRAME, "btn_accept_color2");
        }

        #region
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handler is attached at load time, so reason clicks are only handled once the
            // form has loaded.
            this.reasonControl.ItemClick += new ReasonControl.ClickHandler(this.OnReasonItemClick);

            // Subscribes to the THEME_CHANGE message so that an open dialog repaints itself when
            // the theme switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        #endregion

        /// <summary>
        /// A click on a reason accepts at once. The reason's Name goes in the event args, so it
        /// takes priority over the grid's current selection.
        /// </summary>
        private void OnReasonItemClick(object sender, Baseparameter reason)
        {
            this.OnAcceptTouchClick(sender, new TouchButtonXEventArgs(reason.Name));
        }

        /// <summary>
        /// Up and Left both step back and Down and Right both step forward, so the grid is walked
        /// as one linear list. Enter passes null args so that the current selection is used. Every
        /// key is still passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                    this.reasonControl.SelectPre();
                    break;
                case Keys.Down:
                    this.reasonControl.SelectNext();
                    break;
                case Keys.Left:
                    this.reasonControl.SelectPre();
                    break;
                case Keys.Right:
                    this.reasonControl.SelectNext();
                    break;
                case Keys.Escape:
                    this.CloseForm();
                    break;
                case Keys.Enter:
                    this.OnAcceptTouchClick(this, null);
                    break;
                case Keys.F12:
                    this.CancelGift();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 事件
        /// <summary>
        /// Always returns true, so the accept path currently never stops here.
        /// </summary>
        private bool BeforeAccept()
        {
            return true;
        }

        /// <summary>
        /// Loads the reasons stored under the "giftReason" key and shows them in a 4-by-4 grid,
        /// which replaces the designer's 5-row, 2-column layout. The promotion argument is not read
        /// here.
        /// </summary>
        public void RefreshUi(OrderItem orderItem, Tuple<decimal, decimal, List<string>, Worker> authz = null, PromotionType promotion = PromotionType.NULL)
        {
            _orderItem = orderItem;
            _authz = authz;

            List<Baseparameter> reasons = BaseParameterUtils.GetDetailReason("giftReason");
            reasonControl.Rows = 4;
            reasonControl.Columns = 4;
            reasonControl.BindDataSource(reasons, true);
        }
        #endregion

        protected void OnCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Closes the Owner before this form, so dismissing the dialog also closes the form that
        /// owns it.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        #region UI事件
        //标题栏关闭按钮
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.OnCloseClick(this, EventArgs.Empty);
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// The reason starts as the selected item's Name, or an empty string when nothing is
        /// selected; non-null args then override it. For example, Enter passes null and uses the
        /// selected reason, while a reason click passes that reason's name. The payload pairs the
        /// item's full Quantity with the reason. It is raised before CloseForm so that listeners
        /// receive it while the form is still open.
        /// </summary>
        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (!this.BeforeAccept())
            {
                return;
            }
            string reason = this.reasonControl.Value == null ? string.Empty : this.reasonControl.Value.Name;
            if (e != null)
            {
                reason = e.Value;
            }
            Tuple<decimal, string> data = new Tuple<decimal, string>(_orderItem.Quantity, reason);
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Gift, "", data));
            this.CloseForm();
        }

        /// <summary>
        /// Raises CancelGift with an empty payload and then closes through OnCloseClick, which also
        /// closes the owner.
        /// </summary>
        private void CancelGift()
        {
            this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.CancelGift, "", ""));
            this.OnCloseClick(this, EventArgs.Empty);
        }
        private void btnCancelGift_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.CancelGift();
        }
        #endregion
    }
}
